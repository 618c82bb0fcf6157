/*
 * Builds the interface-settings controllers. Build casts the view to ControlIF, fetches the
 * ControllerManager for this factory's key, and adds controllers for USB, LAN, wireless LAN,
 * Bluetooth and access-point addressing. It also adds the buttons for FTP, web server, network
 * time and mail settings, along with their labels. Group boxes are registered with a Channel
 * carrying a caption string. CONIF, INFO_OPT, BT_CONNECT, BT_PAIR_STAT, BLUETOOTH_PAIRNG_CANCEL,
 * REMOTE and SAV get no control at all. As in the sibling factories, nothing is added unless a
 * manager exists for the key.
 */
using Component;
using SettingWindow;

namespace SettingWindow
{
    class ControllerFactoryIF : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // A view of any other type makes this cast throw before any registration happens.
            var view = (ControlIF)this._view;
            var manager = ControllerManager.GetControllerManager(this._key);
            // With no manager for the key, the factory is returned with nothing wired, the same as
            // on success.
            if (manager == null) return this;

            // These first four controllers take no control from the view.
            manager.AddController("CONIF", null, new ControllerIFConif());
            manager.AddController("INFO_OPT", null, new ControllerIFInfoOpt());
            manager.AddController("BT_CONNECT", null, new ControllerIFBTConnect());
            manager.AddController("BT_PAIR_STAT", null, new ControllerIFBTPairingStat());
            manager.AddController("USBID", null, new ControllerComboBoxIFUSBID(view.ComboBox_USBID));
            manager.AddController("UPDATE", null, new ControllerButtonIFIPAddressUpdate(view.Button_IPUpdate));
            manager.AddController("DETAILED", null, new ControllerButtonIFDetailed(view.Button_Detailed));
            manager.AddController("WLAN", null, new ControllerComboBoxIFWLANSelect(view.ComboBox_WLAN));
            manager.AddController("WLAN_RESTART", null, new ControllerButtonIFWLANRestart(view.Button_Reset));
            manager.AddController("LABEL_WLAN_RESTART", null, new ControllerLabelWLANRestart(view.Label_Restart));
            manager.AddController("WLAN_DETAILED", null, new ControllerButtonIFWLANDetailed(view.Button_WLANDitailed));
            manager.AddController("BLUETOOTH_PAIRNG_EXEC", null, new ControllerButtonIFBluetoothPairingExec(view.Button_Pairing_Exec));
            // The PAIRNG spelling in these keys is part of the key string, so any lookup must use
            // it exactly as written.
            manager.AddController("BLUETOOTH_PAIRNG_RELEASE", null, new ControllerButtonIFBluetoothPairingRelease(view.Button_Pairing_Release));
            manager.AddController("BLUETOOTH_PAIRNG_CANCEL", null, new ControllerIFBluetoothPairingCancel());
            manager.AddController("LABEL_BLUETOOTH_PAIRNG_EXEC", null, new ControllerLabelIFBluetoothPairingExec(view.Label_Pairing_Exec));
            manager.AddController("LABEL_BLUETOOTH_PAIRNG_RELEASE", null, new ControllerLabelBluetoothPairingRelease (view.Label_Pairing_Release));
            manager.AddController("KEEPA", null, new ControllerComboBoxBluetoothKeepAlive(view.ComboBox_KeepAlive));
            manager.AddController("DHCP", null, new ControllerComboBoxIFDhcp(view.ComboBox_DHCP));
            manager.AddController("DHCP_STAT", null, new ControllerLabelIFDHCPStat(view.Label_DCHPStat));
            // IPADD1 uses ControllerTextBoxIFIPaddress, while IPADD2 to IPADD4 share
            // ControllerTextBoxIFIPaddress2. The first address box is therefore handled by a
            // different type from the other three.
            manager.AddController("IPADD1", null, new ControllerTextBoxIFIPaddress(view.TextBox_IPAdd1));
            manager.AddController("IPADD2", null, new ControllerTextBoxIFIPaddress2(view.TextBox_IPAdd2));
            manager.AddController("IPADD3", null, new ControllerTextBoxIFIPaddress2(view.TextBox_IPAdd3));
            manager.AddController("IPADD4", null, new ControllerTextBoxIFIPaddress2(view.TextBox_IPAdd4));
            // The LAN apply button is registered under RESET, and the access-point apply button
            // further down under AP_RESET.
            manager.AddController("RESET", null, new ControllerButtonIFApplySetting(view.Button_ApplySettings));
            // AP_IPADD1 and AP_IPADD3 each have their own type, while AP_IPADD2 and AP_IPADD4
            // share one. The subnet boxes follow the IPADD pattern: the first has its own type and
            // the other three share one.
            manager.AddController("AP_IPADD1", null, new ControllerTextBoxIFAPIPaddress(view.TextBoxNum_APIPAdd1));
            manager.AddController("AP_IPADD2", null, new ControllerTextBoxIFAPIPaddress2(view.TextBoxNum_APIPAdd2));
            manager.AddController("AP_IPADD3", null, new ControllerTextBoxIFAPIPaddress3(view.TextBoxNum_APIPAdd3));
            manager.AddController("AP_IPADD4", null, new ControllerTextBoxIFAPIPaddress2(view.TextBoxNum_APIPAdd4));
            manager.AddController("AP_SUBNET1", null, new ControllerTextBoxAPIPSubnet(view.TextBoxNum_SubnetMask1));
            manager.AddController("AP_SUBNET2", null, new ControllerTextBoxAPIPSubnet2(view.TextBoxNum_SubnetMask2));
            manager.AddController("AP_SUBNET3", null, new ControllerTextBoxAPIPSubnet2(view.TextBoxNum_SubnetMask3));
            manager.AddController("AP_SUBNET4", null, new ControllerTextBoxAPIPSubnet2(view.TextBoxNum_SubnetMask4));
            manager.AddController("AP_PORT", null, new ControllerTextBoxAPPortNum(view.TextBox_PortNumber));
            manager.AddController("AP_KEEPA", null, new ControllerComboBoxAPKeepAlive(view.ComboBox_APKeepAlive));
            manager.AddController("AP_RESET", null, new ControllerButtonIFApplySettingAPMode(view.Button_APApplySettings));
            manager.AddController("NLCODE", null, new ControllerComboBoxIFOtherNewLineCode(view.ComboBox_LineCode));
            manager.AddController("FTP_CLIENT", null, new ControllerButtonIFOtherFTPClientSettings(view.Button_FTPClientSettings));
            manager.AddController("FTP_SERVER", null, new ControllerButtonIFOtherFTPServerSettings(view.Button_FTPServerSettings));
            manager.AddController("WEB_SERVER", null, new ControllerButtonIFOtherWebServerSettings(view.Button_WEBServerSettings));
            manager.AddController("NETWORKTIME", null, new ControllerButtonIFOtherNetworkTimeSettings(view.Button_NetworkTimeSettings));
            manager.AddController("MAIL_SEND", null, new ControllerButtonIFMailSendSettings(view.Button_MailSendSettings));
            manager.AddController("MAIL_SEND_SERVER", null, new ControllerButtonIFMailSendServerSettings(view.Button_MailSendServerSettings));
            // HOSTNAME pairs a combo-box controller type with the host-name text box.
            manager.AddController("HOSTNAME", null, new ControllerComboBoxTCPIPHostName(view.TextBox_HostName));

