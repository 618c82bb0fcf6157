/*
 * Text box that shows its channel name. Reading never contacts the device: ReadCommand passes
 * Channel.Name to SetParam and reports success.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerTextBoxSpanCh:ControllerTextBox
    {
        public ControllerTextBoxSpanCh(Control control,Channel ch=null) : base(control,ch)
        {
            Param = new ParamLabel(ch);
        }

        public override bool ReadCommand(System.Action<string, _DevIoManager.Result> func = null)
        {
            SetParam(Channel.Name);
            return true;
        }
    }
}
