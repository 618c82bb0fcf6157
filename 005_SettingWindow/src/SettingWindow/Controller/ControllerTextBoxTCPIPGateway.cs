/*
 * Gateway text box built on the subnet box. address names four gateway fields. The query and send
 * commands use WLAN:GATEW when GetWLANMode is not OFF, otherwise :IF:GATEW.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerTextBoxTCPIPGateway : ControllerTextBoxTCPIPSubnet
    {
        public ControllerTextBoxTCPIPGateway(Control control,Channel ch=null) : base(control,ch)
        {
            Param = new ParamGateway(Channel);
            SetAddressStruct();
        }

        public override void SetAddressStruct()
        {
            address = new string[] { "GATEWAY1", "GATEWAY2", "GATEWAY3", "GATEWAY4" };
        }

        public override string GetReadCommand()
        {
            // Commands are rebuilt on each call, so a mode change between reads takes effect at
            // once.
            Param.QueryCommand = ":IF:GATEW?";
            if (GetWLANMode() != "OFF")
            {
                Param.QueryCommand = "WLAN:GATEW?";
            }

            return Param.GetQueryCommand();
        }

        public override string GetSendCommand()
        {
            // The trailing space separates the command from the value that GetSendCommand appends.
            Param.SendCommand = ":IF:GATEW ";
            if (GetWLANMode() != "OFF")
            {
                Param.SendCommand = "WLAN:GATEW ";
            }

            return Param.GetSendCommand();
        }
    }
}