            manager.AddController("LABEL_NLCODE", null, new ControllerLabelIFNewLineCode (view.Label_LineCode));
            manager.AddController("LABEL_FTP_CLIENT", null, new ControllerLabelIFOtherFTPClientSettings(view.Label_FTPClientSettings));
            manager.AddController("LABEL_FTP_SERVER", null, new ControllerLabelIFOtherFTPServerSettings(view.Label_FTPServerSettings));
            manager.AddController("LABEL_WEB_SERVER", null, new ControllerLabelIFOtherWebServerSettings(view.Label_WEBServerSettings));
            manager.AddController("LABEL_NETWORKTIME", null, new ControllerLabelIFOtherNetworkTimeSettings(view.Label_NetworkTimeSettings));
            manager.AddController("LABEL_MAIL_SEND", null, new ControllerLabelIFOtherMailSendSettings(view.Label_MailSendSettings));
            manager.AddController("LABEL_MAIL_SEND_SERVER", null, new ControllerLabelIFOtherMailSendServerSettings (view.Label_MailSendServerSettings));
            // Each group box gets its own new Channel built from a caption string. The Bluetooth
            // entry below passes the same WLAN Settings text as GROUP_WLAN.
            manager.AddController("GROUP_USB", null, new ControllerGroupBoxUSB(view.GroupBox_USBSettings, ch: new Channel("USB Settings")));
            manager.AddController("GROUP_LAN", null, new ControllerGroupBoxIFLAN(view.GroupBox_LANSettings, ch: new Channel("LAN Settings")));
            manager.AddController("GROUP_WLAN", null, new ControllerGroupBoxIFWLAN(view.GroupBox_WLANSettings, ch: new Channel("WLAN Settings")));
            manager.AddController("GROUP_BLUETOOTH_STANDALONE", null, new ControllerGroupBoxIFBluetoothStandAlone(view.GroupBox_BluetoothSettings, ch: new Channel("WLAN Settings")));
            manager.AddController("GROUP_APIP", null, new ControllerGroupBoxIFAPIP(view.GroupBox_APIP, ch: new Channel("APIP Settings")));
            
            // LABEL_IPADD is added after the group boxes, apart from the other labels.
            manager.AddController("LABEL_IPADD", null, new ControllerIFLabelIPAddress(view.Label_IPAdd));
            
            // REMOTE and SAV close the list and, like CONIF, are built with no control passed in.
            manager.AddController("REMOTE", null, new ControllerRemote());
            manager.AddController("SAV", null, new ControllerSave());
            
            // The factory is returned for chaining whether or not anything was registered.
            return this;
        }
    }
}
