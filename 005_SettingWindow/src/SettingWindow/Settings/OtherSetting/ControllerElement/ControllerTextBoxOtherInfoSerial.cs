/*
 * Binds a text box to the serial parameter and adds nothing beyond the constructor.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerTextBoxOtherInfoSerial : ControllerTextBox
    {
        public ControllerTextBoxOtherInfoSerial(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Param = new ParamOtherInfoSerial(Channel);
        }

    }
}
