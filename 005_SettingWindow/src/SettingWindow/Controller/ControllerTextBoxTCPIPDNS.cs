/*
 * DNS address text box built on the subnet box. address holds four field names. Commands use
 * WLAN:DNS when GetWLANMode is not OFF, otherwise :IF:DNS.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerTextBoxTCPIPDNS : ControllerTextBoxTCPIPSubnet
    {
        public ControllerTextBoxTCPIPDNS(Control control,Channel ch=null) : base(control,ch)
        {
            Param = new ParamDNS(Channel);
            // Called after the base constructor so address ends up holding the DNS field names.
            SetAddressStruct();
        }

        public override void SetAddressStruct()
        {
            address = new string[] { "DNS1", "DNS2", "DNS3", "DNS4" };
        }

        public override string GetReadCommand()
        {
            // Both command texts are reset on each call, so a mode change takes effect on the next
            // command.
            Param.QueryCommand = ":IF:DNS?";
            if (GetWLANMode() != "OFF")
            {
                Param.QueryCommand = "WLAN:DNS?";
            }

            return Param.GetQueryCommand();
        }

        public override string GetSendCommand()
        {
            Param.SendCommand = ":IF:DNS ";
            if (GetWLANMode() != "OFF")
            {
                Param.SendCommand = "WLAN:DNS ";
            }

            return Param.GetSendCommand();
        }
        

    }
}
