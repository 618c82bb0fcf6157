/*
 * Registers the mail notification form's controllers with the manager named by _key, pairing each
 * key with a text box, combo box or date-time picker on the form. Every controller is registered
 * and constructed with a null channel, so these settings are global to the manager.
 */
namespace SettingWindow
{
    class ControllerFactoryMailSend : Component.ControllerFactory
    {
        public override Component.ControllerFactory Build()
        {
            var form = (MailSendSettingForm)this._view;
            var manager = Component.ControllerManager.GetControllerManager(this._key);
            // Without a registered manager, nothing is bound and the factory returns unchanged.
            // The form cast above still runs first, so _view must be a MailSendSettingForm.
            if (manager == null)
            {
                return this;
            }

            manager.AddController("TO", 
                null,
                new ControllerTextBoxMailSendTo(form.TextBox_To, null));
            manager.AddController("CC1", 
                null,
                new ControllerTextBoxMailSendCC(form.TextBox_CC1, null));
            manager.AddController("CC2", 
                null,
                new ControllerTextBoxMailSendCC2(form.TextBox_CC2, null));
            manager.AddController("CC3", 
                null,
                new ControllerTextBoxMailSendCC3(form.TextBox_CC3, null));
            manager.AddController("SUBJECT", 
                null,
                new ControllerTextBoxMailSendSubject(form.TextBox_Subject, null));
            manager.AddController("ALARM",
                null,
                new ControllerComboBoxMailSendAlarm(form.ComboBox_Alarm, null));
            manager.AddController("LOW_SIGNAL",
                null,
                new ControllerComboBoxMailSendRowSignal(form.ComboBox_LowSignal, null));
            manager.AddController("SDCARD_SPACE",
                null,
                new ControllerComboBoxMailSendSDCard(form.ComboBox_SDCard, null));
            manager.AddController("PERIODIC",
                null,
                new ControllerComboBoxMailSendPeriodic(form.ComboBox_PeriodicNotification, null));
            // The periodic notification time is bound to a date-time picker, unlike the other
            // settings.
            manager.AddController("PERIODIC_TIME",
                null,
                new ControllerDateTimePickerMailSendPeriodicTime(form.DateTimePicker_PeriodicTime, null));
            return this;
        }
    }
}
