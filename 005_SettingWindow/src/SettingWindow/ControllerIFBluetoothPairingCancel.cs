/*
 * Binds a concrete controller to ParamIFBluetoothPairingCancel and adds no behaviour beyond its
 * base class.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerIFBluetoothPairingCancel : ControllerConcrete
    {
        public ControllerIFBluetoothPairingCancel(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFBluetoothPairingCancel(this.Channel);
        }
    }
}
