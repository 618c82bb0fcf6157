/*
 * Implements the user control for the data-recording settings: record format, sampling, ring/relay
 * capture and backup. The constructor builds a ControllerManager keyed "DATA" that is given this
 * view and the saved decimal-point setting, then registers ControllerFactoryData with it. After
 * that, each handler only forwards a string key to the manager: EventChange to apply a value,
 * ForcusEnter when an editable box gains focus or receives a key. The text boxes commit either on
 * Return or on Leave, and SkipEvent keeps the pair from committing twice. The public properties at
 * the end expose the designer's controls so code outside this class can read and fill them.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow {
    public partial class ControlData : UserControl {
        /// <summary>
        /// Built in the constructor; every handler below calls through it without a null check.
        /// </summary>
        public ControllerManager Manager { get; set; }
        /// <summary>
        /// True only while a Return handler clears ActiveControl. The Leave handlers return early
        /// while it is set.
        /// </summary>
        public bool SkipEvent { get; set; }
        /// <summary>
        /// The initializer runs before the constructor body, so Build receives "DATA". Changing Key
        /// later does not rebuild Manager.
        /// </summary>
        public string Key { get; set; } = "DATA";
        public ControlData() {
            // Must run before the builder gets this view, because the control fields are created
            // here.
            InitializeComponent();

            // The builder is given the view and the decimal-point setting before Build(Key)
            // produces the manager stored in Manager.
            Manager = ControllerManager.Builder.Instance
                .SetView(this)
                .SetDecimalPoint(Properties.Settings.Default.DecimalPoint)
                .Build(Key);

            // The factory instance for ControllerFactoryData receives the manager's logger before
            // Manager.Set is called with the same type.
            ControllerFactory.Instance(typeof(ControllerFactoryData)).SetLogger(Manager.Logger);
            Manager.Set(typeof(ControllerFactoryData));
        }

        /// <summary>
        /// SelectedIndexChanged fires for code-driven index changes as well as user picks. The wait
        /// cursor on this control covers the synchronous EventChange call for "SAMP". The other
        /// combo handlers follow the same pattern with their own keys.
        /// </summary>
        private void comboBox_Sampling_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("SAMP", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_External_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("EXT", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_FileType_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("FORMAT", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_NameType_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("NAME", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_ACLineFilter_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("ACLINEFILTER", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The button and the read-only folder box use different keys: the click sends
        /// "BUTTON_CAPT", and a later change to textBox_Folder's text sends "CAPT".
        /// </summary>
        private void button_SelectFolder_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("BUTTON_CAPT", null, "");
            Cursor = Cursors.Default;
        }

        private void comboBox_RingRelayCapt_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("RINGRELAY", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Typing does not commit the ring points. The value is committed by the Return key or
        /// Leave handlers below.
        /// </summary>
        private void textBox_RingPoints_TextChanged(object sender, EventArgs e) {
        }

        private void comboBox_RelayMode_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("RELAYM", null, "");
            Cursor = Cursors.Default;
        }

        private void textBox_RelayCapa_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Sends "BACKUPINTERVAL".
        /// </summary>
        private void comboBox_BackupInterval_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("BACKUPINTERVAL", null, "");
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Sends "BACKUPDEST". The backup folder text box below commits with this same key.
        /// </summary>
        private void comboBox_BackupDistination_SelectedIndexChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("BACKUPDEST", null, "");
            Cursor = Cursors.Default;
        }

        private void textBox_BackupFolder_TextChanged(object sender, EventArgs e) {
        }

        private void maskedTextBox_RelayTime_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// The box is read-only and not a tab stop, so the user cannot type into it. Its text only
        /// changes when code assigns it, and each such assignment raises "CAPT".
        /// </summary>
        private void textBox_Folder_TextChanged(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("CAPT", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the sampling items just before the list opens. The controller stored under
        /// "SAMP" is cast through object to ControllerComboDataSamp. If it is another type, the
        /// cast throws InvalidCastException.
        /// </summary>
        private void comboBox_Sampling_DropDown(object sender, EventArgs e) {
            ((ControllerComboDataSamp)(object)Manager.GetController("SAMP", null)).CreateComboItem();
        }

        /// <summary>
        /// Reports focus on the ring-points box under "RING".
        /// </summary>
        private void textBox_RingPoints_Enter(object sender, EventArgs e) {
            Manager.ForcusEnter("RING", null);
        }
        /// <summary>
        /// Return commits "RING" once, then clears ActiveControl to drop focus. Clearing it raises
        /// Leave synchronously, and Leave sees SkipEvent true and returns. Trace: type 500 and
        /// press Return, EventChange("RING") runs once, focus leaves, Leave returns early, and
        /// SkipEvent is reset to false. Any other key reports focus again through ForcusEnter.
        /// </summary>
        private void textBox_RingPoints_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Return) {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange("RING", null, "");
                Cursor = Cursors.Default;
                SkipEvent = true;
                ActiveControl = null;
                SkipEvent = false;
            } else {
                Manager.ForcusEnter("RING", null);
            }

        }
        /// <summary>
        /// Commits when focus moves away by Tab or click. After a Return commit, SkipEvent makes
        /// this return without a second EventChange.
        /// </summary>
        private void textBox_RingPoints_Leave(object sender, EventArgs e) {
            if (SkipEvent) {
                return;
            }
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("RING", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reports focus under "RELAYT".
        /// </summary>
        private void maskedTextBox_RelayTime_Enter(object sender, EventArgs e) {
            Manager.ForcusEnter("RELAYT", null);
        }
        /// <summary>
        /// Same Return/Leave pairing as the ring-points box, keyed "RELAYT". The designer sets the
        /// box's ValidatingType to DateTime.
        /// </summary>
        private void maskedTextBox_RelayTime_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Return) {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange("RELAYT", null, "");
                Cursor = Cursors.Default;
                SkipEvent = true;
                ActiveControl = null;
                SkipEvent = false;
            } else {
                Manager.ForcusEnter("RELAYT", null);
            }
        }
        /// <summary>
        /// Commit on focus loss for "RELAYT", skipped while SkipEvent is set.
        /// </summary>
        private void maskedTextBox_RelayTime_Leave(object sender, EventArgs e) {
            if (SkipEvent) {
                return;
            }
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("RELAYT", null, "");
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reports focus under "RELAYC".
        /// </summary>
        private void textBox_RelayCapa_Enter(object sender, EventArgs e) {
            Manager.ForcusEnter("RELAYC", null);
        }
        /// <summary>
        /// Same Return pattern as above, keyed "RELAYC".
        /// </summary>
        private void textBox_RelayCapa_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Return) {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange("RELAYC", null, "");
                Cursor = Cursors.Default;
                SkipEvent = true;
                ActiveControl = null;
                SkipEvent = false;
            } else {
                Manager.ForcusEnter("RELAYC", null);
            }
        }
        /// <summary>
        /// Commit on focus loss for "RELAYC", skipped while SkipEvent is set.
        /// </summary>
        private void textBox_RelayCapa_Leave(object sender, EventArgs e) {
            if (SkipEvent) {
                return;
            }
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("RELAYC", null, "");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Focus is reported under "BACKUPFOLDER", but commits below use "BACKUPDEST".
        /// </summary>
        private void textBox_BackupFolder_Enter(object sender, EventArgs e) {
            Manager.ForcusEnter("BACKUPFOLDER", null);
        }
        /// <summary>
        /// Return commits with "BACKUPDEST", the same key the destination combo sends, then
        /// suppresses Leave through SkipEvent.
        /// </summary>
        private void textBox_BackupFolder_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Return) {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange("BACKUPDEST", null, "");
                Cursor = Cursors.Default;
                SkipEvent = true;
                ActiveControl = null;
                SkipEvent = false;
            } else {
                Manager.ForcusEnter("BACKUPFOLDER", null);
            }

        }
        /// <summary>
        /// Commit on focus loss, also with "BACKUPDEST".
        /// </summary>
        private void textBox_BackupFolder_Leave(object sender, EventArgs e) {
            if (SkipEvent) {
                return;
            }
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("BACKUPDEST", null, "");
            Cursor = Cursors.Default;
        }
        #region Getter

        /// <summary>
        /// Each property wraps a designer field. A setter only replaces the field: the control
        /// already added to its parent's Controls collection stays in place and keeps its event
        /// handlers.
        /// </summary>
        public ComboBox ComboBox_Sampling { get => comboBox_Sampling; set => comboBox_Sampling = value; }
        public ComboBox ComboBox_External { get => comboBox_External; set => comboBox_External = value; }
        public ComboBox ComboBox_FileType { get => comboBox_FileType; set => comboBox_FileType = value; }
        public ComboBox ComboBox_NameType { get => comboBox_NameType; set => comboBox_NameType = value; }
        public TextBox TextBox_Folder { get => textBox_Folder; set => textBox_Folder = value; }
        public Button Button_SelectFolder { get => button_SelectFolder; set => button_SelectFolder = value; }
        public ComboBox ComboBox_ACLineFilter { get => comboBox_ACLineFilter; set => comboBox_ACLineFilter = value; }
        public TextBox TextBox_Capacity { get => textBox_Capacity; set => textBox_Capacity = value; }
        public Label Label_Time { get => label_Time; set => label_Time = value; }
        public ComboBox ComboBox_RingRelayCapt { get => comboBox_RingRelayCapt; set => comboBox_RingRelayCapt = value; }
        public TextBoxNum TextBox_RingPoints { get => textBox_RingPoints; set => textBox_RingPoints = value; }
        public Label Label_RingCaptTime { get => label_RingCaptTime; set => label_RingCaptTime = value; }
        /// <summary>
        /// Returns the same field as Label_RingCaptTime, so both properties read and write one
        /// label.
        /// </summary>
        public Label Label_RingCaptTime1 { get => label_RingCaptTime; set => label_RingCaptTime = value; }
        public ComboBox ComboBox_RelayMode { get => comboBox_RelayMode; set => comboBox_RelayMode = value; }
        public TextBoxNum TextBox_RelayCapa { get => textBox_RelayCapa; set => textBox_RelayCapa = value; }
        public MaskedTextBox MaskedTextBox_RelayTime { get => maskedTextBox_RelayTime; set => maskedTextBox_RelayTime = value; }
        public ComboBox ComboBox_BackupInterval { get => comboBox_BackupInterval; set => comboBox_BackupInterval = value; }
        public ComboBox ComboBox_BackupDistination { get => comboBox_BackupDistination; set => comboBox_BackupDistination = value; }
        public TextBox TextBox_BackupFolder { get => textBox_BackupFolder; set => textBox_BackupFolder = value; }
        public Label Label_Sampling { get => label_Sampling; set => label_Sampling = value; }
        public Label Label_External { get => label_External; set => label_External = value; }
        public Label Label_FileType { get => label_FileType; set => label_FileType = value; }
        public Label Label_NameType { get => label_NameType; set => label_NameType = value; }
        public Label Label_Folder { get => label_Folder; set => label_Folder = value; }
        public Label Label_ACLineFilter { get => label_ACLineFilter; set => label_ACLineFilter = value; }
        public Label Label_RecTime { get => label_RecTime; set => label_RecTime = value; }
        public Label Label_FreeCapacity { get => label_FreeCapacity; set => label_FreeCapacity = value; }
        public Label Label_FastestInterval { get => label_FastestInterval; set => label_FastestInterval = value; }
        public Label Label_Interval { get => label_Interval; set => label_Interval = value; }
        public Label Label_RingPoints { get => label_RingPoints; set => label_RingPoints = value; }
        public Label Label_RingTime { get => label_RingTime; set => label_RingTime = value; }
        public Label Label_RelayMode { get => label_RelayMode; set => label_RelayMode = value; }
        /// <summary>
        /// Returns the same field as Label_RingTime.
        /// </summary>
        public Label Label_RingTime1 { get => label_RingTime; set => label_RingTime = value; }
        public Label Label_RelayCapa { get => label_RelayCapa; set => label_RelayCapa = value; }
        public Label Label_RelayTime { get => label_RelayTime; set => label_RelayTime = value; }
        public Label Label_RelayCapaUnit { get => label_RelayCapaUnit; set => label_RelayCapaUnit = value; }
        /// <summary>
        /// The only group box exposed here; the ring/relay and record group boxes have no property.
        /// </summary>
        public GroupBox GroupBox_BuckupSettings { get => groupBox_BuckupSettings; set => groupBox_BuckupSettings = value; }
        public Label Label_RelayLimit { get => label_RelayLimit; set => label_RelayLimit = value; }
        public Label Label_RingLimit { get => label_RingLimit; set => label_RingLimit = value; }
        public Label Label_RelayCapaTime { get => label_RelayCapaTime; set => label_RelayCapaTime = value; }
        public Label Label_RelayTimeCapa { get => label_RelayTimeCapa; set => label_RelayTimeCapa = value; }
        public Label Label_TimeCapa { get => label_TimeCapa; set => label_TimeCapa = value; }
        public Label Label_CapaTime { get => label_CapaTime; set => label_CapaTime = value; }
        #endregion Getter
    }
}
