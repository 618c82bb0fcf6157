/*
 * Combo box for the FTP client encryption setting. Subscribes registers the FTPC_PORT box and the
 * FTPC_LABEL_DEFAULTPORT label, and that label derives its default port from this combo's value.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxFTPClientEncryption: ControllerCombo
    {
        public ControllerComboBoxFTPClientEncryption(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPClientEncryption(Channel);
        }
        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            // 制御を結ぶ
            Subscribe(GetController("FTPC_PORT"));
            Subscribe(GetController("FTPC_LABEL_DEFAULTPORT"));
        }
    }
}
