/*
 * Hides the Bluetooth stand-alone group box when INFO_OPT has a value that does not contain the
 * substring BT. When the INFO_OPT controller is missing or its value is null, the box stays
 * visible. The str argument is not used.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerGroupBoxIFBluetoothStandAlone : ControllerGroupBox
    {
        public ControllerGroupBoxIFBluetoothStandAlone(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(this.Channel);
        }
        public override void Disable(string str)
        {
            string str1 = GetController("INFO_OPT")?.Param._Param;
            if (str1 != null && str1.Contains("BT") == false)
            {
                Control.Visible = false;
            }
            else
            {
                Control.Visible = true;
            }
        }
    }
}
