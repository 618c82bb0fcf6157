/*
 * Two controllers. One turns the channel reply into Manager.Ch after the normal parameter
 * handling. The other only passes replies to its text-box base with its own parameter type.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerInfoCh : ControllerConcrete
    {
        public ControllerInfoCh(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamInfoCh(this.Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            base.SetParam(str, result);

            // An empty reply leaves Manager.Ch as it was. Any other text must be an integer, or
            // int.Parse throws.
            if (str == "")
            {
                return;
            }

            Manager.Ch = int.Parse(str);
        }

    }
    public class ControllerInfoVerMain : ControllerTextBox
    {
        public ControllerInfoVerMain(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamInfoVerMain(this.Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            base.SetParam(str, result);
        }
    }
}
