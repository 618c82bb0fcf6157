/*
 * Combo box for the FTP server encryption setting. Subscribes registers the PORT box and the
 * LABEL_DEFAULTPORT label, both looked up with a null channel, and that label derives its default
 * port from this value.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxFTPServerEncryption : ControllerCombo
    {
        public ControllerComboBoxFTPServerEncryption(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPServerEncryption(Channel);
        }
        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            // 制御を結ぶ
            Subscribe(GetController("PORT",null));
            Subscribe(GetController("LABEL_DEFAULTPORT",null));
        }
    }
}
