/*
 * Text box for the FTP server user name, limited by LimitFTPUser. Init clears the error flag and
 * loads the stored value with SkipEvent set, then refreshes the enabled state. UpdateParam copies
 * the text verbatim.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerTextBoxFTPServerUserName : ControllerTextBoxStr
    {
        public ControllerTextBoxFTPServerUserName(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPServerUserName(Channel);
            Limit = new LimitFTPUser();
        }
        public override bool Init()
        {
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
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
