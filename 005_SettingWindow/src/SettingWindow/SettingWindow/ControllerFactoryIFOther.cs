/*
 * Registers the IFOther form's controllers with the ControllerManager for _key. These are the
 * newline code combo box, the host name box, four buttons for the FTP client, FTP server, web
 * server and network time settings, and a label beside each button. No channel is involved, so
 * every registration and controller gets null.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow {
    internal class ControllerFactoryIFOther : ControllerFactory {
        public override ControllerFactory Build() {
            IFOtherForm param = (IFOtherForm)_view;
            ControllerManager builder = ControllerManager.GetControllerManager(_key);
            // No controllers are added when the key has no manager.
            if (builder == null) return this;


            builder.AddController("NLCODE", null, new ControllerComboBoxIFOtherNewLineCode(param.ComboBox_LineCode, null));
            builder.AddController("FTP_CLIENT", null, new ControllerButtonIFOtherFTPClientSettings(param.Button_FTPClientSettings, null));
            builder.AddController("FTP_SERVER", null, new ControllerButtonIFOtherFTPServerSettings(param.Button_FTPServerSettings, null));
            builder.AddController("WEB_SERVER", null, new ControllerButtonIFOtherWebServerSettings(param.Button_WEBServerSettings, null));
            builder.AddController("NETWORKTIME", null, new ControllerButtonIFOtherNetworkTimeSettings(param.Button_NetworkTimeSettings, null));

            // The host name uses the controller class named for the TCP/IP form, attached here to
            // this form's text box.
            builder.AddController("HOSTNAME", null, new ControllerComboBoxTCPIPHostName(param.TextBox_HostName, null));

            builder.AddController("LABEL_FTP_CLIENT", null, new ControllerLabelIFOtherFTPClientSettings(param.Label_FTPClientSettings, null));
            builder.AddController("LABEL_FTP_SERVER", null, new ControllerLabelIFOtherFTPServerSettings(param.Label_FTPServerSettings, null));
            builder.AddController("LABEL_WEB_SERVER", null, new ControllerLabelIFOtherWebServerSettings(param.Label_WEBServerSettings, null));
            builder.AddController("LABEL_NETWORKTIME", null, new ControllerLabelIFOtherNetworkTimeSettings(param.Label_NetworkTimeSettings, null));
            return this;
        }
    }
}
