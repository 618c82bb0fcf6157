/*
 * Combo box that binds the FTP client passive-mode setting to its parameter object; all behavior
 * comes from ControllerCombo.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxFTPClientPassiveMode: ControllerCombo
    {
        public ControllerComboBoxFTPClientPassiveMode(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPClientPassiveMode(Channel);
        }
    }
}
