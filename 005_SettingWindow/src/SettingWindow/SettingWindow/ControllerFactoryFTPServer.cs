/*
 * Registers the FTP server form's controls with the ControllerManager for _key: anonymous access,
 * user name, password, port and encryption inputs, two default-value labels and an apply button.
 * None of them is tied to a channel, so every registration and every controller gets null for it.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow {
    internal class ControllerFactoryFTPServer : ControllerFactory {
        public override ControllerFactory Build() {
            // The cast throws InvalidCastException if _view is not an FTPServerForm.
            FTPServerForm param = (FTPServerForm)_view;
            ControllerManager builder = ControllerManager.GetControllerManager(_key);
            // If no manager exists for the key, nothing is registered.
            if (builder == null) return this;

            builder.AddController("ANONYMOUS", null, new ControllerComboBoxFTPDAnonymous(param.ComboBox_Anonymous, null));
            builder.AddController("USER", null, new ControllerTextBoxFTPServerUserName(param.TextBox_UserName, null));
            builder.AddController("PASSWORD", null, new ControllerTextBoxFTPServerPassword(param.TextBox_PassWord, null));
            builder.AddController("PORT", null, new ControllerComboBoxFTPServerPortNum(param.TextBox_PortNum_FTPServer, null));
            builder.AddController("ENCRYPT", null, new ControllerComboBoxFTPServerEncryption(param.ComboBox_Encryption_FTPServer, null));

            builder.AddController("LABEL_DEFAULTPORT", null, new ControllerLabelFTPServerDefaultPort(param.Label_DefaultPort, null));
            builder.AddController("LABEL_DEFAULT_PASS", null, new ControllerLabelFTPServerDefaultPass(param.Label_DefaultPass, null));

            builder.AddController("APPLY", null, new ControllerButtonIFApplySettingWEB(param.Button_ApplySettings, null));
            return this;
        }
    }
}
