/*
 * Text box for the FTP client's server address, limited by LimitFTPServer. Init loads the stored
 * value under SkipEvent and refreshes the enabled state but does not clear the error flag, unlike
 * the other FTP text boxes here. UpdateParam copies the text without trimming.
 */
using Component;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.ComponentModel;
using static Component.Limit;

namespace SettingWindow
{
    class ControllerTextBoxFTPClientFtpServer : ControllerTextBoxStr
    {
        public ControllerTextBoxFTPClientFtpServer(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPClientFtpServer(Channel);
            Limit = new LimitFTPServer();
        }
        public override bool Init()
        {
            SkipEvent = true;
            var value = Param._Param;
            Control.Text = value;
            SkipEvent = false;

            Disable("");
            return true;
        }

        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }

}
