/*
 * Combo box that binds the FTP server anonymous-login setting; all behavior comes from
 * ControllerCombo.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxFTPDAnonymous : ControllerCombo
    {
        public ControllerComboBoxFTPDAnonymous(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPServerAnonymous(Channel);
        }
    }
}
