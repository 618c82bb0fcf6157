/*
 * Enables the IP address label only when the DHCP controller's value is OFF. ON, any other value,
 * or a missing DHCP controller leaves it disabled, which is the same rule the IP address text
 * boxes follow.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerIFLabelIPAddress : ControllerLabel
    {
        public ControllerIFLabelIPAddress(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(this.Channel);
        }

        public override void Disable(string requester)
        {
            string str = GetController("DHCP")?.Param._Param;
            if(str == "OFF")
            {
                Control.Enabled = true;
            }
            else
            {
                Control.Enabled = false;
            }
        }
    }
}
