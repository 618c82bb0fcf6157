/*
 * A settings dialog with five tabs, in which the first tab shows a channel grid whose columns come
 * from an object picked in the CH Select combo box. The constructor builds the controls, renames
 * the tabs and fills the combo box. Choosing an entry clears the grid, creates a matching Abs
 * object and adds each of its columns in order. Cell events open combo drop-downs with F4 and
 * start text editing with F2, and a content click runs Exec on the entry of abs.columns at the
 * clicked index. The combo editing control is held from EditingControlShowing until CellEndEdit so
 * that its handler can be detached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SettingWindow
{
    public class Settings : Form
    {
        private TabControl tabControl_Setttings;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Button button_Cancel;
        private Button button_OK;
        /// <summary>
        /// クラスの参照用
        /// </summary>
        Abs abs = null;
        /// <summary>
        /// ComboBoxを強制的に開くためインスタンス化
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewComboBox = null;
        private DataGridView dataGridView_CHList;
        private ComboBox comboBox_CHSelect;
        private Label label_CHSelect;
        private GroupBox groupBox_RecordSettings;
        private ComboBox comboBox_Sampling;
        private Label label_Sampling;
        private ComboBox comboBox_FileType;
        private Label label_FileType;
        private ComboBox comboBox_NameType;
        private Label label_NameType;
        private GroupBox groupBox_RingRelay;
        private ComboBox comboBox2;
        private Label label_External;
        private Button button_SelectFolder;
        private TextBox textBox_Folder;
        private Label label_Folder;
        private Label label_RingCaptTime;
        private Label label_RingTime;
        private TextBox textBox_RingPoints;
        private Label label_RingPoints;
        private ComboBox comboBox_RingRelayCapt;
        private Label label_RingRelayCapture;
        private Label label_RelayTime;
        private DateTimePicker dateTimePicker_RelayTime;
        private ComboBox comboBox_RelayMode;
        private Label label_RelayMode;
        private GroupBox groupBox_BuckupSettings;
        private ComboBox comboBox_ACLineFilter;
        private Label label_ACLineFilter;
        private ComboBox comboBox_BackupInterval;
        private Label label_BackupInterval;
        private ComboBox comboBox_BackupDistination;
        private Label label_BackupDistination;
        private Label label_SaveFolder;
        private TextBox textBox1;
        private GroupBox groupBox_TriggerSettings;
        private ComboBox comboBox_StartSource;
        private Label label_StartSource;
        private Button button_StopLevel;
        private Label label_StopLevel;
        private ComboBox comboBox_StopSource;
        private Label label_StopSource;
        private Button button_StartLevel;
        private Label label_StartLevel;
        private ComboBox comboBox_Repeat;
        private Label label_Repeat;
        /// <summary>
        /// Designer component container; Dispose releases it when the form is disposed from code.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Settings()
        {
            InitializeComponent();
            // Init must follow InitializeComponent because the tab pages it renames are created
            // there.
            Init();
            // Only the items are added and no index is selected, so the grid stays without columns
            // until the user picks a channel type.
            SetComboBoxCh();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // A caller using ShowDialog receives OK; Cancel relies instead on the
            // DialogResult.Cancel set on button_Cancel in the designer.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Init()
        {
            // Indexes 0 to 4 follow the order in which the tab pages are added to the TabControl,
            // and these texts replace the designer's placeholder "tabPageN" texts.
            tabControl_Setttings.TabPages[0].Text = "AMP Setting";
            tabControl_Setttings.TabPages[1].Text = "DATA Setting";
            tabControl_Setttings.TabPages[2].Text = "TRIG Setting";
            tabControl_Setttings.TabPages[3].Text = "I/F Setting";
            tabControl_Setttings.TabPages[4].Text = "OTHER Setting";

        }

        private void SetComboBoxCh()
        {
            comboBox_CHSelect.Items.Clear();
            comboBox_CHSelect.Items.Add("Analog");
            comboBox_CHSelect.Items.Add("Logic");
            comboBox_CHSelect.Items.Add("Pulse");
        }

        private void dataGridView_CHList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid column index is used directly as an index into abs.columns, so it matches
            // only because SelectedIndexChanged adds the grid columns in the same order as
            // abs.columns.
            abs.columns[e.ColumnIndex].Exec();
        }

        private void dataGridView_CHList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgvSender = (DataGridView)sender;
            if (dgvSender.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                // F4 drops down the list of the combo cell as soon as it is entered, so the user
                // needs no second click to open it.
                SendKeys.Send("{F4}");
            }
        }

        private void dataGridView_CHList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgvSender = sender as DataGridView;
            // The row header cell reports ColumnIndex -1, which cannot index Columns, so it is
            // skipped.
            if (e.ColumnIndex < 0 == false)
            {
                if (dgvSender.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
                {
                    // F2 puts the clicked text cell straight into edit mode.
                    SendKeys.Send("{F2}");
                }

            }

        }

        private void dataGridView_CHList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                DataGridView dgvCHList = (DataGridView)sender;
                if (dgvCHList.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
                {
                    // The grid can reuse the same editing control for later edits, so the handler
                    // attached here is removed in CellEndEdit; if it were left attached, each
                    // later edit would add another subscription and one change would be reported
                    // several times.
                    dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                    dataGridViewComboBox.SelectedIndexChanged += new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
                }
            }
        }

        private void dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl c = (DataGridViewComboBoxEditingControl)sender;
            Console.WriteLine(c.SelectedItem);
        }

        private void dataGridView_CHList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewComboBox != null)
            {
                // Removing a new delegate works because delegates compare equal when their target
                // and method match, so this detaches the one added in EditingControlShowing.
                dataGridViewComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
                dataGridViewComboBox = null;
            }
        }

        private void comboBox_CHSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Old columns are removed first so that the column sets of different channel types
             // never mix.
             dataGridView_CHList.Columns.Clear();
            switch (comboBox_CHSelect.SelectedIndex)
            {
                case 0:
                    // The indexes follow the item order in SetComboBoxCh: 0 is Analog, 1 is Logic
                    // and 2 is Pulse.
                    abs = new GL84020RL5();
                    break;

                case 1:
                    abs = new Logic();
                    break;

                case 2:
                    abs = new Pulse();
                    break;

                default:
                    break;
            }

            //Pass the column information to the screen.
            foreach (Column column in abs.columns)
            {
                // The order of adding fixes the grid column indexes that CellContentClick uses to
                // look up abs.columns.
                dataGridView_CHList.Columns.Add(column.column);
            }

        }
        #region 非表示
        /// <summary>
        /// 後処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl_Setttings = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.comboBox_CHSelect = new System.Windows.Forms.ComboBox();
            this.label_CHSelect = new System.Windows.Forms.Label();
            this.dataGridView_CHList = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.label_Sampling = new System.Windows.Forms.Label();
            this.groupBox_RecordSettings = new System.Windows.Forms.GroupBox();
            this.comboBox_Sampling = new System.Windows.Forms.ComboBox();
            this.label_FileType = new System.Windows.Forms.Label();
            this.comboBox_FileType = new System.Windows.Forms.ComboBox();
            this.label_NameType = new System.Windows.Forms.Label();
            this.comboBox_NameType = new System.Windows.Forms.ComboBox();
            this.label_Folder = new System.Windows.Forms.Label();
            this.textBox_Folder = new System.Windows.Forms.TextBox();
            this.button_SelectFolder = new System.Windows.Forms.Button();
            this.groupBox_RingRelay = new System.Windows.Forms.GroupBox();
            this.label_External = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label_RingRelayCapture = new System.Windows.Forms.Label();
            this.comboBox_RingRelayCapt = new System.Windows.Forms.ComboBox();
            this.label_RingPoints = new System.Windows.Forms.Label();
            this.textBox_RingPoints = new System.Windows.Forms.TextBox();
            this.label_RingTime = new System.Windows.Forms.Label();
            this.label_RingCaptTime = new System.Windows.Forms.Label();
            this.label_RelayMode = new System.Windows.Forms.Label();
            this.comboBox_RelayMode = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_RelayTime = new System.Windows.Forms.DateTimePicker();
            this.label_RelayTime = new System.Windows.Forms.Label();
            this.groupBox_BuckupSettings = new System.Windows.Forms.GroupBox();
            this.label_ACLineFilter = new System.Windows.Forms.Label();
            this.comboBox_ACLineFilter = new System.Windows.Forms.ComboBox();
            this.label_BackupInterval = new System.Windows.Forms.Label();
            this.comboBox_BackupInterval = new System.Windows.Forms.ComboBox();
            this.label_BackupDistination = new System.Windows.Forms.Label();
            this.comboBox_BackupDistination = new System.Windows.Forms.ComboBox();
            this.label_SaveFolder = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox_TriggerSettings = new System.Windows.Forms.GroupBox();
            this.label_StartSource = new System.Windows.Forms.Label();
            this.comboBox_StartSource = new System.Windows.Forms.ComboBox();
            this.label_StartLevel = new System.Windows.Forms.Label();
            this.button_StartLevel = new System.Windows.Forms.Button();
            this.label_StopSource = new System.Windows.Forms.Label();
            this.comboBox_StopSource = new System.Windows.Forms.ComboBox();
            this.label_StopLevel = new System.Windows.Forms.Label();
            this.button_StopLevel = new System.Windows.Forms.Button();
            this.label_Repeat = new System.Windows.Forms.Label();
            this.comboBox_Repeat = new System.Windows.Forms.ComboBox();
            this.tabControl_Setttings.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHList)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox_RecordSettings.SuspendLayout();
            this.groupBox_RingRelay.SuspendLayout();
            this.groupBox_BuckupSettings.SuspendLayout();
            this.groupBox_TriggerSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Setttings
            // 
            this.tabControl_Setttings.Controls.Add(this.tabPage1);
            this.tabControl_Setttings.Controls.Add(this.tabPage2);
            this.tabControl_Setttings.Controls.Add(this.tabPage3);
            this.tabControl_Setttings.Controls.Add(this.tabPage4);
            this.tabControl_Setttings.Controls.Add(this.tabPage5);
            this.tabControl_Setttings.Location = new System.Drawing.Point(12, 12);
            this.tabControl_Setttings.Name = "tabControl_Setttings";
            this.tabControl_Setttings.SelectedIndex = 0;
            this.tabControl_Setttings.Size = new System.Drawing.Size(776, 462);
            this.tabControl_Setttings.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.comboBox_CHSelect);
            this.tabPage1.Controls.Add(this.label_CHSelect);
            this.tabPage1.Controls.Add(this.dataGridView_CHList);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(768, 436);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // comboBox_CHSelect
            // 
            this.comboBox_CHSelect.FormattingEnabled = true;
            this.comboBox_CHSelect.Location = new System.Drawing.Point(70, 9);
            this.comboBox_CHSelect.Name = "comboBox_CHSelect";
            this.comboBox_CHSelect.Size = new System.Drawing.Size(121, 20);
            this.comboBox_CHSelect.TabIndex = 2;
            this.comboBox_CHSelect.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHSelect_SelectedIndexChanged);
            // 
            // label_CHSelect
            // 
            this.label_CHSelect.AutoSize = true;
            this.label_CHSelect.Location = new System.Drawing.Point(7, 12);
            this.label_CHSelect.Name = "label_CHSelect";
            this.label_CHSelect.Size = new System.Drawing.Size(57, 12);
            this.label_CHSelect.TabIndex = 1;
            this.label_CHSelect.Text = "CH Select";
            // 
            // dataGridView_CHList
            // 
            this.dataGridView_CHList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_CHList.Location = new System.Drawing.Point(6, 39);
            this.dataGridView_CHList.Name = "dataGridView_CHList";
            this.dataGridView_CHList.RowHeadersVisible = false;
            this.dataGridView_CHList.RowTemplate.Height = 21;
            this.dataGridView_CHList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_CHList.Size = new System.Drawing.Size(756, 391);
            this.dataGridView_CHList.TabIndex = 0;
            this.dataGridView_CHList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellClick);
            this.dataGridView_CHList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellContentClick);
            this.dataGridView_CHList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellEndEdit);
            this.dataGridView_CHList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellEnter);
            this.dataGridView_CHList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_CHList_EditingControlShowing);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox_BuckupSettings);
            this.tabPage2.Controls.Add(this.groupBox_RingRelay);
            this.tabPage2.Controls.Add(this.groupBox_RecordSettings);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(768, 436);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox_TriggerSettings);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(768, 436);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(768, 436);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(768, 410);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(608, 506);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(706, 506);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // label_Sampling
            // 
            this.label_Sampling.AutoSize = true;
            this.label_Sampling.Location = new System.Drawing.Point(17, 22);
            this.label_Sampling.Name = "label_Sampling";
            this.label_Sampling.Size = new System.Drawing.Size(51, 12);
            this.label_Sampling.TabIndex = 0;
            this.label_Sampling.Text = "Sampling";
            // 
            // groupBox_RecordSettings
            // 
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_ACLineFilter);
            this.groupBox_RecordSettings.Controls.Add(this.label_ACLineFilter);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox2);
            this.groupBox_RecordSettings.Controls.Add(this.label_External);
            this.groupBox_RecordSettings.Controls.Add(this.button_SelectFolder);
            this.groupBox_RecordSettings.Controls.Add(this.textBox_Folder);
            this.groupBox_RecordSettings.Controls.Add(this.label_Folder);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_NameType);
            this.groupBox_RecordSettings.Controls.Add(this.label_NameType);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_FileType);
            this.groupBox_RecordSettings.Controls.Add(this.label_FileType);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_Sampling);
            this.groupBox_RecordSettings.Controls.Add(this.label_Sampling);
            this.groupBox_RecordSettings.Location = new System.Drawing.Point(16, 15);
            this.groupBox_RecordSettings.Name = "groupBox_RecordSettings";
            this.groupBox_RecordSettings.Size = new System.Drawing.Size(732, 154);
            this.groupBox_RecordSettings.TabIndex = 1;
            this.groupBox_RecordSettings.TabStop = false;
            this.groupBox_RecordSettings.Text = "RecordSettings";
            // 
            // comboBox_Sampling
            // 
            this.comboBox_Sampling.FormattingEnabled = true;
            this.comboBox_Sampling.Location = new System.Drawing.Point(158, 19);
            this.comboBox_Sampling.Name = "comboBox_Sampling";
            this.comboBox_Sampling.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Sampling.TabIndex = 1;
            // 
            // label_FileType
            // 
            this.label_FileType.AutoSize = true;
            this.label_FileType.Location = new System.Drawing.Point(17, 74);
            this.label_FileType.Name = "label_FileType";
            this.label_FileType.Size = new System.Drawing.Size(53, 12);
            this.label_FileType.TabIndex = 2;
            this.label_FileType.Text = "File Type";
            // 
            // comboBox_FileType
            // 
            this.comboBox_FileType.FormattingEnabled = true;
            this.comboBox_FileType.Location = new System.Drawing.Point(158, 71);
            this.comboBox_FileType.Name = "comboBox_FileType";
            this.comboBox_FileType.Size = new System.Drawing.Size(121, 20);
            this.comboBox_FileType.TabIndex = 3;
            // 
            // label_NameType
            // 
            this.label_NameType.AutoSize = true;
            this.label_NameType.Location = new System.Drawing.Point(17, 101);
            this.label_NameType.Name = "label_NameType";
            this.label_NameType.Size = new System.Drawing.Size(63, 12);
            this.label_NameType.TabIndex = 4;
            this.label_NameType.Text = "Name Type";
            // 
            // comboBox_NameType
            // 
            this.comboBox_NameType.FormattingEnabled = true;
            this.comboBox_NameType.Location = new System.Drawing.Point(158, 98);
            this.comboBox_NameType.Name = "comboBox_NameType";
            this.comboBox_NameType.Size = new System.Drawing.Size(121, 20);
            this.comboBox_NameType.TabIndex = 5;
            // 
            // label_Folder
            // 
            this.label_Folder.AutoSize = true;
            this.label_Folder.Location = new System.Drawing.Point(17, 128);
            this.label_Folder.Name = "label_Folder";
            this.label_Folder.Size = new System.Drawing.Size(37, 12);
            this.label_Folder.TabIndex = 6;
            this.label_Folder.Text = "Folder";
            // 
            // textBox_Folder
            // 
            this.textBox_Folder.Location = new System.Drawing.Point(158, 125);
            this.textBox_Folder.Name = "textBox_Folder";
            this.textBox_Folder.Size = new System.Drawing.Size(334, 19);
            this.textBox_Folder.TabIndex = 7;
            // 
            // button_SelectFolder
            // 
            this.button_SelectFolder.Location = new System.Drawing.Point(504, 121);
            this.button_SelectFolder.Name = "button_SelectFolder";
            this.button_SelectFolder.Size = new System.Drawing.Size(54, 23);
            this.button_SelectFolder.TabIndex = 8;
            this.button_SelectFolder.Text = "...";
            this.button_SelectFolder.UseVisualStyleBackColor = true;
            // 
            // groupBox_RingRelay
            // 
            this.groupBox_RingRelay.Controls.Add(this.label_RelayTime);
            this.groupBox_RingRelay.Controls.Add(this.dateTimePicker_RelayTime);
            this.groupBox_RingRelay.Controls.Add(this.comboBox_RelayMode);
            this.groupBox_RingRelay.Controls.Add(this.label_RelayMode);
            this.groupBox_RingRelay.Controls.Add(this.label_RingCaptTime);
            this.groupBox_RingRelay.Controls.Add(this.label_RingTime);
            this.groupBox_RingRelay.Controls.Add(this.textBox_RingPoints);
            this.groupBox_RingRelay.Controls.Add(this.label_RingPoints);
            this.groupBox_RingRelay.Controls.Add(this.comboBox_RingRelayCapt);
            this.groupBox_RingRelay.Controls.Add(this.label_RingRelayCapture);
            this.groupBox_RingRelay.Location = new System.Drawing.Point(16, 175);
            this.groupBox_RingRelay.Name = "groupBox_RingRelay";
            this.groupBox_RingRelay.Size = new System.Drawing.Size(732, 124);
            this.groupBox_RingRelay.TabIndex = 2;
            this.groupBox_RingRelay.TabStop = false;
            this.groupBox_RingRelay.Text = "RingRelay Settings";
            // 
            // label_External
            // 
            this.label_External.AutoSize = true;
            this.label_External.Location = new System.Drawing.Point(17, 48);
            this.label_External.Name = "label_External";
            this.label_External.Size = new System.Drawing.Size(47, 12);
            this.label_External.TabIndex = 9;
            this.label_External.Text = "External";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(158, 45);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(121, 20);
            this.comboBox2.TabIndex = 10;
            // 
            // label_RingRelayCapture
            // 
            this.label_RingRelayCapture.AutoSize = true;
            this.label_RingRelayCapture.Location = new System.Drawing.Point(17, 22);
            this.label_RingRelayCapture.Name = "label_RingRelayCapture";
            this.label_RingRelayCapture.Size = new System.Drawing.Size(99, 12);
            this.label_RingRelayCapture.TabIndex = 0;
            this.label_RingRelayCapture.Text = "RingRelay capture";
            // 
            // comboBox_RingRelayCapt
            // 
            this.comboBox_RingRelayCapt.FormattingEnabled = true;
            this.comboBox_RingRelayCapt.Location = new System.Drawing.Point(158, 19);
            this.comboBox_RingRelayCapt.Name = "comboBox_RingRelayCapt";
            this.comboBox_RingRelayCapt.Size = new System.Drawing.Size(121, 20);
            this.comboBox_RingRelayCapt.TabIndex = 1;
            // 
            // label_RingPoints
            // 
            this.label_RingPoints.AutoSize = true;
            this.label_RingPoints.Location = new System.Drawing.Point(17, 49);
            this.label_RingPoints.Name = "label_RingPoints";
            this.label_RingPoints.Size = new System.Drawing.Size(60, 12);
            this.label_RingPoints.TabIndex = 2;
            this.label_RingPoints.Text = "RingPoints";
            // 
            // textBox_RingPoints
            // 
            this.textBox_RingPoints.Location = new System.Drawing.Point(158, 46);
            this.textBox_RingPoints.Name = "textBox_RingPoints";
            this.textBox_RingPoints.Size = new System.Drawing.Size(121, 19);
            this.textBox_RingPoints.TabIndex = 3;
            // 
            // label_RingTime
            // 
            this.label_RingTime.AutoSize = true;
            this.label_RingTime.Location = new System.Drawing.Point(17, 79);
            this.label_RingTime.Name = "label_RingTime";
            this.label_RingTime.Size = new System.Drawing.Size(81, 12);
            this.label_RingTime.TabIndex = 4;
            this.label_RingTime.Text = "RingCapt Time";
            // 
            // label_RingCaptTime
            // 
            this.label_RingCaptTime.AutoSize = true;
            this.label_RingCaptTime.Location = new System.Drawing.Point(156, 79);
            this.label_RingCaptTime.Name = "label_RingCaptTime";
            this.label_RingCaptTime.Size = new System.Drawing.Size(99, 12);
            this.label_RingCaptTime.TabIndex = 5;
            this.label_RingCaptTime.Text = "12hour23min34sec";
            // 
            // label_RelayMode
            // 
            this.label_RelayMode.AutoSize = true;
            this.label_RelayMode.Location = new System.Drawing.Point(311, 53);
            this.label_RelayMode.Name = "label_RelayMode";
            this.label_RelayMode.Size = new System.Drawing.Size(65, 12);
            this.label_RelayMode.TabIndex = 6;
            this.label_RelayMode.Text = "Relay Mode";
            // 
            // comboBox_RelayMode
            // 
            this.comboBox_RelayMode.FormattingEnabled = true;
            this.comboBox_RelayMode.Location = new System.Drawing.Point(437, 50);
            this.comboBox_RelayMode.Name = "comboBox_RelayMode";
            this.comboBox_RelayMode.Size = new System.Drawing.Size(110, 20);
            this.comboBox_RelayMode.TabIndex = 7;
            // 
            // dateTimePicker_RelayTime
            // 
            this.dateTimePicker_RelayTime.CustomFormat = "HH:mm";
            this.dateTimePicker_RelayTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_RelayTime.Location = new System.Drawing.Point(437, 79);
            this.dateTimePicker_RelayTime.Name = "dateTimePicker_RelayTime";
            this.dateTimePicker_RelayTime.ShowUpDown = true;
            this.dateTimePicker_RelayTime.Size = new System.Drawing.Size(110, 19);
            this.dateTimePicker_RelayTime.TabIndex = 8;
            this.dateTimePicker_RelayTime.Value = new System.DateTime(2019, 8, 19, 18, 47, 0, 0);
            // 
            // label_RelayTime
            // 
            this.label_RelayTime.AutoSize = true;
            this.label_RelayTime.Location = new System.Drawing.Point(311, 84);
            this.label_RelayTime.Name = "label_RelayTime";
            this.label_RelayTime.Size = new System.Drawing.Size(59, 12);
            this.label_RelayTime.TabIndex = 9;
            this.label_RelayTime.Text = "RelayTime";
            // 
            // groupBox_BuckupSettings
            // 
            this.groupBox_BuckupSettings.Controls.Add(this.textBox1);
            this.groupBox_BuckupSettings.Controls.Add(this.label_SaveFolder);
            this.groupBox_BuckupSettings.Controls.Add(this.comboBox_BackupDistination);
            this.groupBox_BuckupSettings.Controls.Add(this.label_BackupDistination);
            this.groupBox_BuckupSettings.Controls.Add(this.comboBox_BackupInterval);
            this.groupBox_BuckupSettings.Controls.Add(this.label_BackupInterval);
            this.groupBox_BuckupSettings.Location = new System.Drawing.Point(16, 307);
            this.groupBox_BuckupSettings.Name = "groupBox_BuckupSettings";
            this.groupBox_BuckupSettings.Size = new System.Drawing.Size(732, 111);
            this.groupBox_BuckupSettings.TabIndex = 3;
            this.groupBox_BuckupSettings.TabStop = false;
            this.groupBox_BuckupSettings.Text = "Buckup Settings";
            // 
            // label_ACLineFilter
            // 
            this.label_ACLineFilter.AutoSize = true;
            this.label_ACLineFilter.Location = new System.Drawing.Point(311, 48);
            this.label_ACLineFilter.Name = "label_ACLineFilter";
            this.label_ACLineFilter.Size = new System.Drawing.Size(77, 12);
            this.label_ACLineFilter.TabIndex = 11;
            this.label_ACLineFilter.Text = "AC Line Filter";
            // 
            // comboBox_ACLineFilter
            // 
            this.comboBox_ACLineFilter.FormattingEnabled = true;
            this.comboBox_ACLineFilter.Location = new System.Drawing.Point(437, 45);
            this.comboBox_ACLineFilter.Name = "comboBox_ACLineFilter";
            this.comboBox_ACLineFilter.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ACLineFilter.TabIndex = 12;
            // 
            // label_BackupInterval
            // 
            this.label_BackupInterval.AutoSize = true;
            this.label_BackupInterval.Location = new System.Drawing.Point(17, 26);
            this.label_BackupInterval.Name = "label_BackupInterval";
            this.label_BackupInterval.Size = new System.Drawing.Size(85, 12);
            this.label_BackupInterval.TabIndex = 0;
            this.label_BackupInterval.Text = "Backup Interval";
            // 
            // comboBox_BackupInterval
            // 
            this.comboBox_BackupInterval.FormattingEnabled = true;
            this.comboBox_BackupInterval.Location = new System.Drawing.Point(158, 23);
            this.comboBox_BackupInterval.Name = "comboBox_BackupInterval";
            this.comboBox_BackupInterval.Size = new System.Drawing.Size(121, 20);
            this.comboBox_BackupInterval.TabIndex = 1;
            // 
            // label_BackupDistination
            // 
            this.label_BackupDistination.AutoSize = true;
            this.label_BackupDistination.Location = new System.Drawing.Point(17, 54);
            this.label_BackupDistination.Name = "label_BackupDistination";
            this.label_BackupDistination.Size = new System.Drawing.Size(102, 12);
            this.label_BackupDistination.TabIndex = 2;
            this.label_BackupDistination.Text = "Backup Distination";
            // 
            // comboBox_BackupDistination
            // 
            this.comboBox_BackupDistination.FormattingEnabled = true;
            this.comboBox_BackupDistination.Location = new System.Drawing.Point(158, 51);
            this.comboBox_BackupDistination.Name = "comboBox_BackupDistination";
            this.comboBox_BackupDistination.Size = new System.Drawing.Size(121, 20);
            this.comboBox_BackupDistination.TabIndex = 3;
            // 
            // label_SaveFolder
            // 
            this.label_SaveFolder.AutoSize = true;
            this.label_SaveFolder.Location = new System.Drawing.Point(17, 80);
            this.label_SaveFolder.Name = "label_SaveFolder";
            this.label_SaveFolder.Size = new System.Drawing.Size(66, 12);
            this.label_SaveFolder.TabIndex = 4;
            this.label_SaveFolder.Text = "Save Folder";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(158, 77);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(334, 19);
            this.textBox1.TabIndex = 5;
            // 
            // groupBox_TriggerSettings
            // 
            this.groupBox_TriggerSettings.Controls.Add(this.comboBox_Repeat);
            this.groupBox_TriggerSettings.Controls.Add(this.label_Repeat);
            this.groupBox_TriggerSettings.Controls.Add(this.button_StopLevel);
            this.groupBox_TriggerSettings.Controls.Add(this.label_StopLevel);
            this.groupBox_TriggerSettings.Controls.Add(this.comboBox_StopSource);
            this.groupBox_TriggerSettings.Controls.Add(this.label_StopSource);
            this.groupBox_TriggerSettings.Controls.Add(this.button_StartLevel);
            this.groupBox_TriggerSettings.Controls.Add(this.label_StartLevel);
            this.groupBox_TriggerSettings.Controls.Add(this.comboBox_StartSource);
            this.groupBox_TriggerSettings.Controls.Add(this.label_StartSource);
            this.groupBox_TriggerSettings.Location = new System.Drawing.Point(16, 16);
            this.groupBox_TriggerSettings.Name = "groupBox_TriggerSettings";
            this.groupBox_TriggerSettings.Size = new System.Drawing.Size(702, 221);
            this.groupBox_TriggerSettings.TabIndex = 0;
            this.groupBox_TriggerSettings.TabStop = false;
            this.groupBox_TriggerSettings.Text = "TriggerSettings";
            // 
            // label_StartSource
            // 
            this.label_StartSource.AutoSize = true;
            this.label_StartSource.Location = new System.Drawing.Point(18, 28);
            this.label_StartSource.Name = "label_StartSource";
            this.label_StartSource.Size = new System.Drawing.Size(69, 12);
            this.label_StartSource.TabIndex = 0;
            this.label_StartSource.Text = "Start Source";
            // 
            // comboBox_StartSource
            // 
            this.comboBox_StartSource.FormattingEnabled = true;
            this.comboBox_StartSource.Location = new System.Drawing.Point(119, 25);
            this.comboBox_StartSource.Name = "comboBox_StartSource";
            this.comboBox_StartSource.Size = new System.Drawing.Size(121, 20);
            this.comboBox_StartSource.TabIndex = 1;
            // 
            // label_StartLevel
            // 
            this.label_StartLevel.AutoSize = true;
            this.label_StartLevel.Location = new System.Drawing.Point(18, 55);
            this.label_StartLevel.Name = "label_StartLevel";
            this.label_StartLevel.Size = new System.Drawing.Size(32, 12);
            this.label_StartLevel.TabIndex = 2;
            this.label_StartLevel.Text = "Level";
            // 
            // button_StartLevel
            // 
            this.button_StartLevel.Location = new System.Drawing.Point(119, 50);
            this.button_StartLevel.Name = "button_StartLevel";
            this.button_StartLevel.Size = new System.Drawing.Size(121, 23);
            this.button_StartLevel.TabIndex = 3;
            this.button_StartLevel.Text = "button1";
            this.button_StartLevel.UseVisualStyleBackColor = true;
            // 
            // label_StopSource
            // 
            this.label_StopSource.AutoSize = true;
            this.label_StopSource.Location = new System.Drawing.Point(18, 109);
            this.label_StopSource.Name = "label_StopSource";
            this.label_StopSource.Size = new System.Drawing.Size(67, 12);
            this.label_StopSource.TabIndex = 4;
            this.label_StopSource.Text = "Stop Source";
            // 
            // comboBox_StopSource
            // 
            this.comboBox_StopSource.FormattingEnabled = true;
            this.comboBox_StopSource.Location = new System.Drawing.Point(119, 106);
            this.comboBox_StopSource.Name = "comboBox_StopSource";
            this.comboBox_StopSource.Size = new System.Drawing.Size(121, 20);
            this.comboBox_StopSource.TabIndex = 5;
            // 
            // label_StopLevel
            // 
            this.label_StopLevel.AutoSize = true;
            this.label_StopLevel.Location = new System.Drawing.Point(18, 146);
            this.label_StopLevel.Name = "label_StopLevel";
            this.label_StopLevel.Size = new System.Drawing.Size(32, 12);
            this.label_StopLevel.TabIndex = 6;
            this.label_StopLevel.Text = "Level";
            // 
            // button_StopLevel
            // 
            this.button_StopLevel.Location = new System.Drawing.Point(119, 141);
            this.button_StopLevel.Name = "button_StopLevel";
            this.button_StopLevel.Size = new System.Drawing.Size(121, 23);
            this.button_StopLevel.TabIndex = 7;
            this.button_StopLevel.Text = "button1";
            this.button_StopLevel.UseVisualStyleBackColor = true;
            // 
            // label_Repeat
            // 
            this.label_Repeat.AutoSize = true;
            this.label_Repeat.Location = new System.Drawing.Point(18, 193);
            this.label_Repeat.Name = "label_Repeat";
            this.label_Repeat.Size = new System.Drawing.Size(41, 12);
            this.label_Repeat.TabIndex = 8;
            this.label_Repeat.Text = "Repeat";
            // 
            // comboBox_Repeat
            // 
            this.comboBox_Repeat.FormattingEnabled = true;
            this.comboBox_Repeat.Location = new System.Drawing.Point(119, 190);
            this.comboBox_Repeat.Name = "comboBox_Repeat";
            this.comboBox_Repeat.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Repeat.TabIndex = 9;
            // 
            // Settings
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(800, 539);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.tabControl_Setttings);
            this.Name = "Settings";
            this.Text = "Form1";
            this.tabControl_Setttings.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox_RecordSettings.ResumeLayout(false);
            this.groupBox_RecordSettings.PerformLayout();
            this.groupBox_RingRelay.ResumeLayout(false);
            this.groupBox_RingRelay.PerformLayout();
            this.groupBox_BuckupSettings.ResumeLayout(false);
            this.groupBox_BuckupSettings.PerformLayout();
            this.groupBox_TriggerSettings.ResumeLayout(false);
            this.groupBox_TriggerSettings.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
