/*
 * Stores the mode reply in Param through the base class and copies any non-empty reply into
 * Manager.Mode.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerMode : ControllerConcrete
    {
        public ControllerMode(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamMode(this.Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            base.SetParam(str, result);

            // An empty reply leaves Manager.Mode unchanged.
            if (str == "")
            {
                return;
            }

            Manager.Mode = str;
        }

    }
}
