/*
 * Button that opens the mail send server settings dialog modally with this manager and channel. It
 * is enabled unless the manager is in "REMOTE" mode or the device options include "WLAN" with WLAN
 * set to "AP".
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonIFMailSendServerSettings : ControllerButton
    {
        public ControllerButtonIFMailSendServerSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = (Button)control;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            //Form
            MailSendServerSettingForm isf = new MailSendServerSettingForm();
            isf.ManagerMain = this.Manager;
            isf.Channel = this.Channel;
            isf.ShowDialog();
            return true;
        }
        
        public override void Disable(string str)
        {
            string mode = Manager?.Mode;

            if (mode == "REMOTE")
            {
                this.Control.Enabled = false;
                return;
            }

            // Checks run in order: "REMOTE" disables first, then an INFO_OPT without "WLAN"
            // enables, then any WLAN value other than "AP" enables; e.g. INFO_OPT containing
            // "WLAN" with WLAN "AP" falls through to disabled.
            if (!GetController("INFO_OPT").Param._Param.Contains("WLAN"))
            {
                this.Control.Enabled = true;
                return;
            }

            if (GetController("WLAN").Param._Param != "AP")
            {
                this.Control.Enabled = true;
                return;
            }

            this.Control.Enabled = false;
        }
    }
}
