/*
 * Button that opens the interface's other-settings dialog modally, handing it this manager, the
 * channel and the manager's connect-window callback, and returns true once the dialog closes.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonIFOtherSettings : ControllerButton
    {
        public ControllerButtonIFOtherSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = (Button)control;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            IFOtherForm isf = new IFOtherForm();
            isf.ManagerMain = this.Manager;
            isf.Channel = this.Channel;
            isf.funcConnectWindow = Manager.funcConnectWindow;
            isf.ShowDialog();
            return true;
        }

    }

}
