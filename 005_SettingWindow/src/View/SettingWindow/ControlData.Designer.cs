namespace SettingWindow {
    partial class ControlData {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlData));
            this.groupBox_BuckupSettings = new System.Windows.Forms.GroupBox();
            this.textBox_BackupFolder = new System.Windows.Forms.TextBox();
            this.label_SaveFolder = new System.Windows.Forms.Label();
            this.comboBox_BackupDistination = new System.Windows.Forms.ComboBox();
            this.label_BackupDistination = new System.Windows.Forms.Label();
            this.comboBox_BackupInterval = new System.Windows.Forms.ComboBox();
            this.label_BackupInterval = new System.Windows.Forms.Label();
            this.groupBox_RingRelay = new System.Windows.Forms.GroupBox();
            this.label_RingLimit = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.maskedTextBox_RelayTime = new System.Windows.Forms.MaskedTextBox();
            this.textBox_RelayCapa = new Component.TextBoxNum();
            this.label_RelayCapaUnit = new System.Windows.Forms.Label();
            this.label_RelayLimit = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_TimeCapa = new System.Windows.Forms.Label();
            this.label_CapaTime = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_RelayCapaTime = new System.Windows.Forms.Label();
            this.label_RelayTimeCapa = new System.Windows.Forms.Label();
            this.comboBox_RelayMode = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_RelayTime = new System.Windows.Forms.Label();
            this.label_RelayCapa = new System.Windows.Forms.Label();
            this.label_RelayMode = new System.Windows.Forms.Label();
            this.label_RingCaptTime = new System.Windows.Forms.Label();
            this.label_RingTime = new System.Windows.Forms.Label();
            this.textBox_RingPoints = new Component.TextBoxNum();
            this.label_RingPoints = new System.Windows.Forms.Label();
            this.comboBox_RingRelayCapt = new System.Windows.Forms.ComboBox();
            this.label_RingRelayCapture = new System.Windows.Forms.Label();
            this.groupBox_RecordSettings = new System.Windows.Forms.GroupBox();
            this.textBox_Capacity = new System.Windows.Forms.TextBox();
            this.label_Interval = new System.Windows.Forms.Label();
            this.label_FastestInterval = new System.Windows.Forms.Label();
            this.label_FreeCapacity = new System.Windows.Forms.Label();
            this.label_Time = new System.Windows.Forms.Label();
            this.label_RecTime = new System.Windows.Forms.Label();
            this.comboBox_Sampling = new System.Windows.Forms.ComboBox();
            this.comboBox_ACLineFilter = new System.Windows.Forms.ComboBox();
            this.label_ACLineFilter = new System.Windows.Forms.Label();
            this.comboBox_External = new System.Windows.Forms.ComboBox();
            this.label_External = new System.Windows.Forms.Label();
            this.button_SelectFolder = new System.Windows.Forms.Button();
            this.textBox_Folder = new System.Windows.Forms.TextBox();
            this.label_Folder = new System.Windows.Forms.Label();
            this.comboBox_NameType = new System.Windows.Forms.ComboBox();
            this.label_NameType = new System.Windows.Forms.Label();
            this.comboBox_FileType = new System.Windows.Forms.ComboBox();
            this.label_FileType = new System.Windows.Forms.Label();
            this.label_Sampling = new System.Windows.Forms.Label();
            this.groupBox_BuckupSettings.SuspendLayout();
            this.groupBox_RingRelay.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox_RecordSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_BuckupSettings
            // 
            resources.ApplyResources(this.groupBox_BuckupSettings, "groupBox_BuckupSettings");
            this.groupBox_BuckupSettings.Controls.Add(this.textBox_BackupFolder);
            this.groupBox_BuckupSettings.Controls.Add(this.label_SaveFolder);
            this.groupBox_BuckupSettings.Controls.Add(this.comboBox_BackupDistination);
            this.groupBox_BuckupSettings.Controls.Add(this.label_BackupDistination);
            this.groupBox_BuckupSettings.Controls.Add(this.comboBox_BackupInterval);
            this.groupBox_BuckupSettings.Controls.Add(this.label_BackupInterval);
            this.groupBox_BuckupSettings.Name = "groupBox_BuckupSettings";
            this.groupBox_BuckupSettings.TabStop = false;
            // 
            // textBox_BackupFolder
            // 
            resources.ApplyResources(this.textBox_BackupFolder, "textBox_BackupFolder");
            this.textBox_BackupFolder.Name = "textBox_BackupFolder";
            this.textBox_BackupFolder.TextChanged += new System.EventHandler(this.textBox_BackupFolder_TextChanged);
            this.textBox_BackupFolder.Enter += new System.EventHandler(this.textBox_BackupFolder_Enter);
            this.textBox_BackupFolder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_BackupFolder_KeyPress);
            this.textBox_BackupFolder.Leave += new System.EventHandler(this.textBox_BackupFolder_Leave);
            // 
            // label_SaveFolder
            // 
            resources.ApplyResources(this.label_SaveFolder, "label_SaveFolder");
            this.label_SaveFolder.Name = "label_SaveFolder";
            // 
            // comboBox_BackupDistination
            // 
            resources.ApplyResources(this.comboBox_BackupDistination, "comboBox_BackupDistination");
            this.comboBox_BackupDistination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BackupDistination.FormattingEnabled = true;
            this.comboBox_BackupDistination.Name = "comboBox_BackupDistination";
            this.comboBox_BackupDistination.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackupDistination_SelectedIndexChanged);
            // 
            // label_BackupDistination
            // 
            resources.ApplyResources(this.label_BackupDistination, "label_BackupDistination");
            this.label_BackupDistination.Name = "label_BackupDistination";
            // 
            // comboBox_BackupInterval
            // 
            resources.ApplyResources(this.comboBox_BackupInterval, "comboBox_BackupInterval");
            this.comboBox_BackupInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BackupInterval.FormattingEnabled = true;
            this.comboBox_BackupInterval.Name = "comboBox_BackupInterval";
            this.comboBox_BackupInterval.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackupInterval_SelectedIndexChanged);
            // 
            // label_BackupInterval
            // 
            resources.ApplyResources(this.label_BackupInterval, "label_BackupInterval");
            this.label_BackupInterval.Name = "label_BackupInterval";
            // 
            // groupBox_RingRelay
            // 
            resources.ApplyResources(this.groupBox_RingRelay, "groupBox_RingRelay");
            this.groupBox_RingRelay.Controls.Add(this.label_RingLimit);
            this.groupBox_RingRelay.Controls.Add(this.flowLayoutPanel2);
            this.groupBox_RingRelay.Controls.Add(this.flowLayoutPanel4);
            this.groupBox_RingRelay.Controls.Add(this.flowLayoutPanel3);
            this.groupBox_RingRelay.Controls.Add(this.comboBox_RelayMode);
            this.groupBox_RingRelay.Controls.Add(this.flowLayoutPanel1);
            this.groupBox_RingRelay.Controls.Add(this.label_RelayMode);
            this.groupBox_RingRelay.Controls.Add(this.label_RingCaptTime);
            this.groupBox_RingRelay.Controls.Add(this.label_RingTime);
            this.groupBox_RingRelay.Controls.Add(this.textBox_RingPoints);
            this.groupBox_RingRelay.Controls.Add(this.label_RingPoints);
            this.groupBox_RingRelay.Controls.Add(this.comboBox_RingRelayCapt);
            this.groupBox_RingRelay.Controls.Add(this.label_RingRelayCapture);
            this.groupBox_RingRelay.Name = "groupBox_RingRelay";
            this.groupBox_RingRelay.TabStop = false;
            // 
            // label_RingLimit
            // 
            resources.ApplyResources(this.label_RingLimit, "label_RingLimit");
            this.label_RingLimit.Name = "label_RingLimit";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.maskedTextBox_RelayTime);
            this.flowLayoutPanel2.Controls.Add(this.textBox_RelayCapa);
            this.flowLayoutPanel2.Controls.Add(this.label_RelayCapaUnit);
            this.flowLayoutPanel2.Controls.Add(this.label_RelayLimit);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // maskedTextBox_RelayTime
            // 
            resources.ApplyResources(this.maskedTextBox_RelayTime, "maskedTextBox_RelayTime");
            this.maskedTextBox_RelayTime.Name = "maskedTextBox_RelayTime";
            this.maskedTextBox_RelayTime.ValidatingType = typeof(System.DateTime);
            this.maskedTextBox_RelayTime.TextChanged += new System.EventHandler(this.maskedTextBox_RelayTime_TextChanged);
            this.maskedTextBox_RelayTime.Enter += new System.EventHandler(this.maskedTextBox_RelayTime_Enter);
            this.maskedTextBox_RelayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_RelayTime_KeyPress);
            this.maskedTextBox_RelayTime.Leave += new System.EventHandler(this.maskedTextBox_RelayTime_Leave);
            // 
            // textBox_RelayCapa
            // 
            resources.ApplyResources(this.textBox_RelayCapa, "textBox_RelayCapa");
            this.textBox_RelayCapa.Name = "textBox_RelayCapa";
            this.textBox_RelayCapa.TextChanged += new System.EventHandler(this.textBox_RelayCapa_TextChanged);
            this.textBox_RelayCapa.Enter += new System.EventHandler(this.textBox_RelayCapa_Enter);
            this.textBox_RelayCapa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RelayCapa_KeyPress);
            this.textBox_RelayCapa.Leave += new System.EventHandler(this.textBox_RelayCapa_Leave);
            // 
            // label_RelayCapaUnit
            // 
            resources.ApplyResources(this.label_RelayCapaUnit, "label_RelayCapaUnit");
            this.label_RelayCapaUnit.Name = "label_RelayCapaUnit";
            // 
            // label_RelayLimit
            // 
            resources.ApplyResources(this.label_RelayLimit, "label_RelayLimit");
            this.label_RelayLimit.Name = "label_RelayLimit";
            // 
            // flowLayoutPanel4
            // 
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Controls.Add(this.label_TimeCapa);
            this.flowLayoutPanel4.Controls.Add(this.label_CapaTime);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // label_TimeCapa
            // 
            resources.ApplyResources(this.label_TimeCapa, "label_TimeCapa");
            this.label_TimeCapa.Name = "label_TimeCapa";
            // 
            // label_CapaTime
            // 
            resources.ApplyResources(this.label_CapaTime, "label_CapaTime");
            this.label_CapaTime.Name = "label_CapaTime";
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.label_RelayCapaTime);
            this.flowLayoutPanel3.Controls.Add(this.label_RelayTimeCapa);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // label_RelayCapaTime
            // 
            resources.ApplyResources(this.label_RelayCapaTime, "label_RelayCapaTime");
            this.label_RelayCapaTime.Name = "label_RelayCapaTime";
            // 
            // label_RelayTimeCapa
            // 
            resources.ApplyResources(this.label_RelayTimeCapa, "label_RelayTimeCapa");
            this.label_RelayTimeCapa.Name = "label_RelayTimeCapa";
            // 
            // comboBox_RelayMode
            // 
            resources.ApplyResources(this.comboBox_RelayMode, "comboBox_RelayMode");
            this.comboBox_RelayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RelayMode.FormattingEnabled = true;
            this.comboBox_RelayMode.Name = "comboBox_RelayMode";
            this.comboBox_RelayMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_RelayMode_SelectedIndexChanged);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.label_RelayTime);
            this.flowLayoutPanel1.Controls.Add(this.label_RelayCapa);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label_RelayTime
            // 
            resources.ApplyResources(this.label_RelayTime, "label_RelayTime");
            this.label_RelayTime.Name = "label_RelayTime";
            // 
            // label_RelayCapa
            // 
            resources.ApplyResources(this.label_RelayCapa, "label_RelayCapa");
            this.label_RelayCapa.Name = "label_RelayCapa";
            // 
            // label_RelayMode
            // 
            resources.ApplyResources(this.label_RelayMode, "label_RelayMode");
            this.label_RelayMode.Name = "label_RelayMode";
            // 
            // label_RingCaptTime
            // 
            resources.ApplyResources(this.label_RingCaptTime, "label_RingCaptTime");
            this.label_RingCaptTime.Name = "label_RingCaptTime";
            // 
            // label_RingTime
            // 
            resources.ApplyResources(this.label_RingTime, "label_RingTime");
            this.label_RingTime.Name = "label_RingTime";
            // 
            // textBox_RingPoints
            // 
            resources.ApplyResources(this.textBox_RingPoints, "textBox_RingPoints");
            this.textBox_RingPoints.Name = "textBox_RingPoints";
            this.textBox_RingPoints.TextChanged += new System.EventHandler(this.textBox_RingPoints_TextChanged);
            this.textBox_RingPoints.Enter += new System.EventHandler(this.textBox_RingPoints_Enter);
            this.textBox_RingPoints.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RingPoints_KeyPress);
            this.textBox_RingPoints.Leave += new System.EventHandler(this.textBox_RingPoints_Leave);
            // 
            // label_RingPoints
            // 
            resources.ApplyResources(this.label_RingPoints, "label_RingPoints");
            this.label_RingPoints.Name = "label_RingPoints";
            // 
            // comboBox_RingRelayCapt
            // 
            resources.ApplyResources(this.comboBox_RingRelayCapt, "comboBox_RingRelayCapt");
            this.comboBox_RingRelayCapt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RingRelayCapt.FormattingEnabled = true;
            this.comboBox_RingRelayCapt.Name = "comboBox_RingRelayCapt";
            this.comboBox_RingRelayCapt.SelectedIndexChanged += new System.EventHandler(this.comboBox_RingRelayCapt_SelectedIndexChanged);
            // 
            // label_RingRelayCapture
            // 
            resources.ApplyResources(this.label_RingRelayCapture, "label_RingRelayCapture");
            this.label_RingRelayCapture.Name = "label_RingRelayCapture";
            // 
            // groupBox_RecordSettings
            // 
            resources.ApplyResources(this.groupBox_RecordSettings, "groupBox_RecordSettings");
            this.groupBox_RecordSettings.Controls.Add(this.textBox_Capacity);
            this.groupBox_RecordSettings.Controls.Add(this.label_Interval);
            this.groupBox_RecordSettings.Controls.Add(this.label_FastestInterval);
            this.groupBox_RecordSettings.Controls.Add(this.label_FreeCapacity);
            this.groupBox_RecordSettings.Controls.Add(this.label_Time);
            this.groupBox_RecordSettings.Controls.Add(this.label_RecTime);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_Sampling);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_ACLineFilter);
            this.groupBox_RecordSettings.Controls.Add(this.label_ACLineFilter);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_External);
            this.groupBox_RecordSettings.Controls.Add(this.label_External);
            this.groupBox_RecordSettings.Controls.Add(this.button_SelectFolder);
            this.groupBox_RecordSettings.Controls.Add(this.textBox_Folder);
            this.groupBox_RecordSettings.Controls.Add(this.label_Folder);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_NameType);
            this.groupBox_RecordSettings.Controls.Add(this.label_NameType);
            this.groupBox_RecordSettings.Controls.Add(this.comboBox_FileType);
            this.groupBox_RecordSettings.Controls.Add(this.label_FileType);
            this.groupBox_RecordSettings.Controls.Add(this.label_Sampling);
            this.groupBox_RecordSettings.Name = "groupBox_RecordSettings";
            this.groupBox_RecordSettings.TabStop = false;
            // 
            // textBox_Capacity
            // 
            resources.ApplyResources(this.textBox_Capacity, "textBox_Capacity");
            this.textBox_Capacity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Capacity.Name = "textBox_Capacity";
            this.textBox_Capacity.TabStop = false;
            // 
            // label_Interval
            // 
            resources.ApplyResources(this.label_Interval, "label_Interval");
            this.label_Interval.Name = "label_Interval";
            // 
            // label_FastestInterval
            // 
            resources.ApplyResources(this.label_FastestInterval, "label_FastestInterval");
            this.label_FastestInterval.Name = "label_FastestInterval";
            // 
            // label_FreeCapacity
            // 
            resources.ApplyResources(this.label_FreeCapacity, "label_FreeCapacity");
            this.label_FreeCapacity.Name = "label_FreeCapacity";
            // 
            // label_Time
            // 
            resources.ApplyResources(this.label_Time, "label_Time");
            this.label_Time.Name = "label_Time";
            // 
            // label_RecTime
            // 
            resources.ApplyResources(this.label_RecTime, "label_RecTime");
            this.label_RecTime.Name = "label_RecTime";
            // 
            // comboBox_Sampling
            // 
            resources.ApplyResources(this.comboBox_Sampling, "comboBox_Sampling");
            this.comboBox_Sampling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sampling.FormattingEnabled = true;
            this.comboBox_Sampling.Name = "comboBox_Sampling";
            this.comboBox_Sampling.DropDown += new System.EventHandler(this.comboBox_Sampling_DropDown);
            this.comboBox_Sampling.SelectedIndexChanged += new System.EventHandler(this.comboBox_Sampling_SelectedIndexChanged);
            // 
            // comboBox_ACLineFilter
            // 
            resources.ApplyResources(this.comboBox_ACLineFilter, "comboBox_ACLineFilter");
            this.comboBox_ACLineFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ACLineFilter.FormattingEnabled = true;
            this.comboBox_ACLineFilter.Name = "comboBox_ACLineFilter";
            this.comboBox_ACLineFilter.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACLineFilter_SelectedIndexChanged);
            // 
            // label_ACLineFilter
            // 
            resources.ApplyResources(this.label_ACLineFilter, "label_ACLineFilter");
            this.label_ACLineFilter.Name = "label_ACLineFilter";
            // 
            // comboBox_External
            // 
            resources.ApplyResources(this.comboBox_External, "comboBox_External");
            this.comboBox_External.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_External.FormattingEnabled = true;
            this.comboBox_External.Name = "comboBox_External";
            this.comboBox_External.SelectedIndexChanged += new System.EventHandler(this.comboBox_External_SelectedIndexChanged);
            // 
            // label_External
            // 
            resources.ApplyResources(this.label_External, "label_External");
            this.label_External.Name = "label_External";
            // 
            // button_SelectFolder
            // 
            resources.ApplyResources(this.button_SelectFolder, "button_SelectFolder");
            this.button_SelectFolder.Name = "button_SelectFolder";
            this.button_SelectFolder.UseVisualStyleBackColor = true;
            this.button_SelectFolder.Click += new System.EventHandler(this.button_SelectFolder_Click);
            // 
            // textBox_Folder
            // 
            resources.ApplyResources(this.textBox_Folder, "textBox_Folder");
            this.textBox_Folder.Name = "textBox_Folder";
            this.textBox_Folder.ReadOnly = true;
            this.textBox_Folder.TabStop = false;
            this.textBox_Folder.TextChanged += new System.EventHandler(this.textBox_Folder_TextChanged);
            // 
            // label_Folder
            // 
            resources.ApplyResources(this.label_Folder, "label_Folder");
            this.label_Folder.Name = "label_Folder";
            // 
            // comboBox_NameType
            // 
            resources.ApplyResources(this.comboBox_NameType, "comboBox_NameType");
            this.comboBox_NameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NameType.FormattingEnabled = true;
            this.comboBox_NameType.Name = "comboBox_NameType";
            this.comboBox_NameType.SelectedIndexChanged += new System.EventHandler(this.comboBox_NameType_SelectedIndexChanged);
            // 
            // label_NameType
            // 
            resources.ApplyResources(this.label_NameType, "label_NameType");
            this.label_NameType.Name = "label_NameType";
            // 
            // comboBox_FileType
            // 
            resources.ApplyResources(this.comboBox_FileType, "comboBox_FileType");
            this.comboBox_FileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FileType.FormattingEnabled = true;
            this.comboBox_FileType.Name = "comboBox_FileType";
            this.comboBox_FileType.SelectedIndexChanged += new System.EventHandler(this.comboBox_FileType_SelectedIndexChanged);
            // 
            // label_FileType
            // 
            resources.ApplyResources(this.label_FileType, "label_FileType");
            this.label_FileType.Name = "label_FileType";
            // 
            // label_Sampling
            // 
            resources.ApplyResources(this.label_Sampling, "label_Sampling");
            this.label_Sampling.Name = "label_Sampling";
            // 
            // ControlData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_BuckupSettings);
            this.Controls.Add(this.groupBox_RingRelay);
            this.Controls.Add(this.groupBox_RecordSettings);
            this.Name = "ControlData";
            this.groupBox_BuckupSettings.ResumeLayout(false);
            this.groupBox_BuckupSettings.PerformLayout();
            this.groupBox_RingRelay.ResumeLayout(false);
            this.groupBox_RingRelay.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox_RecordSettings.ResumeLayout(false);
            this.groupBox_RecordSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_BuckupSettings;
        private System.Windows.Forms.TextBox textBox_BackupFolder;
        private System.Windows.Forms.Label label_SaveFolder;
        private System.Windows.Forms.ComboBox comboBox_BackupDistination;
        private System.Windows.Forms.Label label_BackupDistination;
        private System.Windows.Forms.ComboBox comboBox_BackupInterval;
        private System.Windows.Forms.Label label_BackupInterval;
        private System.Windows.Forms.GroupBox groupBox_RingRelay;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_RelayTime;
        private Component.TextBoxNum textBox_RelayCapa;
        private System.Windows.Forms.Label label_RelayCapaUnit;
        private System.Windows.Forms.ComboBox comboBox_RelayMode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label_RelayTime;
        private System.Windows.Forms.Label label_RelayCapa;
        private System.Windows.Forms.Label label_RelayMode;
        private System.Windows.Forms.Label label_RingCaptTime;
        private System.Windows.Forms.Label label_RingTime;
        private Component.TextBoxNum textBox_RingPoints;
        private System.Windows.Forms.Label label_RingPoints;
        private System.Windows.Forms.ComboBox comboBox_RingRelayCapt;
        private System.Windows.Forms.Label label_RingRelayCapture;
        private System.Windows.Forms.GroupBox groupBox_RecordSettings;
        private System.Windows.Forms.TextBox textBox_Capacity;
        private System.Windows.Forms.Label label_Interval;
        private System.Windows.Forms.Label label_FastestInterval;
        private System.Windows.Forms.Label label_FreeCapacity;
        private System.Windows.Forms.Label label_Time;
        private System.Windows.Forms.Label label_RecTime;
        private System.Windows.Forms.ComboBox comboBox_Sampling;
        private System.Windows.Forms.ComboBox comboBox_ACLineFilter;
        private System.Windows.Forms.Label label_ACLineFilter;
        private System.Windows.Forms.ComboBox comboBox_External;
        private System.Windows.Forms.Label label_External;
        private System.Windows.Forms.Button button_SelectFolder;
        private System.Windows.Forms.TextBox textBox_Folder;
        private System.Windows.Forms.Label label_Folder;
        private System.Windows.Forms.ComboBox comboBox_NameType;
        private System.Windows.Forms.Label label_NameType;
        private System.Windows.Forms.ComboBox comboBox_FileType;
        private System.Windows.Forms.Label label_FileType;
        private System.Windows.Forms.Label label_Sampling;
        private System.Windows.Forms.Label label_RelayLimit;
        private System.Windows.Forms.Label label_RingLimit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label_RelayCapaTime;
        private System.Windows.Forms.Label label_RelayTimeCapa;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label label_TimeCapa;
        private System.Windows.Forms.Label label_CapaTime;
    }
}
