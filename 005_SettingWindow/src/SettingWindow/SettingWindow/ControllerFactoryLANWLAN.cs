/*
 * Gives the TCPIPForm the same controllers as ControllerFactoryLAN, under the same keys and with
 * the same classes. These are DHCP, the four-box IP, subnet, gateway and DNS fields, port,
 * keep-alive, update and apply buttons, and the row labels, all with a null channel. The two
 * factories differ only in type name, so a change to the registrations in one must be repeated in
 * the other for the forms to behave alike.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow {
    internal class ControllerFactoryLANWLAN : ControllerFactory {
        public override ControllerFactory Build() {
            // The cast throws InvalidCastException unless _view is a TCPIPForm.
            TCPIPForm param = (TCPIPForm)_view;
            ControllerManager builder = ControllerManager.GetControllerManager(_key);
            // A missing manager for _key leaves the form without controllers.
            if (builder == null) return this;

            // CONIF receives no control and no channel.
            builder.AddController("CONIF", null, new ControllerIFConif(null, null));
            builder.AddController("DHCP", null, new ControllerComboBoxIFDhcpTCPIP(param.ComboBox_DHCP, null));
            builder.AddController("DHCP_STAT", null, new ControllerLabelIFDHCPStat(param.Label_DCHPStat, null));
            // In each four-box address the first box uses the class without the 2 suffix, and
            // boxes 2 to 4 share the suffixed class; this holds for IP, subnet, gateway and DNS
            // alike.
            builder.AddController("IPADD1", null, new ControllerTextBoxIFIPaddressDetailed(param.TextBox_IPAdd1, null));
            builder.AddController("IPADD2", null, new ControllerTextBoxIFIPaddressDetailed2(param.TextBox_IPAdd2, null));
            builder.AddController("IPADD3", null, new ControllerTextBoxIFIPaddressDetailed2(param.TextBox_IPAdd3, null));
            builder.AddController("IPADD4", null, new ControllerTextBoxIFIPaddressDetailed2(param.TextBox_IPAdd4, null));
            builder.AddController("UPDATE", null, new ControllerButtonIFIPAddressUpdateDetailed(param.Button_IPUpdate, null));
            // Button_ApplySettings is registered twice: as RESET with
            // ControllerButtonIFApplySetting and as APPLY with
            // ControllerButtonIFApplySettingTCPIP.
            builder.AddController("RESET", null, new ControllerButtonIFApplySetting(param.Button_ApplySettings, null));
            builder.AddController("SUBNET1", null, new ControllerTextBoxTCPIPSubnet(param.TextBox_SubnetMask1, null));
            builder.AddController("SUBNET2", null, new ControllerTextBoxTCPIPSubnet2(param.TextBox_SubnetMask2, null));
            builder.AddController("SUBNET3", null, new ControllerTextBoxTCPIPSubnet2(param.TextBox_SubnetMask3, null));
            builder.AddController("SUBNET4", null, new ControllerTextBoxTCPIPSubnet2(param.TextBox_SubnetMask4, null));
            builder.AddController("PORT", null, new ControllerTextBoxPortNum(param.TextBox_PortNumber, null));
            builder.AddController("GATEWAY1", null, new ControllerTextBoxTCPIPGateway(param.TextBox_Gateway1, null));
            builder.AddController("GATEWAY2", null, new ControllerTextBoxTCPIPGateway2(param.TextBox_Gateway2, null));
            builder.AddController("GATEWAY3", null, new ControllerTextBoxTCPIPGateway2(param.TextBox_Gateway3, null));
            builder.AddController("GATEWAY4", null, new ControllerTextBoxTCPIPGateway2(param.TextBox_Gateway4, null));
            builder.AddController("DNS1", null, new ControllerTextBoxTCPIPDNS(param.TextBox_DNSAddress1, null));
            builder.AddController("DNS2", null, new ControllerTextBoxTCPIPDNS2(param.TextBox_DNSAddress2, null));
            builder.AddController("DNS3", null, new ControllerTextBoxTCPIPDNS2(param.TextBox_DNSAddress3, null));
            builder.AddController("DNS4", null, new ControllerTextBoxTCPIPDNS2(param.TextBox_DNSAddress4, null));
            builder.AddController("KEEPA", null, new ControllerComboBoxTCPIPKeepAlive(param.ComboBox_KeepAlive, null));

            builder.AddController("APPLY", null, new ControllerButtonIFApplySettingTCPIP(param.Button_ApplySettings, null));

            // The four labels head the IP address, subnet mask, gateway and DNS rows.
            builder.AddController("LABEL_IPADD", null, new ControllerIFLabelIPAddress(param.Label_IPAdd, null));
            builder.AddController("LABEL_SUBNET", null, new ControllerLabelTCPIPSubnetMask(param.Label_SubnetMask, null));
            builder.AddController("LABEL_GATEWAY", null, new ControllerLabelTCPIPGateway(param.Label_Gateway, null));
            builder.AddController("LABEL_DNS", null, new ControllerLabelTCPIPDNSAddress(param.Label_DNSAddress, null));
            return this;
        }
    }
}
