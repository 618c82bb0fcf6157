/*
 * Registers the web-server form's controls under fixed keys in the controller manager named by
 * _key; none of them is tied to a channel. Build returns the factory itself for chaining, and
 * registers nothing when no manager exists for the key.
 */
using Component;

namespace SettingWindow
{
    class ControllerFactoryWEBServer : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // The view must be a WEBServerForm, or this cast throws.
            var view = (WEBServerForm)this._view;
            var manager = ControllerManager.GetControllerManager(this._key);
            if (manager == null)
            {
                return this;
            }
            manager.AddController("PORT", null, new ControllerTextBoxWEBServerPortNum(view.TextBox_PortNum_WEBServer));
            manager.AddController("AUTH", null, new ControllerComboBoxWEBServerAuth(view.ComboBox_Encryption_WEBServer));
            manager.AddController("USER", null, new ControllerTextBoxWEBServerUser(view.TextBox_UserName));
            manager.AddController("PASSWORD", null, new ControllerTextBoxWEBServerPassWord(view.TextBox_PassWord));
            manager.AddController("SECURE", null, new ControllerComboBoxWEBServerSecure(view.ComboBox_Encrypt));            
            manager.AddController("APPLY", null, new ControllerButtonIFApplySettingWEB(view.Button_ApplySettings));

            // The default-password label reuses the FTP server label controller.
            manager.AddController("LABEL_DEFAULT_PASS", null, new ControllerLabelFTPServerDefaultPass(view.Label_DefaultPass));

            return this;
        }
    }
}
