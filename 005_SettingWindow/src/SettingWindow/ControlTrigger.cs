/*
 * Lets the user edit trigger settings: a start condition, a stop condition with a repeat choice,
 * and alarm options. Each condition is built from combo boxes, a level button, day-of-week check
 * boxes, date pickers and a masked time box. Every change, click or key event is turned into one
 * call on the shared ControllerManager with a fixed key string such as "STARTSOURCE" or
 * "STOPWEEKPARAM", so the handlers only report which setting changed. The manager is built in the
 * constructor after InitializeComponent, with this control as its view and the key "TRIG". Two
 * flags, SkipEvent and DroppedDown, keep a single user edit from being reported twice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// All child controls are private designer fields. Code outside the class reaches them through
    /// the wrapper properties in the property region.
    /// </summary>
    public class ControlTrigger : System.Windows.Forms.UserControl
    {
        #region コンポーネント定義

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Frame for the alarm options: the alarm level button, the alarm hold and burnout combo
        /// boxes, comboBox_AlarmComb and their labels, as added in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_Send_burnout_alarm;
        private System.Windows.Forms.ComboBox comboBox_AlarmHold;
        private System.Windows.Forms.Button button_AlarmLevel;
        private System.Windows.Forms.Label label_Send_burnout_alarm;
        private System.Windows.Forms.Label label_AlarmHold;
        private System.Windows.Forms.Label label_AlarmLevel;
        /// <summary>
        /// Outer frame that holds the start frame and the stop frame; the stop frame also carries
        /// the repeat label and selector.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_TriggerSettings;
        private System.Windows.Forms.GroupBox groupBox_StopSettings;
        private System.Windows.Forms.Label label_StopSource;
        private System.Windows.Forms.ComboBox comboBox_StopSource;
        /// <summary>
        /// Flow panel that stacks the stop editors in this order: level button, alarm combo,
        /// day-of-week frame, two date pickers, week time picker and masked time box. A
        /// FlowLayoutPanel leaves no gap for a hidden child, so if one editor is hidden the ones
        /// after it move up.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Stop;
        private System.Windows.Forms.Label label_Repeat;
        private System.Windows.Forms.ComboBox comboBox_Repeat;
        private System.Windows.Forms.GroupBox groupBox_StartSettings;
        private System.Windows.Forms.ComboBox comboBox_StartSource;
        private System.Windows.Forms.Label label_StartSource;
        /// <summary>
        /// Same layout for the start side, holding the start counterparts in the same order.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Start;
        /// <summary>
        /// Typed start time. Its value is reported when the Enter key is pressed or when focus
        /// leaves, not on every keystroke.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_StartTime;
        private System.Windows.Forms.ComboBox comboBox_StartAlarm;
        private System.Windows.Forms.GroupBox groupBox_StartDayoftheweek;
        private System.Windows.Forms.Label label_StartSAT;
        private System.Windows.Forms.Label label_StartFRI;
        private System.Windows.Forms.Label label_StartTHU;
        private System.Windows.Forms.Label label_StartWEN;
        private System.Windows.Forms.CheckBox checkBox_StartSAT;
        private System.Windows.Forms.CheckBox checkBox_StartFRI;
        private System.Windows.Forms.CheckBox checkBox_StartTHU;
        private System.Windows.Forms.CheckBox checkBox_StartWEN;
        private System.Windows.Forms.CheckBox checkBox_StartTUE;
        private System.Windows.Forms.Label label_StartTUE;
        private System.Windows.Forms.CheckBox checkBox_StartMON;
        private System.Windows.Forms.Label label_StartMON;
        private System.Windows.Forms.CheckBox checkBox_StartSUN;
        private System.Windows.Forms.Label label_StartSUN;
        /// <summary>
        /// StartDate is a drop-down calendar whose ValueChanged is gated by DroppedDown.
        /// StartDateTime and StartWeekTime are up-down pickers with no calendar.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDateTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartWeekTime;
        private System.Windows.Forms.ComboBox comboBox_StartComb;
        private System.Windows.Forms.Button button_StartLevel;
        private System.Windows.Forms.ComboBox comboBox_StopComb;
        private System.Windows.Forms.Button button_StopLevel;
        private System.Windows.Forms.ComboBox comboBox_StopAlarm;
        private System.Windows.Forms.GroupBox groupBox_StopDayoftheweek;
        private System.Windows.Forms.Label label_StopSAT;
        private System.Windows.Forms.Label label_StopFRI;
        private System.Windows.Forms.Label label_StopTHU;
        private System.Windows.Forms.Label label_StopWEN;
        private System.Windows.Forms.CheckBox checkBox_StopSAT;
        private System.Windows.Forms.CheckBox checkBox_StopFRI;
        private System.Windows.Forms.CheckBox checkBox_StopTHU;
        private System.Windows.Forms.CheckBox checkBox_StopWEN;
        private System.Windows.Forms.CheckBox checkBox_StopTUE;
        private System.Windows.Forms.Label label_StopTUE;
        private System.Windows.Forms.CheckBox checkBox_StopMON;
        private System.Windows.Forms.Label label_StopMON;
        private System.Windows.Forms.CheckBox checkBox_StopSUN;
        private System.Windows.Forms.Label label_StopSUN;
        /// <summary>
        /// Stop counterparts of the start pickers: the up-down date-time picker, the calendar date
        /// picker gated by DroppedDown, and the up-down week time picker.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_StopDateTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StopDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StopWeekTime;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_StopTime;
        private System.Windows.Forms.ComboBox comboBox_AlarmComb;

        #endregion

        #region 宣言
        /// <summary>
        /// Assigned in the constructor after InitializeComponent. Every handler calls it directly
        /// with no null check, and the constructor also reads its Logger.
        /// </summary>
        public Component.ControllerManager Manager { get; set; }

        /// <summary>
        /// Name passed to Build in the constructor. The property initializer runs before the
        /// constructor body, so Build receives "TRIG" during construction.
        /// </summary>
        public string Key { get; set; } = "TRIG";

        /// <summary>
        /// True only while an Enter key handler hides and re-shows a time box. The Leave handler
        /// raised by that focus change sees the flag and returns without reporting the same time
        /// again.
        /// </summary>
        public bool SkipEvent { get; set; }

        /// <summary>
        /// True while a date picker's calendar is open, from its DropDown event until its CloseUp
        /// event. One flag serves both the start and the stop date pickers.
        /// </summary>
        public bool DroppedDown { get; set; }
        #endregion

        #region プロパティ

        /// <summary>
        /// Each property below returns or replaces the designer field of the same name. Setting one
        /// changes only the field: the new control is not added to Controls, gets no handlers, and
        /// the events wired in InitializeComponent stay on the old control.
        /// </summary>
        public ComboBox ComboBox_StartSource
        {
            get { return comboBox_StartSource; }
            set { comboBox_StartSource = value; }
        }

        public ComboBox ComboBox_Repeat
        {
            get { return comboBox_Repeat; }
            set { comboBox_Repeat = value; }
        }

        public Label Label_Repeat
        {
            get { return label_Repeat; }
            set { label_Repeat = value; }
        }

        public ComboBox ComboBox_StartComb
        {
            get { return comboBox_StartComb; }
            set { comboBox_StartComb = value; }
        }

        public Button Button_StartLevel
        {
            get { return button_StartLevel; }
            set { button_StartLevel = value; }
        }

        public ComboBox ComboBox_StartAlarm
        {
            get { return comboBox_StartAlarm; }
            set { comboBox_StartAlarm = value; }
        }

        public DateTimePicker DateTimePicker_StartDate
        {
            get { return dateTimePicker_StartDate; }
            set { dateTimePicker_StartDate = value; }
        }

        public DateTimePicker DateTimePicker_StartDateTime
        {
            get { return dateTimePicker_StartDateTime; }
            set { dateTimePicker_StartDateTime = value; }
        }

        public GroupBox GroupBox_StartDayoftheweek
        {
            get { return groupBox_StartDayoftheweek; }
            set { groupBox_StartDayoftheweek = value; }
        }

        public CheckBox CheckBox_StartSUN
        {
            get { return checkBox_StartSUN; }
            set { checkBox_StartSUN = value; }
        }

        public CheckBox CheckBox_StartMON
        {
            get { return checkBox_StartMON; }
            set { checkBox_StartMON = value; }
        }

        public CheckBox CheckBox_StartTUE
        {
            get { return checkBox_StartTUE; }
            set { checkBox_StartTUE = value; }
        }

        public CheckBox CheckBox_StartWEN
        {
            get { return checkBox_StartWEN; }
            set { checkBox_StartWEN = value; }
        }

        public CheckBox CheckBox_StartTHU
        {
            get { return checkBox_StartTHU; }
            set { checkBox_StartTHU = value; }
        }

        public CheckBox CheckBox_StartFRI
        {
            get { return checkBox_StartFRI; }
            set { checkBox_StartFRI = value; }
        }

        public CheckBox CheckBox_StartSAT
        {
            get { return checkBox_StartSAT; }
            set { checkBox_StartSAT = value; }
        }

        public DateTimePicker DateTimePicker_StartWeekTime
        {
            get { return dateTimePicker_StartWeekTime; }
            set { dateTimePicker_StartWeekTime = value; }
        }

        public MaskedTextBox MaskedTextBox_StartTime
        {
            get { return maskedTextBox_StartTime; }
            set { maskedTextBox_StartTime = value; }
        }

        public ComboBox ComboBox_AlarmHold
        {
            get { return comboBox_AlarmHold; }
            set { comboBox_AlarmHold = value; }
        }

        public ComboBox ComboBox_Send_burnout_alarm
        {
            get { return comboBox_Send_burnout_alarm; }
            set { comboBox_Send_burnout_alarm = value; }
        }

        public ComboBox ComboBox_StopSource
        {
            get { return comboBox_StopSource; }
            set { comboBox_StopSource = value; }
        }

        public ComboBox ComboBox_StopComb
        {
            get { return comboBox_StopComb; }
            set { comboBox_StopComb = value; }
        }

        public Button Button_StopLevel
        {
            get { return button_StopLevel; }
            set { button_StopLevel = value; }
        }

        public ComboBox ComboBox_StopAlarm
        {
            get { return comboBox_StopAlarm; }
            set { comboBox_StopAlarm = value; }
        }

        public DateTimePicker DateTimePicker_StopDate
        {
            get { return dateTimePicker_StopDate; }
            set { dateTimePicker_StopDate = value; }
        }

        public DateTimePicker DateTimePicker_StopDateTime
        {
            get { return dateTimePicker_StopDateTime; }
            set { dateTimePicker_StopDateTime = value; }
        }

        public GroupBox GroupBox_StopDayoftheweek
        {
            get { return groupBox_StopDayoftheweek; }
            set { groupBox_StopDayoftheweek = value; }
        }

        public CheckBox CheckBox_StopSUN
        {
            get { return checkBox_StopSUN; }
            set { checkBox_StopSUN = value; }
        }

        public CheckBox CheckBox_StopMON
        {
            get { return checkBox_StopMON; }
            set { checkBox_StopMON = value; }
        }

        public CheckBox CheckBox_StopTUE
        {
            get { return checkBox_StopTUE; }
            set { checkBox_StopTUE = value; }
        }

        public CheckBox CheckBox_StopWEN
        {
            get { return checkBox_StopWEN; }
            set { checkBox_StopWEN = value; }
        }

        public CheckBox CheckBox_StopTHU
        {
            get { return checkBox_StopTHU; }
            set { checkBox_StopTHU = value; }
        }

        public CheckBox CheckBox_StopFRI
        {
            get { return checkBox_StopFRI; }
            set { checkBox_StopFRI = value; }
        }

        public CheckBox CheckBox_StopSAT
        {
            get { return checkBox_StopSAT; }
            set { checkBox_StopSAT = value; }
        }

        public DateTimePicker DateTimePicker_StopWeekTime
        {
            get { return dateTimePicker_StopWeekTime; }
            set { dateTimePicker_StopWeekTime = value; }
        }

        public MaskedTextBox MaskedTextBox_StopTime
        {
            get { return maskedTextBox_StopTime; }
            set { maskedTextBox_StopTime = value; }
        }

        public Button Button_AlarmLevel
        {
            get { return button_AlarmLevel; }
            set { button_AlarmLevel = value; }
        }

        public ComboBox ComboBox_AlarmComb
        {
            get { return comboBox_AlarmComb; }
            set { comboBox_AlarmComb = value; }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// Creates the child controls first, then builds the manager with this control as its view,
        /// the decimal point from application settings, and Key.
        /// </summary>
        public ControlTrigger()
        {
            // この呼び出しはデザイナで必要です。
            InitializeComponent();
            Manager = ControllerManager.Builder.Instance
                .SetView(this)
                .SetDecimalPoint(Properties.Settings.Default.DecimalPoint)
                .Build(Key);

            // Manager must already exist here because its Logger is handed to the factory instance
            // looked up by ControllerFactoryTrigger. Manager.Set is then given that same factory
            // type.
            ControllerFactory.Instance(typeof(ControllerFactoryTrigger)).SetLogger(Manager.Logger);
            Manager.Set(typeof(ControllerFactoryTrigger));
        }
        #endregion

        #region 制御監視
        //＜条件＞
        #region ◆Event

        private void comboBox_StartSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every handler brackets its manager call with the wait cursor, so the pointer shows
            // busy while EventChange runs on the UI thread. The key names the setting that
            // changed, and the null and empty arguments are the same in every EventChange call
            // here.
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTSOURCE", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_StartComb_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTCOMB", null, "");
            Cursor = Cursors.Default;
        }

        private void button_StartLevel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTLEVEL", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_StartAlarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTALAR", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// All seven start day check boxes and the start week time picker send the same key,
        /// STARTWEEKPARAM. The manager is told only that the weekly schedule changed, not which
        /// day; ticking Monday and then Friday produces two identical calls.
        /// </summary>
        private void checkBox_StartSUN_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StartMON_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StartTUE_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StartWEN_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StartTHU_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StartFRI_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StartSAT_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void dateTimePicker_StartDate_ValueChanged(object sender, EventArgs e)
        {
            // While the calendar is open, value changes are ignored here and the date is reported
            // once from CloseUp instead. For example, DropDown sets the flag, clicking a day
            // raises ValueChanged which returns here, and CloseUp then sends STARTDATE and clears
            // the flag. Edits made in the closed picker are still reported one by one.
            if (DroppedDown) return;

            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTDATE", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The up-down start date-time picker reports under the same STARTDATE key as the calendar
        /// picker. It has no DroppedDown check because it opens no calendar.
        /// </summary>
        private void dateTimePicker_StartDateTime_ValueChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTDATE", null, "");
            Cursor = Cursors.Default;
        }

        private void dateTimePicker_StartWeekTime_ValueChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void maskedTextBox_StartTime_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedTextBox_StartTime_Enter(object sender, EventArgs e)
        {
            // Entering the box only notifies the manager through ForcusEnter with STARTTIME. The
            // value itself is sent later, on the Enter key or on Leave.
            Manager.ForcusEnter("STARTTIME", null);
        }

        private void maskedTextBox_StartTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key ('\r') commits the typed start time.
            if (e.KeyChar == '\r')
            {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange("STARTTIME", null, "");
                Cursor = Cursors.Default;
                // Hiding the focused box makes it lose focus, which raises Leave. SkipEvent is
                // true at that point, so Leave returns instead of sending STARTTIME a second time.
                // Showing the box again restores it, and the flag is cleared afterwards so a later
                // real focus loss is still reported.
                SkipEvent = true;
                maskedTextBox_StartTime.Visible = false;
                maskedTextBox_StartTime.Visible = true;
                SkipEvent = false;
                return;
            }
            // Any other key repeats the ForcusEnter call made on focus entry and does not commit
            // the value.
            Manager.ForcusEnter("STARTTIME", null);
        }

        private void maskedTextBox_StartTime_Leave(object sender, EventArgs e)
        {
            // Skipped only during the hide-and-show step of the Enter key path. Otherwise, leaving
            // the box commits whatever time was typed.
            if (SkipEvent) return;

            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTTIME", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_Repeat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("REPEAT", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Alarm hold and burnout choices are reported under their own keys, ALMHLD and BURN.
        /// </summary>
        private void comboBox_AlarmHold_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("ALMHLD", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_Send_burnout_alarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("BURN", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The stop handlers mirror the start ones with STOP keys. The stop date pickers share
        /// STOPDATE, and the stop days and week time share STOPWEEKPARAM.
        /// </summary>
        private void comboBox_StopSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPSOURCE", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_StopComb_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPCOMB", null, "");
            Cursor = Cursors.Default;
        }

        private void button_StopLevel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPLEVEL", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_StopAlarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPALAR", null, "");
            Cursor = Cursors.Default;
        }

        private void dateTimePicker_StopDate_ValueChanged(object sender, EventArgs e)
        {
            // Same calendar gating as the start date picker, using the shared DroppedDown flag.
            if (DroppedDown) return;

            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPDATE", null, "");
            Cursor = Cursors.Default;
        }

        private void dateTimePicker_StopDateTime_ValueChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPDATE", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Like the start days, every stop day box reports only STOPWEEKPARAM, so the manager must
        /// read all seven boxes to learn the new schedule.
        /// </summary>
        private void checkBox_StopSUN_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StopMON_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StopTUE_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StopWEN_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StopTHU_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StopFRI_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void checkBox_StopSAT_CheckedChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void dateTimePicker_StopWeekTime_ValueChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPWEEKPARAM", null, "");
            Cursor = Cursors.Default;
        }

        private void maskedTextBox_StopTime_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedTextBox_StopTime_Enter(object sender, EventArgs e)
        {
            Manager.ForcusEnter("STOPTIME", null);
        }

        private void maskedTextBox_StopTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Mirrors the start time key handling with STOPTIME. Enter commits the value and hides
            // and re-shows the box under SkipEvent; any other key calls ForcusEnter.
            if (e.KeyChar == '\r')
            {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange("STOPTIME", null, "");
                Cursor = Cursors.Default;
                SkipEvent = true;
                maskedTextBox_StopTime.Visible = false;
                maskedTextBox_StopTime.Visible = true;
                SkipEvent = false;
                return;
            }
            Manager.ForcusEnter("STOPTIME", null);
        }

        private void maskedTextBox_StopTime_Leave(object sender, EventArgs e)
        {
            // Skipped only while the Enter key path hides and re-shows the stop time box.
            if (SkipEvent) return;

            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPTIME", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The alarm frame's level button and combination box report ALMLEVEL and ALMCOMB.
        /// </summary>
        private void button_AlarmLevel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("ALMLEVEL", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_AlarmComb_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("ALMCOMB", null, "");
            Cursor = Cursors.Default;
        }

        private void dateTimePicker_StartDate_CloseUp(object sender, EventArgs e)
        {
            // The date chosen in the calendar is reported here, once, after the ValueChanged calls
            // raised while the calendar was open were skipped.
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STARTDATE", null, "");
            Cursor = Cursors.Default;
            // The flag is cleared only after EventChange returns. Any ValueChanged raised while
            // the manager runs is therefore still skipped, and the date is reported just once.
            DroppedDown = false;
        }

        private void dateTimePicker_StartDate_DropDown(object sender, EventArgs e)
        {
            // Marks the calendar as open, so ValueChanged stops reporting until CloseUp.
            DroppedDown = true;
        }

        private void dateTimePicker_StopDate_CloseUp(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("STOPDATE", null, "");
            Cursor = Cursors.Default;
            DroppedDown = false;
        }

        private void dateTimePicker_StopDate_DropDown(object sender, EventArgs e)
        {
            // Same as the start side: the stop date picker's ValueChanged is muted until its
            // CloseUp.
            DroppedDown = true;
        }


        #endregion

        #endregion

        #region コンポーネント デザイナで生成された定義

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal. The child controls in
            // Controls are released by the base Control.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every child control, suspends layout while building the tree, and resumes it at
        /// the end so layout runs once. Texts, positions and sizes come from the resource file
        /// through ApplyResources, keyed by each control's name. All combo boxes are DropDownList,
        /// so only list items can be chosen. Every event handler above is attached here. The two
        /// calendar date pickers are the only ones that also receive DropDown and CloseUp, and the
        /// masked time boxes receive Enter, KeyPress and Leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlTrigger));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_AlarmComb = new System.Windows.Forms.ComboBox();
            this.comboBox_Send_burnout_alarm = new System.Windows.Forms.ComboBox();
            this.comboBox_AlarmHold = new System.Windows.Forms.ComboBox();
            this.button_AlarmLevel = new System.Windows.Forms.Button();
            this.label_Send_burnout_alarm = new System.Windows.Forms.Label();
            this.label_AlarmHold = new System.Windows.Forms.Label();
            this.label_AlarmLevel = new System.Windows.Forms.Label();
            this.groupBox_TriggerSettings = new System.Windows.Forms.GroupBox();
            this.groupBox_StopSettings = new System.Windows.Forms.GroupBox();
            this.label_StopSource = new System.Windows.Forms.Label();
            this.comboBox_StopComb = new System.Windows.Forms.ComboBox();
            this.comboBox_StopSource = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel_Stop = new System.Windows.Forms.FlowLayoutPanel();
            this.button_StopLevel = new System.Windows.Forms.Button();
            this.comboBox_StopAlarm = new System.Windows.Forms.ComboBox();
            this.groupBox_StopDayoftheweek = new System.Windows.Forms.GroupBox();
            this.label_StopSAT = new System.Windows.Forms.Label();
            this.label_StopFRI = new System.Windows.Forms.Label();
            this.label_StopTHU = new System.Windows.Forms.Label();
            this.label_StopWEN = new System.Windows.Forms.Label();
            this.checkBox_StopSAT = new System.Windows.Forms.CheckBox();
            this.checkBox_StopFRI = new System.Windows.Forms.CheckBox();
            this.checkBox_StopTHU = new System.Windows.Forms.CheckBox();
            this.checkBox_StopWEN = new System.Windows.Forms.CheckBox();
            this.checkBox_StopTUE = new System.Windows.Forms.CheckBox();
            this.label_StopTUE = new System.Windows.Forms.Label();
            this.checkBox_StopMON = new System.Windows.Forms.CheckBox();
            this.label_StopMON = new System.Windows.Forms.Label();
            this.checkBox_StopSUN = new System.Windows.Forms.CheckBox();
            this.label_StopSUN = new System.Windows.Forms.Label();
            this.dateTimePicker_StopDateTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_StopDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_StopWeekTime = new System.Windows.Forms.DateTimePicker();
            this.maskedTextBox_StopTime = new System.Windows.Forms.MaskedTextBox();
            this.label_Repeat = new System.Windows.Forms.Label();
            this.comboBox_Repeat = new System.Windows.Forms.ComboBox();
            this.groupBox_StartSettings = new System.Windows.Forms.GroupBox();
            this.comboBox_StartSource = new System.Windows.Forms.ComboBox();
            this.comboBox_StartComb = new System.Windows.Forms.ComboBox();
            this.label_StartSource = new System.Windows.Forms.Label();
            this.flowLayoutPanel_Start = new System.Windows.Forms.FlowLayoutPanel();
            this.button_StartLevel = new System.Windows.Forms.Button();
            this.comboBox_StartAlarm = new System.Windows.Forms.ComboBox();
            this.groupBox_StartDayoftheweek = new System.Windows.Forms.GroupBox();
            this.label_StartSAT = new System.Windows.Forms.Label();
            this.label_StartFRI = new System.Windows.Forms.Label();
            this.label_StartTHU = new System.Windows.Forms.Label();
            this.label_StartWEN = new System.Windows.Forms.Label();
            this.checkBox_StartSAT = new System.Windows.Forms.CheckBox();
            this.checkBox_StartFRI = new System.Windows.Forms.CheckBox();
            this.checkBox_StartTHU = new System.Windows.Forms.CheckBox();
            this.checkBox_StartWEN = new System.Windows.Forms.CheckBox();
            this.checkBox_StartTUE = new System.Windows.Forms.CheckBox();
            this.label_StartTUE = new System.Windows.Forms.Label();
            this.checkBox_StartMON = new System.Windows.Forms.CheckBox();
            this.label_StartMON = new System.Windows.Forms.Label();
            this.checkBox_StartSUN = new System.Windows.Forms.CheckBox();
            this.label_StartSUN = new System.Windows.Forms.Label();
            this.dateTimePicker_StartDateTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_StartWeekTime = new System.Windows.Forms.DateTimePicker();
            this.maskedTextBox_StartTime = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox_TriggerSettings.SuspendLayout();
            this.groupBox_StopSettings.SuspendLayout();
            this.flowLayoutPanel_Stop.SuspendLayout();
            this.groupBox_StopDayoftheweek.SuspendLayout();
            this.groupBox_StartSettings.SuspendLayout();
            this.flowLayoutPanel_Start.SuspendLayout();
            this.groupBox_StartDayoftheweek.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboBox_AlarmComb);
            this.groupBox1.Controls.Add(this.comboBox_Send_burnout_alarm);
            this.groupBox1.Controls.Add(this.comboBox_AlarmHold);
            this.groupBox1.Controls.Add(this.button_AlarmLevel);
            this.groupBox1.Controls.Add(this.label_Send_burnout_alarm);
            this.groupBox1.Controls.Add(this.label_AlarmHold);
            this.groupBox1.Controls.Add(this.label_AlarmLevel);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBox_AlarmComb
            // 
            resources.ApplyResources(this.comboBox_AlarmComb, "comboBox_AlarmComb");
            this.comboBox_AlarmComb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AlarmComb.FormattingEnabled = true;
            this.comboBox_AlarmComb.Name = "comboBox_AlarmComb";
            this.comboBox_AlarmComb.SelectedIndexChanged += new System.EventHandler(this.comboBox_AlarmComb_SelectedIndexChanged);
            // 
            // comboBox_Send_burnout_alarm
            // 
            resources.ApplyResources(this.comboBox_Send_burnout_alarm, "comboBox_Send_burnout_alarm");
            this.comboBox_Send_burnout_alarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Send_burnout_alarm.FormattingEnabled = true;
            this.comboBox_Send_burnout_alarm.Name = "comboBox_Send_burnout_alarm";
            this.comboBox_Send_burnout_alarm.SelectedIndexChanged += new System.EventHandler(this.comboBox_Send_burnout_alarm_SelectedIndexChanged);
            // 
            // comboBox_AlarmHold
            // 
            resources.ApplyResources(this.comboBox_AlarmHold, "comboBox_AlarmHold");
            this.comboBox_AlarmHold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AlarmHold.FormattingEnabled = true;
            this.comboBox_AlarmHold.Name = "comboBox_AlarmHold";
            this.comboBox_AlarmHold.SelectedIndexChanged += new System.EventHandler(this.comboBox_AlarmHold_SelectedIndexChanged);
            // 
            // button_AlarmLevel
            // 
            resources.ApplyResources(this.button_AlarmLevel, "button_AlarmLevel");
            this.button_AlarmLevel.Name = "button_AlarmLevel";
            this.button_AlarmLevel.UseVisualStyleBackColor = true;
            this.button_AlarmLevel.Click += new System.EventHandler(this.button_AlarmLevel_Click);
            // 
            // label_Send_burnout_alarm
            // 
            resources.ApplyResources(this.label_Send_burnout_alarm, "label_Send_burnout_alarm");
            this.label_Send_burnout_alarm.Name = "label_Send_burnout_alarm";
            // 
            // label_AlarmHold
            // 
            resources.ApplyResources(this.label_AlarmHold, "label_AlarmHold");
            this.label_AlarmHold.Name = "label_AlarmHold";
            // 
            // label_AlarmLevel
            // 
            resources.ApplyResources(this.label_AlarmLevel, "label_AlarmLevel");
            this.label_AlarmLevel.Name = "label_AlarmLevel";
            // 
            // groupBox_TriggerSettings
            // 
            resources.ApplyResources(this.groupBox_TriggerSettings, "groupBox_TriggerSettings");
            this.groupBox_TriggerSettings.Controls.Add(this.groupBox_StopSettings);
            this.groupBox_TriggerSettings.Controls.Add(this.groupBox_StartSettings);
            this.groupBox_TriggerSettings.Name = "groupBox_TriggerSettings";
            this.groupBox_TriggerSettings.TabStop = false;
            // 
            // groupBox_StopSettings
            // 
            resources.ApplyResources(this.groupBox_StopSettings, "groupBox_StopSettings");
            this.groupBox_StopSettings.Controls.Add(this.label_StopSource);
            this.groupBox_StopSettings.Controls.Add(this.comboBox_StopComb);
            this.groupBox_StopSettings.Controls.Add(this.comboBox_StopSource);
            this.groupBox_StopSettings.Controls.Add(this.flowLayoutPanel_Stop);
            this.groupBox_StopSettings.Controls.Add(this.label_Repeat);
            this.groupBox_StopSettings.Controls.Add(this.comboBox_Repeat);
            this.groupBox_StopSettings.Name = "groupBox_StopSettings";
            this.groupBox_StopSettings.TabStop = false;
            // 
            // label_StopSource
            // 
            resources.ApplyResources(this.label_StopSource, "label_StopSource");
            this.label_StopSource.Name = "label_StopSource";
            // 
            // comboBox_StopComb
            // 
            resources.ApplyResources(this.comboBox_StopComb, "comboBox_StopComb");
            this.comboBox_StopComb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StopComb.FormattingEnabled = true;
            this.comboBox_StopComb.Name = "comboBox_StopComb";
            this.comboBox_StopComb.SelectedIndexChanged += new System.EventHandler(this.comboBox_StopComb_SelectedIndexChanged);
            // 
            // comboBox_StopSource
            // 
            resources.ApplyResources(this.comboBox_StopSource, "comboBox_StopSource");
            this.comboBox_StopSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StopSource.FormattingEnabled = true;
            this.comboBox_StopSource.Name = "comboBox_StopSource";
            this.comboBox_StopSource.SelectedIndexChanged += new System.EventHandler(this.comboBox_StopSource_SelectedIndexChanged);
            // 
            // flowLayoutPanel_Stop
            // 
            resources.ApplyResources(this.flowLayoutPanel_Stop, "flowLayoutPanel_Stop");
            this.flowLayoutPanel_Stop.Controls.Add(this.button_StopLevel);
            this.flowLayoutPanel_Stop.Controls.Add(this.comboBox_StopAlarm);
            this.flowLayoutPanel_Stop.Controls.Add(this.groupBox_StopDayoftheweek);
            this.flowLayoutPanel_Stop.Controls.Add(this.dateTimePicker_StopDateTime);
            this.flowLayoutPanel_Stop.Controls.Add(this.dateTimePicker_StopDate);
            this.flowLayoutPanel_Stop.Controls.Add(this.dateTimePicker_StopWeekTime);
            this.flowLayoutPanel_Stop.Controls.Add(this.maskedTextBox_StopTime);
            this.flowLayoutPanel_Stop.Name = "flowLayoutPanel_Stop";
            // 
            // button_StopLevel
            // 
            resources.ApplyResources(this.button_StopLevel, "button_StopLevel");
            this.button_StopLevel.Name = "button_StopLevel";
            this.button_StopLevel.UseVisualStyleBackColor = true;
            this.button_StopLevel.Click += new System.EventHandler(this.button_StopLevel_Click);
            // 
            // comboBox_StopAlarm
            // 
            resources.ApplyResources(this.comboBox_StopAlarm, "comboBox_StopAlarm");
            this.comboBox_StopAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StopAlarm.FormattingEnabled = true;
            this.comboBox_StopAlarm.Name = "comboBox_StopAlarm";
            this.comboBox_StopAlarm.SelectedIndexChanged += new System.EventHandler(this.comboBox_StopAlarm_SelectedIndexChanged);
            // 
            // groupBox_StopDayoftheweek
            // 
            resources.ApplyResources(this.groupBox_StopDayoftheweek, "groupBox_StopDayoftheweek");
            this.groupBox_StopDayoftheweek.Controls.Add(this.label_StopSAT);
            this.groupBox_StopDayoftheweek.Controls.Add(this.label_StopFRI);
            this.groupBox_StopDayoftheweek.Controls.Add(this.label_StopTHU);
            this.groupBox_StopDayoftheweek.Controls.Add(this.label_StopWEN);
            this.groupBox_StopDayoftheweek.Controls.Add(this.checkBox_StopSAT);
            this.groupBox_StopDayoftheweek.Controls.Add(this.checkBox_StopFRI);
            this.groupBox_StopDayoftheweek.Controls.Add(this.checkBox_StopTHU);
            this.groupBox_StopDayoftheweek.Controls.Add(this.checkBox_StopWEN);
            this.groupBox_StopDayoftheweek.Controls.Add(this.checkBox_StopTUE);
            this.groupBox_StopDayoftheweek.Controls.Add(this.label_StopTUE);
            this.groupBox_StopDayoftheweek.Controls.Add(this.checkBox_StopMON);
            this.groupBox_StopDayoftheweek.Controls.Add(this.label_StopMON);
            this.groupBox_StopDayoftheweek.Controls.Add(this.checkBox_StopSUN);
            this.groupBox_StopDayoftheweek.Controls.Add(this.label_StopSUN);
            this.groupBox_StopDayoftheweek.Name = "groupBox_StopDayoftheweek";
            this.groupBox_StopDayoftheweek.TabStop = false;
            // 
            // label_StopSAT
            // 
            resources.ApplyResources(this.label_StopSAT, "label_StopSAT");
            this.label_StopSAT.Name = "label_StopSAT";
            // 
            // label_StopFRI
            // 
            resources.ApplyResources(this.label_StopFRI, "label_StopFRI");
            this.label_StopFRI.Name = "label_StopFRI";
            // 
            // label_StopTHU
            // 
            resources.ApplyResources(this.label_StopTHU, "label_StopTHU");
            this.label_StopTHU.Name = "label_StopTHU";
            // 
            // label_StopWEN
            // 
            resources.ApplyResources(this.label_StopWEN, "label_StopWEN");
            this.label_StopWEN.Name = "label_StopWEN";
            // 
            // checkBox_StopSAT
            // 
            resources.ApplyResources(this.checkBox_StopSAT, "checkBox_StopSAT");
            this.checkBox_StopSAT.Name = "checkBox_StopSAT";
            this.checkBox_StopSAT.UseVisualStyleBackColor = true;
            this.checkBox_StopSAT.CheckedChanged += new System.EventHandler(this.checkBox_StopSAT_CheckedChanged);
            // 
            // checkBox_StopFRI
            // 
            resources.ApplyResources(this.checkBox_StopFRI, "checkBox_StopFRI");
            this.checkBox_StopFRI.Name = "checkBox_StopFRI";
            this.checkBox_StopFRI.UseVisualStyleBackColor = true;
            this.checkBox_StopFRI.CheckedChanged += new System.EventHandler(this.checkBox_StopFRI_CheckedChanged);
            // 
            // checkBox_StopTHU
            // 
            resources.ApplyResources(this.checkBox_StopTHU, "checkBox_StopTHU");
            this.checkBox_StopTHU.Name = "checkBox_StopTHU";
            this.checkBox_StopTHU.UseVisualStyleBackColor = true;
            this.checkBox_StopTHU.CheckedChanged += new System.EventHandler(this.checkBox_StopTHU_CheckedChanged);
            // 
            // checkBox_StopWEN
            // 
            resources.ApplyResources(this.checkBox_StopWEN, "checkBox_StopWEN");
            this.checkBox_StopWEN.Name = "checkBox_StopWEN";
            this.checkBox_StopWEN.UseVisualStyleBackColor = true;
            this.checkBox_StopWEN.CheckedChanged += new System.EventHandler(this.checkBox_StopWEN_CheckedChanged);
            // 
            // checkBox_StopTUE
            // 
            resources.ApplyResources(this.checkBox_StopTUE, "checkBox_StopTUE");
            this.checkBox_StopTUE.Name = "checkBox_StopTUE";
            this.checkBox_StopTUE.UseVisualStyleBackColor = true;
            this.checkBox_StopTUE.CheckedChanged += new System.EventHandler(this.checkBox_StopTUE_CheckedChanged);
            // 
            // label_StopTUE
            // 
            resources.ApplyResources(this.label_StopTUE, "label_StopTUE");
            this.label_StopTUE.Name = "label_StopTUE";
            // 
            // checkBox_StopMON
            // 
            resources.ApplyResources(this.checkBox_StopMON, "checkBox_StopMON");
            this.checkBox_StopMON.Name = "checkBox_StopMON";
            this.checkBox_StopMON.UseVisualStyleBackColor = true;
            this.checkBox_StopMON.CheckedChanged += new System.EventHandler(this.checkBox_StopMON_CheckedChanged);
            // 
            // label_StopMON
            // 
            resources.ApplyResources(this.label_StopMON, "label_StopMON");
            this.label_StopMON.Name = "label_StopMON";
            // 
            // checkBox_StopSUN
            // 
            resources.ApplyResources(this.checkBox_StopSUN, "checkBox_StopSUN");
            this.checkBox_StopSUN.Name = "checkBox_StopSUN";
            this.checkBox_StopSUN.UseVisualStyleBackColor = true;
            this.checkBox_StopSUN.CheckedChanged += new System.EventHandler(this.checkBox_StopSUN_CheckedChanged);
            // 
            // label_StopSUN
            // 
            resources.ApplyResources(this.label_StopSUN, "label_StopSUN");
            this.label_StopSUN.Name = "label_StopSUN";
            // 
            // dateTimePicker_StopDateTime
            // 
            resources.ApplyResources(this.dateTimePicker_StopDateTime, "dateTimePicker_StopDateTime");
            this.dateTimePicker_StopDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_StopDateTime.Name = "dateTimePicker_StopDateTime";
            this.dateTimePicker_StopDateTime.ShowUpDown = true;
            this.dateTimePicker_StopDateTime.ValueChanged += new System.EventHandler(this.dateTimePicker_StopDateTime_ValueChanged);
            // 
            // dateTimePicker_StopDate
            // 
            resources.ApplyResources(this.dateTimePicker_StopDate, "dateTimePicker_StopDate");
            this.dateTimePicker_StopDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_StopDate.MaxDate = new System.DateTime(2035, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker_StopDate.Name = "dateTimePicker_StopDate";
            this.dateTimePicker_StopDate.CloseUp += new System.EventHandler(this.dateTimePicker_StopDate_CloseUp);
            this.dateTimePicker_StopDate.ValueChanged += new System.EventHandler(this.dateTimePicker_StopDate_ValueChanged);
            this.dateTimePicker_StopDate.DropDown += new System.EventHandler(this.dateTimePicker_StopDate_DropDown);
            // 
            // dateTimePicker_StopWeekTime
            // 
            resources.ApplyResources(this.dateTimePicker_StopWeekTime, "dateTimePicker_StopWeekTime");
            this.dateTimePicker_StopWeekTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_StopWeekTime.Name = "dateTimePicker_StopWeekTime";
            this.dateTimePicker_StopWeekTime.ShowUpDown = true;
            this.dateTimePicker_StopWeekTime.ValueChanged += new System.EventHandler(this.dateTimePicker_StopWeekTime_ValueChanged);
            // 
            // maskedTextBox_StopTime
            // 
            resources.ApplyResources(this.maskedTextBox_StopTime, "maskedTextBox_StopTime");
            this.maskedTextBox_StopTime.Name = "maskedTextBox_StopTime";
            this.maskedTextBox_StopTime.TextChanged += new System.EventHandler(this.maskedTextBox_StopTime_TextChanged);
            this.maskedTextBox_StopTime.Enter += new System.EventHandler(this.maskedTextBox_StopTime_Enter);
            this.maskedTextBox_StopTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_StopTime_KeyPress);
            this.maskedTextBox_StopTime.Leave += new System.EventHandler(this.maskedTextBox_StopTime_Leave);
            // 
            // label_Repeat
            // 
            resources.ApplyResources(this.label_Repeat, "label_Repeat");
            this.label_Repeat.Name = "label_Repeat";
            // 
            // comboBox_Repeat
            // 
            resources.ApplyResources(this.comboBox_Repeat, "comboBox_Repeat");
            this.comboBox_Repeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Repeat.FormattingEnabled = true;
            this.comboBox_Repeat.Name = "comboBox_Repeat";
            this.comboBox_Repeat.SelectedIndexChanged += new System.EventHandler(this.comboBox_Repeat_SelectedIndexChanged);
            // 
            // groupBox_StartSettings
            // 
            resources.ApplyResources(this.groupBox_StartSettings, "groupBox_StartSettings");
            this.groupBox_StartSettings.Controls.Add(this.comboBox_StartSource);
            this.groupBox_StartSettings.Controls.Add(this.comboBox_StartComb);
            this.groupBox_StartSettings.Controls.Add(this.label_StartSource);
            this.groupBox_StartSettings.Controls.Add(this.flowLayoutPanel_Start);
            this.groupBox_StartSettings.Name = "groupBox_StartSettings";
            this.groupBox_StartSettings.TabStop = false;
            // 
            // comboBox_StartSource
            // 
            resources.ApplyResources(this.comboBox_StartSource, "comboBox_StartSource");
            this.comboBox_StartSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StartSource.FormattingEnabled = true;
            this.comboBox_StartSource.Name = "comboBox_StartSource";
            this.comboBox_StartSource.SelectedIndexChanged += new System.EventHandler(this.comboBox_StartSource_SelectedIndexChanged);
            // 
            // comboBox_StartComb
            // 
            resources.ApplyResources(this.comboBox_StartComb, "comboBox_StartComb");
            this.comboBox_StartComb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StartComb.FormattingEnabled = true;
            this.comboBox_StartComb.Name = "comboBox_StartComb";
            this.comboBox_StartComb.SelectedIndexChanged += new System.EventHandler(this.comboBox_StartComb_SelectedIndexChanged);
            // 
            // label_StartSource
            // 
            resources.ApplyResources(this.label_StartSource, "label_StartSource");
            this.label_StartSource.Name = "label_StartSource";
            // 
            // flowLayoutPanel_Start
            // 
            resources.ApplyResources(this.flowLayoutPanel_Start, "flowLayoutPanel_Start");
            this.flowLayoutPanel_Start.Controls.Add(this.button_StartLevel);
            this.flowLayoutPanel_Start.Controls.Add(this.comboBox_StartAlarm);
            this.flowLayoutPanel_Start.Controls.Add(this.groupBox_StartDayoftheweek);
            this.flowLayoutPanel_Start.Controls.Add(this.dateTimePicker_StartDateTime);
            this.flowLayoutPanel_Start.Controls.Add(this.dateTimePicker_StartDate);
            this.flowLayoutPanel_Start.Controls.Add(this.dateTimePicker_StartWeekTime);
            this.flowLayoutPanel_Start.Controls.Add(this.maskedTextBox_StartTime);
            this.flowLayoutPanel_Start.Name = "flowLayoutPanel_Start";
            // 
            // button_StartLevel
            // 
            resources.ApplyResources(this.button_StartLevel, "button_StartLevel");
            this.button_StartLevel.Name = "button_StartLevel";
            this.button_StartLevel.UseVisualStyleBackColor = true;
            this.button_StartLevel.Click += new System.EventHandler(this.button_StartLevel_Click);
            // 
            // comboBox_StartAlarm
            // 
            resources.ApplyResources(this.comboBox_StartAlarm, "comboBox_StartAlarm");
            this.comboBox_StartAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StartAlarm.FormattingEnabled = true;
            this.comboBox_StartAlarm.Name = "comboBox_StartAlarm";
            this.comboBox_StartAlarm.SelectedIndexChanged += new System.EventHandler(this.comboBox_StartAlarm_SelectedIndexChanged);
            // 
            // groupBox_StartDayoftheweek
            // 
            resources.ApplyResources(this.groupBox_StartDayoftheweek, "groupBox_StartDayoftheweek");
            this.groupBox_StartDayoftheweek.Controls.Add(this.label_StartSAT);
            this.groupBox_StartDayoftheweek.Controls.Add(this.label_StartFRI);
            this.groupBox_StartDayoftheweek.Controls.Add(this.label_StartTHU);
            this.groupBox_StartDayoftheweek.Controls.Add(this.label_StartWEN);
            this.groupBox_StartDayoftheweek.Controls.Add(this.checkBox_StartSAT);
            this.groupBox_StartDayoftheweek.Controls.Add(this.checkBox_StartFRI);
            this.groupBox_StartDayoftheweek.Controls.Add(this.checkBox_StartTHU);
            this.groupBox_StartDayoftheweek.Controls.Add(this.checkBox_StartWEN);
            this.groupBox_StartDayoftheweek.Controls.Add(this.checkBox_StartTUE);
            this.groupBox_StartDayoftheweek.Controls.Add(this.label_StartTUE);
            this.groupBox_StartDayoftheweek.Controls.Add(this.checkBox_StartMON);
            this.groupBox_StartDayoftheweek.Controls.Add(this.label_StartMON);
            this.groupBox_StartDayoftheweek.Controls.Add(this.checkBox_StartSUN);
            this.groupBox_StartDayoftheweek.Controls.Add(this.label_StartSUN);
            this.groupBox_StartDayoftheweek.Name = "groupBox_StartDayoftheweek";
            this.groupBox_StartDayoftheweek.TabStop = false;
            // 
            // label_StartSAT
            // 
            resources.ApplyResources(this.label_StartSAT, "label_StartSAT");
            this.label_StartSAT.Name = "label_StartSAT";
            // 
            // label_StartFRI
            // 
            resources.ApplyResources(this.label_StartFRI, "label_StartFRI");
            this.label_StartFRI.Name = "label_StartFRI";
            // 
            // label_StartTHU
            // 
            resources.ApplyResources(this.label_StartTHU, "label_StartTHU");
            this.label_StartTHU.Name = "label_StartTHU";
            // 
            // label_StartWEN
            // 
            resources.ApplyResources(this.label_StartWEN, "label_StartWEN");
            this.label_StartWEN.Name = "label_StartWEN";
            // 
            // checkBox_StartSAT
            // 
            resources.ApplyResources(this.checkBox_StartSAT, "checkBox_StartSAT");
            this.checkBox_StartSAT.Name = "checkBox_StartSAT";
            this.checkBox_StartSAT.UseVisualStyleBackColor = true;
            this.checkBox_StartSAT.CheckedChanged += new System.EventHandler(this.checkBox_StartSAT_CheckedChanged);
            // 
            // checkBox_StartFRI
            // 
            resources.ApplyResources(this.checkBox_StartFRI, "checkBox_StartFRI");
            this.checkBox_StartFRI.Name = "checkBox_StartFRI";
            this.checkBox_StartFRI.UseVisualStyleBackColor = true;
            this.checkBox_StartFRI.CheckedChanged += new System.EventHandler(this.checkBox_StartFRI_CheckedChanged);
            // 
            // checkBox_StartTHU
            // 
            resources.ApplyResources(this.checkBox_StartTHU, "checkBox_StartTHU");
            this.checkBox_StartTHU.Name = "checkBox_StartTHU";
            this.checkBox_StartTHU.UseVisualStyleBackColor = true;
            this.checkBox_StartTHU.CheckedChanged += new System.EventHandler(this.checkBox_StartTHU_CheckedChanged);
            // 
            // checkBox_StartWEN
            // 
            resources.ApplyResources(this.checkBox_StartWEN, "checkBox_StartWEN");
            this.checkBox_StartWEN.Name = "checkBox_StartWEN";
            this.checkBox_StartWEN.UseVisualStyleBackColor = true;
            this.checkBox_StartWEN.CheckedChanged += new System.EventHandler(this.checkBox_StartWEN_CheckedChanged);
            // 
            // checkBox_StartTUE
            // 
            resources.ApplyResources(this.checkBox_StartTUE, "checkBox_StartTUE");
            this.checkBox_StartTUE.Name = "checkBox_StartTUE";
            this.checkBox_StartTUE.UseVisualStyleBackColor = true;
            this.checkBox_StartTUE.CheckedChanged += new System.EventHandler(this.checkBox_StartTUE_CheckedChanged);
            // 
            // label_StartTUE
            // 
            resources.ApplyResources(this.label_StartTUE, "label_StartTUE");
            this.label_StartTUE.Name = "label_StartTUE";
            // 
            // checkBox_StartMON
            // 
            resources.ApplyResources(this.checkBox_StartMON, "checkBox_StartMON");
            this.checkBox_StartMON.Name = "checkBox_StartMON";
            this.checkBox_StartMON.UseVisualStyleBackColor = true;
            this.checkBox_StartMON.CheckedChanged += new System.EventHandler(this.checkBox_StartMON_CheckedChanged);
            // 
            // label_StartMON
            // 
            resources.ApplyResources(this.label_StartMON, "label_StartMON");
            this.label_StartMON.Name = "label_StartMON";
            // 
            // checkBox_StartSUN
            // 
            resources.ApplyResources(this.checkBox_StartSUN, "checkBox_StartSUN");
            this.checkBox_StartSUN.Name = "checkBox_StartSUN";
            this.checkBox_StartSUN.UseVisualStyleBackColor = true;
            this.checkBox_StartSUN.CheckedChanged += new System.EventHandler(this.checkBox_StartSUN_CheckedChanged);
            // 
            // label_StartSUN
            // 
            resources.ApplyResources(this.label_StartSUN, "label_StartSUN");
            this.label_StartSUN.Name = "label_StartSUN";
            // 
            // dateTimePicker_StartDateTime
            // 
            resources.ApplyResources(this.dateTimePicker_StartDateTime, "dateTimePicker_StartDateTime");
            this.dateTimePicker_StartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_StartDateTime.Name = "dateTimePicker_StartDateTime";
            this.dateTimePicker_StartDateTime.ShowUpDown = true;
            this.dateTimePicker_StartDateTime.ValueChanged += new System.EventHandler(this.dateTimePicker_StartDateTime_ValueChanged);
            // 
            // dateTimePicker_StartDate
            // 
            resources.ApplyResources(this.dateTimePicker_StartDate, "dateTimePicker_StartDate");
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_StartDate.MaxDate = new System.DateTime(2035, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.CloseUp += new System.EventHandler(this.dateTimePicker_StartDate_CloseUp);
            this.dateTimePicker_StartDate.ValueChanged += new System.EventHandler(this.dateTimePicker_StartDate_ValueChanged);
            this.dateTimePicker_StartDate.DropDown += new System.EventHandler(this.dateTimePicker_StartDate_DropDown);
            // 
            // dateTimePicker_StartWeekTime
            // 
            resources.ApplyResources(this.dateTimePicker_StartWeekTime, "dateTimePicker_StartWeekTime");
            this.dateTimePicker_StartWeekTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_StartWeekTime.Name = "dateTimePicker_StartWeekTime";
            this.dateTimePicker_StartWeekTime.ShowUpDown = true;
            this.dateTimePicker_StartWeekTime.ValueChanged += new System.EventHandler(this.dateTimePicker_StartWeekTime_ValueChanged);
            // 
            // maskedTextBox_StartTime
            // 
            resources.ApplyResources(this.maskedTextBox_StartTime, "maskedTextBox_StartTime");
            this.maskedTextBox_StartTime.Name = "maskedTextBox_StartTime";
            this.maskedTextBox_StartTime.TextChanged += new System.EventHandler(this.maskedTextBox_StartTime_TextChanged);
            this.maskedTextBox_StartTime.Enter += new System.EventHandler(this.maskedTextBox_StartTime_Enter);
            this.maskedTextBox_StartTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_StartTime_KeyPress);
            this.maskedTextBox_StartTime.Leave += new System.EventHandler(this.maskedTextBox_StartTime_Leave);
            // 
            // ControlTrigger
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_TriggerSettings);
            this.Name = "ControlTrigger";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_TriggerSettings.ResumeLayout(false);
            this.groupBox_StopSettings.ResumeLayout(false);
            this.groupBox_StopSettings.PerformLayout();
            this.flowLayoutPanel_Stop.ResumeLayout(false);
            this.flowLayoutPanel_Stop.PerformLayout();
            this.groupBox_StopDayoftheweek.ResumeLayout(false);
            this.groupBox_StopDayoftheweek.PerformLayout();
            this.groupBox_StartSettings.ResumeLayout(false);
            this.groupBox_StartSettings.PerformLayout();
            this.flowLayoutPanel_Start.ResumeLayout(false);
            this.flowLayoutPanel_Start.PerformLayout();
            this.groupBox_StartDayoftheweek.ResumeLayout(false);
            this.groupBox_StartDayoftheweek.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
