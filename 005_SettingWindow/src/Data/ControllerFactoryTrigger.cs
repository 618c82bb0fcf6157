/*
 * Registers the trigger-settings controllers with the ControllerManager found for this factory's
 * key. The start and stop conditions are wired as mirror blocks. Each block has a source,
 * combination, level button, alarm, date and time pickers, a weekday group with seven check boxes,
 * a weekday time picker and a masked time box. Repeat and alarm entries follow the two blocks.
 * Like the sibling factories, Build casts the view, stops quietly when no manager exists, and
 * returns itself.
 */
using Component;

namespace SettingWindow
{
    class ControllerFactoryTrigger : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // A view other than ControlTrigger makes this cast throw before any registration.
            var view = (ControlTrigger)this._view;
            var manager = ControllerManager.GetControllerManager(this._key);
            // Without a manager for the key, the factory is returned having added nothing.
            if (manager == null) return this;

            manager.AddController("STARTSOURCE", null, new ControllerComboBoxTrigStartSource(view.ComboBox_StartSource));
            manager.AddController("STARTCOMB", null, new ControllerComboBoxTrigStartComb(view.ComboBox_StartComb));
            manager.AddController("STARTLEVEL", null, new ControllerButtonTrigStartLevel(view.Button_StartLevel));
            manager.AddController("STARTALAR", null, new ControllerComboBoxTrigStartAlarm(view.ComboBox_StartAlarm));
            manager.AddController("STARTDATE", null, new ControllerDateTimePickerTrigStartDate(view.DateTimePicker_StartDate));
            manager.AddController("STARTDATE_TIME", null, new ControllerDateTimePickerTrigStartDateTime(view.DateTimePicker_StartDateTime));
            manager.AddController("STARTWEEK", null, new ControllerGroupeBoxTrigStartWeek(view.GroupBox_StartDayoftheweek));
            // STARTWEEKPARAM is registered without any control, between the weekday group box and
            // its check boxes.
            manager.AddController("STARTWEEKPARAM", null, new ControllerTrigStartWeekParam());
            // All seven start-day boxes share ControllerCheckBoxTrigWeek, so they differ only by
            // key and check box. The keys keep the WEN spelling, and any lookup must use it as
            // written.
            manager.AddController("STARTWEEK_SUN", null, new ControllerCheckBoxTrigWeek(view.CheckBox_StartSUN));
            manager.AddController("STARTWEEK_MON", null, new ControllerCheckBoxTrigWeek(view.CheckBox_StartMON));
            manager.AddController("STARTWEEK_TUE", null, new ControllerCheckBoxTrigWeek(view.CheckBox_StartTUE));
            manager.AddController("STARTWEEK_WEN", null, new ControllerCheckBoxTrigWeek(view.CheckBox_StartWEN));
            manager.AddController("STARTWEEK_THU", null, new ControllerCheckBoxTrigWeek(view.CheckBox_StartTHU));
            manager.AddController("STARTWEEK_FRI", null, new ControllerCheckBoxTrigWeek(view.CheckBox_StartFRI));
            manager.AddController("STARTWEEK_SAT", null, new ControllerCheckBoxTrigWeek(view.CheckBox_StartSAT));
            manager.AddController("STARTWEEK_TIME", null, new ControllerDateTimePickerTrigStartWeekTime(view.DateTimePicker_StartWeekTime));
            // STARTTIME goes to a masked text box rather than a date-time picker.
            manager.AddController("STARTTIME", null, new ControllerDateMaskTextBoxTrigTime(view.MaskedTextBox_StartTime));

            // The stop block repeats the start block key for key with a STOP prefix, but its
            // classes are separate types. For example, ControllerGroupBoxTrigStopWeek is used here
            // against the start block's ControllerGroupeBoxTrigStartWeek.
            manager.AddController("STOPSOURCE", null, new ControllerComboBoxTrigStopSource(view.ComboBox_StopSource));
            manager.AddController("STOPCOMB", null, new ControllerComboBoxTrigStopComb(view.ComboBox_StopComb));
            manager.AddController("STOPLEVEL", null, new ControllerButtonTrigStopLevel(view.Button_StopLevel));
            manager.AddController("STOPALAR", null, new ControllerComboBoxTrigStopAlarm(view.ComboBox_StopAlarm));
            manager.AddController("STOPDATE", null, new ControllerDateTimePickerTrigStopDate(view.DateTimePicker_StopDate));
            manager.AddController("STOPDATE_TIME", null, new ControllerDateTimePickerTrigStopDateTime(view.DateTimePicker_StopDateTime));
            manager.AddController("STOPWEEK", null, new ControllerGroupBoxTrigStopWeek(view.GroupBox_StopDayoftheweek));
            // Like STARTWEEKPARAM, STOPWEEKPARAM is built with no control from the view.
            manager.AddController("STOPWEEKPARAM", null, new ControllerTrigStopWeekParam());
            // The stop-day boxes share ControllerCheckBoxTrigStopWeek, a separate type from the
            // one used for the start days.
            manager.AddController("STOPWEEK_SUN", null, new ControllerCheckBoxTrigStopWeek(view.CheckBox_StopSUN));
            manager.AddController("STOPWEEK_MON", null, new ControllerCheckBoxTrigStopWeek(view.CheckBox_StopMON));
            manager.AddController("STOPWEEK_TUE", null, new ControllerCheckBoxTrigStopWeek(view.CheckBox_StopTUE));
            manager.AddController("STOPWEEK_WEN", null, new ControllerCheckBoxTrigStopWeek(view.CheckBox_StopWEN));
            manager.AddController("STOPWEEK_THU", null, new ControllerCheckBoxTrigStopWeek(view.CheckBox_StopTHU));
            manager.AddController("STOPWEEK_FRI", null, new ControllerCheckBoxTrigStopWeek(view.CheckBox_StopFRI));
            manager.AddController("STOPWEEK_SAT", null, new ControllerCheckBoxTrigStopWeek(view.CheckBox_StopSAT));
            manager.AddController("STOPWEEK_TIME", null, new ControllerDateTimePickerTrigStopWeekTime(view.DateTimePicker_StopWeekTime));
            manager.AddController("STOPTIME", null, new ControllerDateMaskTextBoxTrigStopTime(view.MaskedTextBox_StopTime));

            // REPEAT and its label come after both trigger blocks and are not prefixed with START
            // or STOP.
            manager.AddController("REPEAT", null, new ControllerComboBoxTrigRepeat(view.ComboBox_Repeat));
            manager.AddController("LABEL_REPEAT", null, new ControllerLabelTrigRepeat(view.Label_Repeat));
            // The alarm combination, level, hold and burnout entries are registered here with the
            // trigger view's own controls.
            manager.AddController("ALMCOMB", null, new ControllerComboBoxAlarmComb(view.ComboBox_AlarmComb));
            manager.AddController("ALMLEVEL", null, new ControllerButtonAlarmLevel(view.Button_AlarmLevel));
            manager.AddController("ALMHLD", null, new ControllerComboBoxAlarmHold(view.ComboBox_AlarmHold));
            // BURN is the same key the Other factory uses, here bound to an alarm burnout combo
            // box. Whether the two meet depends on whether both factories resolve to the same
            // manager.
            manager.AddController("BURN", null, new ControllerComboBoxAlarmBurnout(view.ComboBox_Send_burnout_alarm));

            // The factory is returned for chaining, as in the early exit.
            return this;
        }
    }
}
