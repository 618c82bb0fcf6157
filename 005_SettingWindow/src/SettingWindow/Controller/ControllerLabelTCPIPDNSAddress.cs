/*
 * DNS address label enabled only when the DHCP controller's parameter is exactly OFF. Any other
 * value, or a null from a missing controller or parameter, disables it.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelTCPIPDNSAddress : ControllerLabel
    {
        public ControllerLabelTCPIPDNSAddress(Control control,Channel ch=null) : base(control,ch)
        {
            Param = new ParamLabel(Channel);
        }

        public override void Disable(string requester)
        {
            var control_check = GetController("DHCP")?.Param?._Param;
            if (control_check == "OFF")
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
