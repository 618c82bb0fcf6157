namespace SettingWindow
{
    partial class ControlLevel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlLevel));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dataGridView_TrigAlarmLevel = new DataGridViewExtensions();
            this.dataGridView_TrigAlarmLevelLogic = new DataGridViewExtensions();
            this.dataGridView_TrigAlarmLevelPulse = new DataGridViewExtensions();
            this.comboBox_Input = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TrigAlarmLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TrigAlarmLevelLogic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TrigAlarmLevelPulse)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.dataGridView_TrigAlarmLevel);
            this.flowLayoutPanel1.Controls.Add(this.dataGridView_TrigAlarmLevelLogic);
            this.flowLayoutPanel1.Controls.Add(this.dataGridView_TrigAlarmLevelPulse);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // dataGridView_TrigAlarmLevel
            // 
            resources.ApplyResources(this.dataGridView_TrigAlarmLevel, "dataGridView_TrigAlarmLevel");
            this.dataGridView_TrigAlarmLevel.AllowUserToAddRows = false;
            this.dataGridView_TrigAlarmLevel.AllowUserToDeleteRows = false;
            this.dataGridView_TrigAlarmLevel.AllowUserToResizeColumns = false;
            this.dataGridView_TrigAlarmLevel.AllowUserToResizeRows = false;
            this.dataGridView_TrigAlarmLevel.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_TrigAlarmLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TrigAlarmLevel.Name = "dataGridView_TrigAlarmLevel";
            this.dataGridView_TrigAlarmLevel.RowHeadersVisible = false;
            this.dataGridView_TrigAlarmLevel.RowTemplate.Height = 21;
            this.dataGridView_TrigAlarmLevel.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_TrigAlarmLevel_CellBeginEdit);
            this.dataGridView_TrigAlarmLevel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevel_CellClick);
            this.dataGridView_TrigAlarmLevel.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevel_CellEndEdit);
            this.dataGridView_TrigAlarmLevel.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevel_CellEnter);
            this.dataGridView_TrigAlarmLevel.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevel_CellLeave);
            this.dataGridView_TrigAlarmLevel.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_TrigAlarmLevel_DataError);
            this.dataGridView_TrigAlarmLevel.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_TrigAlarmLevel_EditingControlShowing);
            this.dataGridView_TrigAlarmLevel.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView_TrigAlarmLevel_SortCompare);
            this.dataGridView_TrigAlarmLevel.Sorted += new System.EventHandler(this.dataGridView_TrigAlarmLevel_Sorted);
            this.dataGridView_TrigAlarmLevel.Leave += new System.EventHandler(this.dataGridView_TrigAlarmLevel_Leave);
            // 
            // dataGridView_TrigAlarmLevelLogic
            // 
            resources.ApplyResources(this.dataGridView_TrigAlarmLevelLogic, "dataGridView_TrigAlarmLevelLogic");
            this.dataGridView_TrigAlarmLevelLogic.AllowUserToAddRows = false;
            this.dataGridView_TrigAlarmLevelLogic.AllowUserToDeleteRows = false;
            this.dataGridView_TrigAlarmLevelLogic.AllowUserToResizeColumns = false;
            this.dataGridView_TrigAlarmLevelLogic.AllowUserToResizeRows = false;
            this.dataGridView_TrigAlarmLevelLogic.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_TrigAlarmLevelLogic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TrigAlarmLevelLogic.Name = "dataGridView_TrigAlarmLevelLogic";
            this.dataGridView_TrigAlarmLevelLogic.RowHeadersVisible = false;
            this.dataGridView_TrigAlarmLevelLogic.RowTemplate.Height = 21;
            this.dataGridView_TrigAlarmLevelLogic.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevelLogic_CellClick);
            this.dataGridView_TrigAlarmLevelLogic.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevelLogic_CellEndEdit);
            this.dataGridView_TrigAlarmLevelLogic.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevelLogic_CellEnter);
            this.dataGridView_TrigAlarmLevelLogic.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_TrigAlarmLevelLogic_DataError);
            this.dataGridView_TrigAlarmLevelLogic.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_TrigAlarmLevelLogic_EditingControlShowing);
            this.dataGridView_TrigAlarmLevelLogic.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView_TrigAlarmLevelLogic_SortCompare);
            this.dataGridView_TrigAlarmLevelLogic.Sorted += new System.EventHandler(this.dataGridView_TrigAlarmLevelLogic_Sorted);
            // 
            // dataGridView_TrigAlarmLevelPulse
            // 
            resources.ApplyResources(this.dataGridView_TrigAlarmLevelPulse, "dataGridView_TrigAlarmLevelPulse");
            this.dataGridView_TrigAlarmLevelPulse.AllowUserToAddRows = false;
            this.dataGridView_TrigAlarmLevelPulse.AllowUserToDeleteRows = false;
            this.dataGridView_TrigAlarmLevelPulse.AllowUserToResizeColumns = false;
            this.dataGridView_TrigAlarmLevelPulse.AllowUserToResizeRows = false;
            this.dataGridView_TrigAlarmLevelPulse.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_TrigAlarmLevelPulse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TrigAlarmLevelPulse.Name = "dataGridView_TrigAlarmLevelPulse";
            this.dataGridView_TrigAlarmLevelPulse.RowHeadersVisible = false;
            this.dataGridView_TrigAlarmLevelPulse.RowTemplate.Height = 21;
            this.dataGridView_TrigAlarmLevelPulse.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_TrigAlarmLevelPulse_CellBeginEdit);
            this.dataGridView_TrigAlarmLevelPulse.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevelPulse_CellClick);
            this.dataGridView_TrigAlarmLevelPulse.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevelPulse_CellEndEdit);
            this.dataGridView_TrigAlarmLevelPulse.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevelPulse_CellEnter);
            this.dataGridView_TrigAlarmLevelPulse.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TrigAlarmLevelPulse_CellLeave);
            this.dataGridView_TrigAlarmLevelPulse.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_TrigAlarmLevelPulse_DataError);
            this.dataGridView_TrigAlarmLevelPulse.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_TrigAlarmLevelPulse_EditingControlShowing);
            this.dataGridView_TrigAlarmLevelPulse.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView_TrigAlarmLevelPulse_SortCompare);
            this.dataGridView_TrigAlarmLevelPulse.Sorted += new System.EventHandler(this.dataGridView_TrigAlarmLevelPulse_Sorted);
            this.dataGridView_TrigAlarmLevelPulse.Leave += new System.EventHandler(this.dataGridView_TrigAlarmLevelPulse_Leave);
            // 
            // comboBox_Input
            // 
            resources.ApplyResources(this.comboBox_Input, "comboBox_Input");
            this.comboBox_Input.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Input.FormattingEnabled = true;
            this.comboBox_Input.Name = "comboBox_Input";
            this.comboBox_Input.SelectedIndexChanged += new System.EventHandler(this.comboBox_Input_SelectedIndexChanged);
            // 
            // ControlLevel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_Input);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ControlLevel";
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TrigAlarmLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TrigAlarmLevelLogic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TrigAlarmLevelPulse)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DataGridViewExtensions dataGridView_TrigAlarmLevel;
        private DataGridViewExtensions dataGridView_TrigAlarmLevelLogic;
        private DataGridViewExtensions dataGridView_TrigAlarmLevelPulse;
        private System.Windows.Forms.ComboBox comboBox_Input;
    }
}
