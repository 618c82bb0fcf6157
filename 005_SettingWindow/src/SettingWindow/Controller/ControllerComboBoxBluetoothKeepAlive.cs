/*
 * Bluetooth keep-alive combo box: inherits all behaviour from the TCP/IP variant, only installing
 * a new ParamTCPIPKeepAlive for its channel.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxBluetoothKeepAlive : ControllerComboBoxTCPIPKeepAlive
    {
        public ControllerComboBoxBluetoothKeepAlive(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamTCPIPKeepAlive(Channel);
        }
    }
}
