/*
 * AP keep-alive combo box: inherits all behaviour from the Bluetooth variant, only installing a
 * new ParamTCPIPKeepAlive.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxAPKeepAlive : ControllerComboBoxBluetoothKeepAlive
    {
        public ControllerComboBoxAPKeepAlive(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamTCPIPKeepAlive(Channel);
        }
    }
}
