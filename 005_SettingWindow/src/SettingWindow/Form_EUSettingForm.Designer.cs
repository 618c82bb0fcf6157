namespace SettingWindow
{
    partial class EUSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EUSettingForm));
            this.label_CH = new System.Windows.Forms.Label();
            this.textBox_CH = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label_Upper = new System.Windows.Forms.Label();
            this.label_Lower = new System.Windows.Forms.Label();
            this.textBox_MeasUpper = new System.Windows.Forms.TextBox();
            this.textBox_MeasLower = new System.Windows.Forms.TextBox();
            this.textBox_EUUpper = new System.Windows.Forms.TextBox();
            this.textBox_EULower = new System.Windows.Forms.TextBox();
            this.groupBox_EUSettings = new System.Windows.Forms.GroupBox();
            this.label_Exp = new System.Windows.Forms.Label();
            this.textBox_Limit = new System.Windows.Forms.TextBox();
            this.label_Limit = new System.Windows.Forms.Label();
            this.button_Read = new System.Windows.Forms.Button();
            this.label_Read = new System.Windows.Forms.Label();
            this.textBox_Unit = new System.Windows.Forms.TextBox();
            this.comboBox_UnitSelect = new System.Windows.Forms.ComboBox();
            this.comboBox_UnitType = new System.Windows.Forms.ComboBox();
            this.label_Unit = new System.Windows.Forms.Label();
            this.label_UnitSelect = new System.Windows.Forms.Label();
            this.comboBox_Exp = new System.Windows.Forms.ComboBox();
            this.label_EUValue = new System.Windows.Forms.Label();
            this.label_MeasValue = new System.Windows.Forms.Label();
            this.groupBox_EUSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_CH
            // 
            resources.ApplyResources(this.label_CH, "label_CH");
            this.label_CH.Name = "label_CH";
            // 
            // textBox_CH
            // 
            resources.ApplyResources(this.textBox_CH, "textBox_CH");
            this.textBox_CH.Name = "textBox_CH";
            this.textBox_CH.ReadOnly = true;
            this.textBox_CH.TabStop = false;
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label_Upper
            // 
            resources.ApplyResources(this.label_Upper, "label_Upper");
            this.label_Upper.Name = "label_Upper";
            // 
            // label_Lower
            // 
            resources.ApplyResources(this.label_Lower, "label_Lower");
            this.label_Lower.Name = "label_Lower";
            // 
            // textBox_MeasUpper
            // 
            resources.ApplyResources(this.textBox_MeasUpper, "textBox_MeasUpper");
            this.textBox_MeasUpper.Name = "textBox_MeasUpper";
            this.textBox_MeasUpper.TextChanged += new System.EventHandler(this.textBox_MeasUpper_TextChanged);
            this.textBox_MeasUpper.Enter += new System.EventHandler(this.textBox_MeasUpper_Enter);
            // 
            // textBox_MeasLower
            // 
            resources.ApplyResources(this.textBox_MeasLower, "textBox_MeasLower");
            this.textBox_MeasLower.Name = "textBox_MeasLower";
            this.textBox_MeasLower.TextChanged += new System.EventHandler(this.textBox_MeasLower_TextChanged);
            this.textBox_MeasLower.Enter += new System.EventHandler(this.textBox_MeasLower_Enter);
            // 
            // textBox_EUUpper
            // 
            resources.ApplyResources(this.textBox_EUUpper, "textBox_EUUpper");
            this.textBox_EUUpper.Name = "textBox_EUUpper";
            this.textBox_EUUpper.TextChanged += new System.EventHandler(this.textBox_EUUpper_TextChanged);
            this.textBox_EUUpper.Enter += new System.EventHandler(this.textBox_EUUpper_Enter);
            // 
            // textBox_EULower
            // 
            resources.ApplyResources(this.textBox_EULower, "textBox_EULower");
            this.textBox_EULower.Name = "textBox_EULower";
            this.textBox_EULower.TextChanged += new System.EventHandler(this.textBox_EULower_TextChanged);
            this.textBox_EULower.Enter += new System.EventHandler(this.textBox_EULower_Enter);
            // 
            // groupBox_EUSettings
            // 
            resources.ApplyResources(this.groupBox_EUSettings, "groupBox_EUSettings");
            this.groupBox_EUSettings.Controls.Add(this.label_Exp);
            this.groupBox_EUSettings.Controls.Add(this.textBox_Limit);
            this.groupBox_EUSettings.Controls.Add(this.label_Limit);
            this.groupBox_EUSettings.Controls.Add(this.button_Read);
            this.groupBox_EUSettings.Controls.Add(this.label_Read);
            this.groupBox_EUSettings.Controls.Add(this.textBox_Unit);
            this.groupBox_EUSettings.Controls.Add(this.comboBox_UnitSelect);
            this.groupBox_EUSettings.Controls.Add(this.comboBox_UnitType);
            this.groupBox_EUSettings.Controls.Add(this.label_Unit);
            this.groupBox_EUSettings.Controls.Add(this.label_UnitSelect);
            this.groupBox_EUSettings.Controls.Add(this.comboBox_Exp);
            this.groupBox_EUSettings.Controls.Add(this.label_EUValue);
            this.groupBox_EUSettings.Controls.Add(this.label_MeasValue);
            this.groupBox_EUSettings.Controls.Add(this.textBox_EULower);
            this.groupBox_EUSettings.Controls.Add(this.label_Upper);
            this.groupBox_EUSettings.Controls.Add(this.textBox_EUUpper);
            this.groupBox_EUSettings.Controls.Add(this.label_Lower);
            this.groupBox_EUSettings.Controls.Add(this.textBox_MeasLower);
            this.groupBox_EUSettings.Controls.Add(this.textBox_MeasUpper);
            this.groupBox_EUSettings.Name = "groupBox_EUSettings";
            this.groupBox_EUSettings.TabStop = false;
            // 
            // label_Exp
            // 
            resources.ApplyResources(this.label_Exp, "label_Exp");
            this.label_Exp.Name = "label_Exp";
            // 
            // textBox_Limit
            // 
            resources.ApplyResources(this.textBox_Limit, "textBox_Limit");
            this.textBox_Limit.Name = "textBox_Limit";
            this.textBox_Limit.ReadOnly = true;
            this.textBox_Limit.TabStop = false;
            // 
            // label_Limit
            // 
            resources.ApplyResources(this.label_Limit, "label_Limit");
            this.label_Limit.Name = "label_Limit";
            // 
            // button_Read
            // 
            resources.ApplyResources(this.button_Read, "button_Read");
            this.button_Read.Name = "button_Read";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // label_Read
            // 
            resources.ApplyResources(this.label_Read, "label_Read");
            this.label_Read.Name = "label_Read";
            // 
            // textBox_Unit
            // 
            resources.ApplyResources(this.textBox_Unit, "textBox_Unit");
            this.textBox_Unit.Name = "textBox_Unit";
            this.textBox_Unit.TextChanged += new System.EventHandler(this.textBox_Unit_TextChanged);
            // 
            // comboBox_UnitSelect
            // 
            resources.ApplyResources(this.comboBox_UnitSelect, "comboBox_UnitSelect");
            this.comboBox_UnitSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UnitSelect.FormattingEnabled = true;
            this.comboBox_UnitSelect.Name = "comboBox_UnitSelect";
            this.comboBox_UnitSelect.SelectedIndexChanged += new System.EventHandler(this.comboBox_UnitSelect_SelectedIndexChanged);
            // 
            // comboBox_UnitType
            // 
            resources.ApplyResources(this.comboBox_UnitType, "comboBox_UnitType");
            this.comboBox_UnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UnitType.FormattingEnabled = true;
            this.comboBox_UnitType.Name = "comboBox_UnitType";
            this.comboBox_UnitType.SelectedIndexChanged += new System.EventHandler(this.comboBox_UnitType_SelectedIndexChanged);
            // 
            // label_Unit
            // 
            resources.ApplyResources(this.label_Unit, "label_Unit");
            this.label_Unit.Name = "label_Unit";
            // 
            // label_UnitSelect
            // 
            resources.ApplyResources(this.label_UnitSelect, "label_UnitSelect");
            this.label_UnitSelect.Name = "label_UnitSelect";
            // 
            // comboBox_Exp
            // 
            resources.ApplyResources(this.comboBox_Exp, "comboBox_Exp");
            this.comboBox_Exp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Exp.FormattingEnabled = true;
            this.comboBox_Exp.Name = "comboBox_Exp";
            this.comboBox_Exp.SelectedIndexChanged += new System.EventHandler(this.comboBox_Exp_SelectedIndexChanged);
            // 
            // label_EUValue
            // 
            resources.ApplyResources(this.label_EUValue, "label_EUValue");
            this.label_EUValue.Name = "label_EUValue";
            // 
            // label_MeasValue
            // 
            resources.ApplyResources(this.label_MeasValue, "label_MeasValue");
            this.label_MeasValue.Name = "label_MeasValue";
            // 
            // EUSettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBox_EUSettings);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_CH);
            this.Controls.Add(this.label_CH);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EUSettingForm";
            this.Load += new System.EventHandler(this.EUSettingForm_Load);
            this.groupBox_EUSettings.ResumeLayout(false);
            this.groupBox_EUSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_CH;
        private System.Windows.Forms.TextBox textBox_CH;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label_Upper;
        private System.Windows.Forms.Label label_Lower;
        private System.Windows.Forms.TextBox textBox_MeasUpper;
        private System.Windows.Forms.TextBox textBox_MeasLower;
        private System.Windows.Forms.TextBox textBox_EUUpper;
        private System.Windows.Forms.TextBox textBox_EULower;
        private System.Windows.Forms.GroupBox groupBox_EUSettings;
        private System.Windows.Forms.Label label_EUValue;
        private System.Windows.Forms.Label label_MeasValue;
        private System.Windows.Forms.ComboBox comboBox_Exp;
        private System.Windows.Forms.ComboBox comboBox_UnitSelect;
        private System.Windows.Forms.ComboBox comboBox_UnitType;
        private System.Windows.Forms.Label label_Unit;
        private System.Windows.Forms.Label label_UnitSelect;
        private System.Windows.Forms.TextBox textBox_Unit;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Label label_Read;
        private System.Windows.Forms.TextBox textBox_Limit;
        private System.Windows.Forms.Label label_Limit;
        private System.Windows.Forms.Label label_Exp;
    }
}
