/*
 * Registers the controllers for the miscellaneous device-settings view. Build casts the view to
 * ControlOther, gets the ControllerManager for this factory's key, and adds the controllers. These
 * are combo-box controllers for settings such as buzzer, power-on start, temperature unit and
 * language, a date-time picker, and buttons for actions such as initialisation, key test, network
 * init and power reset.
 */
using Component;

namespace SettingWindow
{
    class ControllerFactoryOther : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // The cast throws if the view is not a ControlOther; a null view fails on the first
            // member access instead.
            var view = (ControlOther)this._view;
            var manager = ControllerManager.GetControllerManager(this._key);
            // No manager for this key means no controllers are added.
            if (manager == null) return this;

            manager.AddController("BUZZER", null, new ControllerComboBoxOtherBuzzer(view.ComboBox_Buzzer));
            manager.AddController("POW", null, new ControllerComboBoxOtherPower(view.ComboBox_PowerOnStart));
            manager.AddController("TEMP", null, new ControllerComboBoxOtherRoomTemp(view.ComboBox_RoomTemp));
            manager.AddController("TUNIT", null, new ControllerComboBoxOtherTempUnit(view.ComboBox_TempUnit));
            // The trigger factory also adds the key BURN, with a different controller type.
            // Whether the two meet depends on whether both factories resolve to the same manager.
            manager.AddController("BURN", null, new ControllerComboBoxOtherBurnout(view.ComboBox_BurnOut));
            manager.AddController("ACC", null, new ControllerComboBoxOtherACLineCycle(view.ComboBox_ACLine));
            manager.AddController("CHECKSUM", null, new ControllerComboBoxOtherChecksum(view.ComboBox_CheckSum));
            manager.AddController("DATE", null, new ControllerDateTimePickerOtherDate(view.DateTimePicker_DateTime));
            manager.AddController("PCTIME", null, new ControllerButtonOtherPCDateTime(view.Button_PCDateTime));
            manager.AddController("LANG", null, new ControllerComboBoxOtherLanguage(view.ComboBox_Language));
            manager.AddController("INIT", null, new ControllerButtonOtherInit(view.Button_Init));
            manager.AddController("INFO", null, new ControllerButtonOtherInfomation(view.Button_Information));
            manager.AddController("DEMO", null, new ControllerComboBoxOtherDemo(view.ComboBox_Demo));
            manager.AddController("KEYTEST", null, new ControllerButtonOtherKeyTestMode(view.Button_KeyTest));
            manager.AddController("LABEL_KEYTEST", null, new ControllerLabelOtherKeyTest(view.Label_KeyTest));
            // NINIT is wired to the network-init button through a controller type named
            // ControllerButtonOtherFinalInit.
            manager.AddController("NINIT", null, new ControllerButtonOtherFinalInit(view.Button_NetworkInit));
            manager.AddController("POWERRESET", null, new ControllerButtonOtherPowerReset(view.Button_PowerReset));

            // The factory is returned for chaining, as in the early exit.
            return this;
        }
    }
}
