/*
 * Registers the mail server form's controllers with the manager named by _key. These cover the
 * server, port, time zone, SMTP authentication and encryption choices, the account fields, two
 * labels and a connection test button. Each entry uses a null channel, so the settings are global
 * to the manager.
 */
namespace SettingWindow
{
    class ControllerFactoryMailSendServer : Component.ControllerFactory
    {
        public override Component.ControllerFactory Build()
        {
            var form = (MailSendServerSettingForm)this._view;
            var manager = Component.ControllerManager.GetControllerManager(this._key);
            // A missing manager leaves the form unbound. The cast of _view happens before this
            // check and throws if the view is another type.
            if (manager == null)
            {
                return this;
            }

            manager.AddController("MAILSETTING", 
                null,
                new ControllerComboBoxMailSendServerSetting(form.ComboBox_SendMailSetting, null));
            manager.AddController("SENDSERVER", 
                null,
                new ControllerTextBoxMailSendServerSMTPName(form.TextBox_SendServer, null));
            manager.AddController("PORT", 
                null,
                new ControllerTextBoxMailSendServerPort(form.TextBox_PortNum, null));
            // LABEL_DEFAULT and LABEL_SMTPMETHOD bind plain labels, so the manager also holds
            // controllers for label text, not only for input fields.
            manager.AddController("LABEL_DEFAULT", 
                null,
                new ControllerLabelMailSendDefaultPort(form.Label_DefaultPort, null));
            // The controller class named for a text box is given the time zone combo box from the
            // form.
            manager.AddController("TIMEZONE", 
                null,
                new ControllerTextBoxMailSendServerTimeZone(form.ComboBox_TimeZone, null));
            manager.AddController("SMTPMETHOD", 
                null,
                new ControllerComboBoxMailSendServerSMTPMethod(form.ComboBox_SMTPAUTHMethod, null));
            manager.AddController("LABEL_SMTPMETHOD",
                null,
                new ControllerLabelMailSendServerSMTPMethod(form.Label_SMTPAUTHMethod, null));
            manager.AddController("SMTPENCRYPT", 
                null,
                new ControllerComboBoxMailSendServerSMTPEncrypt(form.ComboBox_SMTPEncryption, null));
            manager.AddController("SMTPAUTH", 
                null,
                new ControllerComboBoxMailSendServerSMTPAUTH(form.ComboBox_SMTPAUTH, null));
            manager.AddController("USER", 
                null,
                new ControllerTextBoxMailSendServerUser(form.TextBox_UserName, null));
            manager.AddController("PASSWORD", 
                null,
                new ControllerTextBoxMailSendServerPass(form.TextBox_PassWord, null));
            manager.AddController("MAILADDRESS", 
                null,
                new ControllerTextBoxMailSendServerAddress(form.TextBox_MailAddress, null));
            // TEST binds a button rather than a value field.
            manager.AddController("TEST", 
                null,
                new ControllerButtonMailSendServerTest(form.Button_ConnectionTest, null));
            return this;
        }
    }
}
