/*
 * Gateway label whose Disable enables it only for a DHCP value of exactly OFF. A null from a
 * missing DHCP controller or parameter leaves it disabled.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelTCPIPGateway:ControllerLabel
    {
        public ControllerLabelTCPIPGateway(Control control,Channel ch=null) : base(control,ch)
        {
            Param = new ParamLabel(Channel);
        }

        public override void Disable(string requester)
        {
            //DHCPが無効の場合は編集可能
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
