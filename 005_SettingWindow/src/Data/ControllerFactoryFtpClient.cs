/*
 * Registers the FTP client form's controllers with the ControllerManager found under this
 * factory's key. It follows the same pattern as the sibling factories: cast the view, look up the
 * manager, add one controller per control, and return the factory.
 */
using Component;

namespace SettingWindow
{
    class ControllerFactoryFtpClient : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // Throws if the stored view is not an FTPClientForm, before any manager lookup.
            var view = (FTPClientForm)this._view;
            var manager = ControllerManager.GetControllerManager(this._key);
            // With no manager for the key, nothing is registered and the factory is returned
            // unchanged.
            if (manager == null) return this;

            manager.AddController("FTPC_SETTINGS",null,new ControllerComboBoxFTPClientSettings (view.ComboBox_Setting));
            manager.AddController("FTPC_SERVER", null, new ControllerTextBoxFTPClientFtpServer (view.TextBox_FTPServer));
            manager.AddController("FTPC_USER", null, new ControllerTextBoxFTPClientUserName (view.TextBox_UserName));
            manager.AddController("FTPC_PASS", null, new ControllerTextBoxFTPClientPassword (view.TextBox_PassWord));
            manager.AddController("FTPC_PORT", null, new ControllerTextBoxFTPClientPortNum (view.TextBox_PortNum_FTPClient));
            manager.AddController("FTPC_PASV", null, new ControllerComboBoxFTPClientPassiveMode (view.ComboBox_PassiveMode));
            manager.AddController("FTPC_ENCRYPT", null, new ControllerComboBoxFTPClientEncryption (view.ComboBox_Encryption_FTPClient));
            manager.AddController("FTPC_RECFILE", null, new ControllerComboBoxFTPClientRecFile (view.ComboBox_BackupFile));
            manager.AddController("FTPC_TEST", null, new ControllerButtonFTPClientConnectionTest (view.Button_ConnectionTest));

            manager.AddController("FTPC_LABEL_DEFAULTPORT", null, new ControllerLabelFTPClientDefaultPort (view.Label_DefaultPort));

            // The apply button is registered under the plain key APPLY, without the FTPC_ prefix,
            // and uses ControllerButtonIFApplySettingWEB.
            manager.AddController("APPLY", null, new ControllerButtonIFApplySettingWEB(view.Button_ApplySettings));

            return this;
        }
    }
}
