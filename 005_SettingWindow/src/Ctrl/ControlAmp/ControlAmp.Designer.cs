namespace SettingWindow
{
    partial class ControlAmp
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlAmp));
            this.comboBox_CHSelect = new System.Windows.Forms.ComboBox();
            this.label_CHSelect = new System.Windows.Forms.Label();
            this.dataGridView_CHFilter = new System.Windows.Forms.DataGridView();
            this.dataGridView_Logic = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dataGridView_CHAll = new SettingWindow.DataGridViewExtensions();
            this.dataGridView_CHList = new SettingWindow.DataGridViewExtensions();
            this.dataGridView_Pulse = new SettingWindow.DataGridViewExtensions();
            this.flowLayoutPanel_Menu = new System.Windows.Forms.FlowLayoutPanel();
            this.label_AnalogCHSelect = new System.Windows.Forms.Label();
            this.comboBox_AnalogCHSelect = new System.Windows.Forms.ComboBox();
            this.comboBox_SelectUnit = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Logic)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Pulse)).BeginInit();
            this.flowLayoutPanel_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_CHSelect
            // 
            resources.ApplyResources(this.comboBox_CHSelect, "comboBox_CHSelect");
            this.comboBox_CHSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CHSelect.FormattingEnabled = true;
            this.comboBox_CHSelect.Name = "comboBox_CHSelect";
            this.comboBox_CHSelect.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHSelect_SelectedIndexChanged);
            // 
            // label_CHSelect
            // 
            resources.ApplyResources(this.label_CHSelect, "label_CHSelect");
            this.label_CHSelect.Name = "label_CHSelect";
            // 
            // dataGridView_CHFilter
            // 
            this.dataGridView_CHFilter.AllowUserToAddRows = false;
            this.dataGridView_CHFilter.AllowUserToDeleteRows = false;
            this.dataGridView_CHFilter.AllowUserToResizeColumns = false;
            this.dataGridView_CHFilter.AllowUserToResizeRows = false;
            this.dataGridView_CHFilter.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_CHFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_CHFilter, "dataGridView_CHFilter");
            this.dataGridView_CHFilter.Name = "dataGridView_CHFilter";
            this.dataGridView_CHFilter.RowHeadersVisible = false;
            this.dataGridView_CHFilter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_CHFilter.RowTemplate.Height = 21;
            this.dataGridView_CHFilter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_CHFilter.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CHFilter_CellBeginEdit);
            this.dataGridView_CHFilter.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHFilter_CellClick);
            this.dataGridView_CHFilter.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHFilter_CellEndEdit);
            this.dataGridView_CHFilter.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHFilter_CellEnter);
            this.dataGridView_CHFilter.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_CHFilter_DataError);
            this.dataGridView_CHFilter.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_CHFilter_EditingControlShowing);
            // 
            // dataGridView_Logic
            // 
            this.dataGridView_Logic.AllowUserToAddRows = false;
            this.dataGridView_Logic.AllowUserToDeleteRows = false;
            this.dataGridView_Logic.AllowUserToResizeColumns = false;
            this.dataGridView_Logic.AllowUserToResizeRows = false;
            this.dataGridView_Logic.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Logic.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Logic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Logic, "dataGridView_Logic");
            this.dataGridView_Logic.Name = "dataGridView_Logic";
            this.dataGridView_Logic.RowHeadersVisible = false;
            this.dataGridView_Logic.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Logic.RowTemplate.Height = 21;
            this.dataGridView_Logic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_Logic.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Logic_CellClick);
            this.dataGridView_Logic.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Logic_CellEndEdit);
            this.dataGridView_Logic.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Logic_CellEnter);
            this.dataGridView_Logic.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_Logic_DataError);
            this.dataGridView_Logic.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_Logic_EditingControlShowing);
            this.dataGridView_Logic.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView_Logic_SortCompare);
            this.dataGridView_Logic.Sorted += new System.EventHandler(this.dataGridView_Logic_Sorted);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.dataGridView_CHFilter);
            this.flowLayoutPanel1.Controls.Add(this.dataGridView_CHAll);
            this.flowLayoutPanel1.Controls.Add(this.dataGridView_CHList);
            this.flowLayoutPanel1.Controls.Add(this.dataGridView_Logic);
            this.flowLayoutPanel1.Controls.Add(this.dataGridView_Pulse);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // dataGridView_CHAll
            // 
            this.dataGridView_CHAll.AllowUserToAddRows = false;
            this.dataGridView_CHAll.AllowUserToDeleteRows = false;
            this.dataGridView_CHAll.AllowUserToResizeColumns = false;
            this.dataGridView_CHAll.AllowUserToResizeRows = false;
            this.dataGridView_CHAll.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_CHAll.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_CHAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_CHAll, "dataGridView_CHAll");
            this.dataGridView_CHAll.MultiSelect = false;
            this.dataGridView_CHAll.Name = "dataGridView_CHAll";
            this.dataGridView_CHAll.RowHeadersVisible = false;
            this.dataGridView_CHAll.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_CHAll.RowTemplate.Height = 21;
            this.dataGridView_CHAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_CHAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHAll_CellClick);
            this.dataGridView_CHAll.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHAll_CellContentClick);
            this.dataGridView_CHAll.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHAll_CellEndEdit);
            this.dataGridView_CHAll.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHAll_CellEnter);
            this.dataGridView_CHAll.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHAll_CellValueChanged);
            this.dataGridView_CHAll.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_CHAll_CurrentCellDirtyStateChanged);
            this.dataGridView_CHAll.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_CHAll_DataError);
            this.dataGridView_CHAll.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_CHAll_EditingControlShowing);
            this.dataGridView_CHAll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_CHAll_KeyPress);
            // 
            // dataGridView_CHList
            // 
            this.dataGridView_CHList.AllowUserToAddRows = false;
            this.dataGridView_CHList.AllowUserToDeleteRows = false;
            this.dataGridView_CHList.AllowUserToResizeColumns = false;
            this.dataGridView_CHList.AllowUserToResizeRows = false;
            this.dataGridView_CHList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_CHList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_CHList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_CHList, "dataGridView_CHList");
            this.dataGridView_CHList.MultiSelect = false;
            this.dataGridView_CHList.Name = "dataGridView_CHList";
            this.dataGridView_CHList.RowHeadersVisible = false;
            this.dataGridView_CHList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_CHList.RowTemplate.Height = 21;
            this.dataGridView_CHList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_CHList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CHList_CellBeginEdit);
            this.dataGridView_CHList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellClick);
            this.dataGridView_CHList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellContentClick);
            this.dataGridView_CHList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellEndEdit);
            this.dataGridView_CHList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellEnter);
            this.dataGridView_CHList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CHList_CellValueChanged);
            this.dataGridView_CHList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_CHList_CurrentCellDirtyStateChanged);
            this.dataGridView_CHList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_CHList_DataError);
            this.dataGridView_CHList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_CHList_EditingControlShowing);
            this.dataGridView_CHList.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView_CHList_SortCompare);
            this.dataGridView_CHList.Sorted += new System.EventHandler(this.dataGridView_CHList_Sorted);
            this.dataGridView_CHList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_CHList_KeyPress);
            // 
            // dataGridView_Pulse
            // 
            this.dataGridView_Pulse.AllowUserToAddRows = false;
            this.dataGridView_Pulse.AllowUserToDeleteRows = false;
            this.dataGridView_Pulse.AllowUserToResizeColumns = false;
            this.dataGridView_Pulse.AllowUserToResizeRows = false;
            this.dataGridView_Pulse.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Pulse.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Pulse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Pulse, "dataGridView_Pulse");
            this.dataGridView_Pulse.Name = "dataGridView_Pulse";
            this.dataGridView_Pulse.RowHeadersVisible = false;
            this.dataGridView_Pulse.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Pulse.RowTemplate.Height = 21;
            this.dataGridView_Pulse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_Pulse.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_Pulse_CellBeginEdit);
            this.dataGridView_Pulse.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Pulse_CellClick);
            this.dataGridView_Pulse.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Pulse_CellContentClick);
            this.dataGridView_Pulse.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Pulse_CellEndEdit);
            this.dataGridView_Pulse.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Pulse_CellEnter);
            this.dataGridView_Pulse.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Pulse_CellValueChanged);
            this.dataGridView_Pulse.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_Pulse_CurrentCellDirtyStateChanged);
            this.dataGridView_Pulse.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_Pulse_DataError);
            this.dataGridView_Pulse.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_Pulse_EditingControlShowing);
            this.dataGridView_Pulse.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView_Pulse_SortCompare);
            this.dataGridView_Pulse.Sorted += new System.EventHandler(this.dataGridView_Pulse_Sorted);
            this.dataGridView_Pulse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView_Pulse_KeyPress);
            // 
            // flowLayoutPanel_Menu
            // 
            this.flowLayoutPanel_Menu.Controls.Add(this.label_AnalogCHSelect);
            this.flowLayoutPanel_Menu.Controls.Add(this.comboBox_AnalogCHSelect);
            this.flowLayoutPanel_Menu.Controls.Add(this.label_CHSelect);
            this.flowLayoutPanel_Menu.Controls.Add(this.comboBox_CHSelect);
            resources.ApplyResources(this.flowLayoutPanel_Menu, "flowLayoutPanel_Menu");
            this.flowLayoutPanel_Menu.Name = "flowLayoutPanel_Menu";
            // 
            // label_AnalogCHSelect
            // 
            resources.ApplyResources(this.label_AnalogCHSelect, "label_AnalogCHSelect");
            this.label_AnalogCHSelect.Name = "label_AnalogCHSelect";
            // 
            // comboBox_AnalogCHSelect
            // 
            resources.ApplyResources(this.comboBox_AnalogCHSelect, "comboBox_AnalogCHSelect");
            this.comboBox_AnalogCHSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AnalogCHSelect.FormattingEnabled = true;
            this.comboBox_AnalogCHSelect.Name = "comboBox_AnalogCHSelect";
            this.comboBox_AnalogCHSelect.SelectedIndexChanged += new System.EventHandler(this.comboBox_AnalogCHSelect_SelectedIndexChanged);
            // 
            // comboBox_SelectUnit
            // 
            this.comboBox_SelectUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectUnit.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_SelectUnit, "comboBox_SelectUnit");
            this.comboBox_SelectUnit.Name = "comboBox_SelectUnit";
            this.comboBox_SelectUnit.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectUnit_SelectedIndexChanged);
            // 
            // ControlAmp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_SelectUnit);
            this.Controls.Add(this.flowLayoutPanel_Menu);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ControlAmp";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Logic)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CHList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Pulse)).EndInit();
            this.flowLayoutPanel_Menu.ResumeLayout(false);
            this.flowLayoutPanel_Menu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_CHSelect;
        private DataGridViewExtensions dataGridView_CHList;
        private System.Windows.Forms.DataGridView dataGridView_CHFilter;
        private DataGridViewExtensions dataGridView_CHAll;
        private System.Windows.Forms.DataGridView dataGridView_Logic;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DataGridViewExtensions dataGridView_Pulse;
        private System.Windows.Forms.Label label_CHSelect;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Menu;
        private System.Windows.Forms.ComboBox comboBox_AnalogCHSelect;
        private System.Windows.Forms.Label label_AnalogCHSelect;
        private System.Windows.Forms.ComboBox comboBox_SelectUnit;
    }
}
