/*
 * Binds the USB group box to a label parameter; Disable is overridden to do nothing, so the box is
 * left as it is.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerGroupBoxUSB : ControllerGroupBox
    {
        public ControllerGroupBoxUSB(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(this.Channel);
        }
        public override void Disable(string str)
        {
        }
    }
}
