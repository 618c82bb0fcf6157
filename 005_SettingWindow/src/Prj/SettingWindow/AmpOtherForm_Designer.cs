/*
 * Builds the form's controls from the resource file and places the span, unit, scaling and
 * channel-selection controls inside the channel-calculation group box. It hooks each button, check
 * box, combo box and text box event, plus the form's Load event, to the handlers in AmpOtherForm;
 * Load is what creates ManagerOther and runs Init. Public properties expose the controls to any
 * code holding the form.
 */
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    partial class AmpOtherForm
    {
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_AutoBalance_Exec;
        private System.Windows.Forms.Button button_AutoBalance;
        private System.Windows.Forms.Label label_AutoBalance_Reset;
        private System.Windows.Forms.Button button_AutoBalance_Reset;
        private System.Windows.Forms.Label label_AutoBalance_Level;
        private System.Windows.Forms.Label label_Level;
        private System.Windows.Forms.CheckBox checkBox_CHCalc;
        private System.Windows.Forms.Label label_LeftCH;
        private System.Windows.Forms.Label label_RightCH;
        private System.Windows.Forms.ComboBox comboBox_LeftCH;
        private System.Windows.Forms.Label label_Operation;
        private System.Windows.Forms.ComboBox comboBox_RightCH;
        private System.Windows.Forms.Label label_Calculate;
        private System.Windows.Forms.ComboBox comboBox_Calculate;
        private System.Windows.Forms.GroupBox groupBox_CHCalc;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Label label_Scaling;
        private System.Windows.Forms.ComboBox comboBox_Scaling;
        private System.Windows.Forms.Label label_Span;
        private System.Windows.Forms.Label label_Upper;
        private System.Windows.Forms.Label label_Lower;
        private System.Windows.Forms.ComboBox comboBox_Decimal;
        private System.Windows.Forms.TextBox textBox_Upper;
        private System.Windows.Forms.TextBox textBox_Lower;
        private System.Windows.Forms.Label label_Limits;
        private System.Windows.Forms.Label label_UnitSelect;
        private System.Windows.Forms.ComboBox comboBox_UnitType;
        private System.Windows.Forms.ComboBox comboBox_UnitSelect;
        private System.Windows.Forms.TextBox textBox_Unit;
        private System.Windows.Forms.Label label_CH;
        private System.Windows.Forms.TextBox textBox_CH;
        private System.Windows.Forms.Label label_Unit;

        /// <summary>
        /// The container is disposed only when disposing is true, meaning Dispose() was called
        /// rather than a finalizer; base.Dispose then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the group box and the form while controls are added, then
        /// resumed, so resource sizes and positions are applied in one pass. The combo boxes are
        /// DropDownList, so a value can only change through SelectedIndexChanged. Each editable
        /// text box gets Enter and KeyPress, which mark the field as being edited for
        /// CheckIsForcus. ControlBox is false, so there is no title-bar close button, leaving
        /// button_Close, which flushes pending span edits first.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmpOtherForm));
			this.label_AutoBalance_Exec = new System.Windows.Forms.Label();
			this.button_AutoBalance = new System.Windows.Forms.Button();
			this.label_AutoBalance_Reset = new System.Windows.Forms.Label();
			this.button_AutoBalance_Reset = new System.Windows.Forms.Button();
			this.label_AutoBalance_Level = new System.Windows.Forms.Label();
			this.label_Level = new System.Windows.Forms.Label();
			this.checkBox_CHCalc = new System.Windows.Forms.CheckBox();
			this.label_LeftCH = new System.Windows.Forms.Label();
			this.label_RightCH = new System.Windows.Forms.Label();
			this.comboBox_LeftCH = new System.Windows.Forms.ComboBox();
			this.label_Operation = new System.Windows.Forms.Label();
			this.comboBox_RightCH = new System.Windows.Forms.ComboBox();
			this.label_Calculate = new System.Windows.Forms.Label();
			this.comboBox_Calculate = new System.Windows.Forms.ComboBox();
			this.groupBox_CHCalc = new System.Windows.Forms.GroupBox();
			this.textBox_Unit = new System.Windows.Forms.TextBox();
			this.comboBox_UnitSelect = new System.Windows.Forms.ComboBox();
			this.comboBox_UnitType = new System.Windows.Forms.ComboBox();
			this.label_Unit = new System.Windows.Forms.Label();
			this.label_UnitSelect = new System.Windows.Forms.Label();
			this.label_Limits = new System.Windows.Forms.Label();
			this.textBox_Lower = new System.Windows.Forms.TextBox();
			this.textBox_Upper = new System.Windows.Forms.TextBox();
			this.comboBox_Decimal = new System.Windows.Forms.ComboBox();
			this.label_Lower = new System.Windows.Forms.Label();
			this.label_Upper = new System.Windows.Forms.Label();
			this.label_Span = new System.Windows.Forms.Label();
			this.comboBox_Scaling = new System.Windows.Forms.ComboBox();
			this.label_Scaling = new System.Windows.Forms.Label();
			this.button_Close = new System.Windows.Forms.Button();
			this.label_CH = new System.Windows.Forms.Label();
			this.textBox_CH = new System.Windows.Forms.TextBox();
			this.groupBox_CHCalc.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_AutoBalance_Exec
			// 
			resources.ApplyResources(this.label_AutoBalance_Exec, "label_AutoBalance_Exec");
			this.label_AutoBalance_Exec.Name = "label_AutoBalance_Exec";
			// 
			// button_AutoBalance
			// 
			resources.ApplyResources(this.button_AutoBalance, "button_AutoBalance");
			this.button_AutoBalance.Name = "button_AutoBalance";
			this.button_AutoBalance.UseVisualStyleBackColor = true;
			this.button_AutoBalance.Click += new System.EventHandler(this.button_AutoBalance_Click);
			// 
			// label_AutoBalance_Reset
			// 
			resources.ApplyResources(this.label_AutoBalance_Reset, "label_AutoBalance_Reset");
			this.label_AutoBalance_Reset.Name = "label_AutoBalance_Reset";
			// 
			// button_AutoBalance_Reset
			// 
			resources.ApplyResources(this.button_AutoBalance_Reset, "button_AutoBalance_Reset");
			this.button_AutoBalance_Reset.Name = "button_AutoBalance_Reset";
			this.button_AutoBalance_Reset.UseVisualStyleBackColor = true;
			this.button_AutoBalance_Reset.Click += new System.EventHandler(this.button_AutoBalance_Reset_Click);
			// 
			// label_AutoBalance_Level
			// 
			resources.ApplyResources(this.label_AutoBalance_Level, "label_AutoBalance_Level");
			this.label_AutoBalance_Level.Name = "label_AutoBalance_Level";
			// 
			// label_Level
			// 
			resources.ApplyResources(this.label_Level, "label_Level");
			this.label_Level.Name = "label_Level";
			// 
			// checkBox_CHCalc
			// 
			resources.ApplyResources(this.checkBox_CHCalc, "checkBox_CHCalc");
			this.checkBox_CHCalc.Name = "checkBox_CHCalc";
			this.checkBox_CHCalc.UseVisualStyleBackColor = true;
			this.checkBox_CHCalc.CheckedChanged += new System.EventHandler(this.checkBox_CHCalc_CheckedChanged);
			// 
			// label_LeftCH
			// 
			resources.ApplyResources(this.label_LeftCH, "label_LeftCH");
			this.label_LeftCH.Name = "label_LeftCH";
			// 
			// label_RightCH
			// 
			resources.ApplyResources(this.label_RightCH, "label_RightCH");
			this.label_RightCH.Name = "label_RightCH";
			// 
			// comboBox_LeftCH
			// 
			resources.ApplyResources(this.comboBox_LeftCH, "comboBox_LeftCH");
			this.comboBox_LeftCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_LeftCH.FormattingEnabled = true;
			this.comboBox_LeftCH.Name = "comboBox_LeftCH";
			this.comboBox_LeftCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_LeftCH_SelectedIndexChanged);
			// 
			// label_Operation
			// 
			resources.ApplyResources(this.label_Operation, "label_Operation");
			this.label_Operation.Name = "label_Operation";
			// 
			// comboBox_RightCH
			// 
			resources.ApplyResources(this.comboBox_RightCH, "comboBox_RightCH");
			this.comboBox_RightCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_RightCH.FormattingEnabled = true;
			this.comboBox_RightCH.Name = "comboBox_RightCH";
			this.comboBox_RightCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_RightCH_SelectedIndexChanged);
			// 
			// label_Calculate
			// 
			resources.ApplyResources(this.label_Calculate, "label_Calculate");
			this.label_Calculate.Name = "label_Calculate";
			// 
			// comboBox_Calculate
			// 
			resources.ApplyResources(this.comboBox_Calculate, "comboBox_Calculate");
			this.comboBox_Calculate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Calculate.FormattingEnabled = true;
			this.comboBox_Calculate.Name = "comboBox_Calculate";
			this.comboBox_Calculate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Calculate_SelectedIndexChanged);
			// 
			// groupBox_CHCalc
			// 
			resources.ApplyResources(this.groupBox_CHCalc, "groupBox_CHCalc");
			this.groupBox_CHCalc.Controls.Add(this.textBox_Unit);
			this.groupBox_CHCalc.Controls.Add(this.comboBox_UnitSelect);
			this.groupBox_CHCalc.Controls.Add(this.comboBox_UnitType);
			this.groupBox_CHCalc.Controls.Add(this.label_Unit);
			this.groupBox_CHCalc.Controls.Add(this.label_UnitSelect);
			this.groupBox_CHCalc.Controls.Add(this.label_Limits);
			this.groupBox_CHCalc.Controls.Add(this.textBox_Lower);
			this.groupBox_CHCalc.Controls.Add(this.textBox_Upper);
			this.groupBox_CHCalc.Controls.Add(this.comboBox_Decimal);
			this.groupBox_CHCalc.Controls.Add(this.label_Lower);
			this.groupBox_CHCalc.Controls.Add(this.label_Upper);
			this.groupBox_CHCalc.Controls.Add(this.label_Span);
			this.groupBox_CHCalc.Controls.Add(this.comboBox_Scaling);
			this.groupBox_CHCalc.Controls.Add(this.label_Scaling);
			this.groupBox_CHCalc.Controls.Add(this.label_Operation);
			this.groupBox_CHCalc.Controls.Add(this.comboBox_Calculate);
			this.groupBox_CHCalc.Controls.Add(this.label_Calculate);
			this.groupBox_CHCalc.Controls.Add(this.label_LeftCH);
			this.groupBox_CHCalc.Controls.Add(this.comboBox_RightCH);
			this.groupBox_CHCalc.Controls.Add(this.label_RightCH);
			this.groupBox_CHCalc.Controls.Add(this.comboBox_LeftCH);
			this.groupBox_CHCalc.Name = "groupBox_CHCalc";
			this.groupBox_CHCalc.TabStop = false;
			// 
			// textBox_Unit
			// 
			resources.ApplyResources(this.textBox_Unit, "textBox_Unit");
			this.textBox_Unit.Name = "textBox_Unit";
			this.textBox_Unit.TextChanged += new System.EventHandler(this.textBox_Unit_TextChanged);
			this.textBox_Unit.Enter += new System.EventHandler(this.textBox_Unit_Enter);
			this.textBox_Unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Unit_KeyPress);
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
			// label_Limits
			// 
			resources.ApplyResources(this.label_Limits, "label_Limits");
			this.label_Limits.Name = "label_Limits";
			// 
			// textBox_Lower
			// 
			resources.ApplyResources(this.textBox_Lower, "textBox_Lower");
			this.textBox_Lower.Name = "textBox_Lower";
			this.textBox_Lower.TextChanged += new System.EventHandler(this.textBox_Lower_TextChanged);
			this.textBox_Lower.Enter += new System.EventHandler(this.textBox_Lower_Enter);
			this.textBox_Lower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Lower_KeyPress);
			// 
			// textBox_Upper
			// 
			resources.ApplyResources(this.textBox_Upper, "textBox_Upper");
			this.textBox_Upper.Name = "textBox_Upper";
			this.textBox_Upper.TextChanged += new System.EventHandler(this.textBox_Upper_TextChanged);
			this.textBox_Upper.Enter += new System.EventHandler(this.textBox_Upper_Enter);
			this.textBox_Upper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Upper_KeyPress);
			// 
			// comboBox_Decimal
			// 
			resources.ApplyResources(this.comboBox_Decimal, "comboBox_Decimal");
			this.comboBox_Decimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Decimal.FormattingEnabled = true;
			this.comboBox_Decimal.Name = "comboBox_Decimal";
			this.comboBox_Decimal.SelectedIndexChanged += new System.EventHandler(this.comboBox_Decimal_SelectedIndexChanged);
			// 
			// label_Lower
			// 
			resources.ApplyResources(this.label_Lower, "label_Lower");
			this.label_Lower.Name = "label_Lower";
			// 
			// label_Upper
			// 
			resources.ApplyResources(this.label_Upper, "label_Upper");
			this.label_Upper.Name = "label_Upper";
			// 
			// label_Span
			// 
			resources.ApplyResources(this.label_Span, "label_Span");
			this.label_Span.Name = "label_Span";
			// 
			// comboBox_Scaling
			// 
			resources.ApplyResources(this.comboBox_Scaling, "comboBox_Scaling");
			this.comboBox_Scaling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Scaling.FormattingEnabled = true;
			this.comboBox_Scaling.Name = "comboBox_Scaling";
			this.comboBox_Scaling.SelectedIndexChanged += new System.EventHandler(this.comboBox_Scaling_SelectedIndexChanged);
			// 
			// label_Scaling
			// 
			resources.ApplyResources(this.label_Scaling, "label_Scaling");
			this.label_Scaling.Name = "label_Scaling";
			// 
			// button_Close
			// 
			resources.ApplyResources(this.button_Close, "button_Close");
			this.button_Close.Name = "button_Close";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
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
			// AmpOtherForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.textBox_CH);
			this.Controls.Add(this.label_CH);
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.groupBox_CHCalc);
			this.Controls.Add(this.label_Level);
			this.Controls.Add(this.label_AutoBalance_Level);
			this.Controls.Add(this.button_AutoBalance_Reset);
			this.Controls.Add(this.label_AutoBalance_Reset);
			this.Controls.Add(this.button_AutoBalance);
			this.Controls.Add(this.label_AutoBalance_Exec);
			this.Controls.Add(this.checkBox_CHCalc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "AmpOtherForm";
			this.Load += new System.EventHandler(this.OtherForm_Load);
			this.groupBox_CHCalc.ResumeLayout(false);
			this.groupBox_CHCalc.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// A setter replaces only the field: the new control is not added to Controls and gets none
		/// of the event handlers wired above.
		/// </summary>
		public Label Label_AutoBalance_Exec { get => label_AutoBalance_Exec; set => label_AutoBalance_Exec = value; }
		public Button Button_AutoBalance { get => button_AutoBalance; set => button_AutoBalance = value; }
		public Label Label_AutoBalance_Reset { get => label_AutoBalance_Reset; set => label_AutoBalance_Reset = value; }
		public Button Button_AutoBalance_Reset { get => button_AutoBalance_Reset; set => button_AutoBalance_Reset = value; }
		public Label Label_AutoBalance_Level { get => label_AutoBalance_Level; set => label_AutoBalance_Level = value; }
		public Label Label_Level { get => label_Level; set => label_Level = value; }
		public TextBox TextBox_CH { get => textBox_CH; set => textBox_CH = value; }
		public CheckBox CheckBox_CHCalc { get => checkBox_CHCalc; set => checkBox_CHCalc = value; }
		public GroupBox GroupBox_CHCalc { get => groupBox_CHCalc; set => groupBox_CHCalc = value; }
		public ComboBox ComboBox_LeftCH { get => comboBox_LeftCH; set => comboBox_LeftCH = value; }
		public ComboBox ComboBox_RightCH { get => comboBox_RightCH; set => comboBox_RightCH = value; }
		public ComboBox ComboBox_Calculate { get => comboBox_Calculate; set => comboBox_Calculate = value; }
		public ComboBox ComboBox_Scaling { get => comboBox_Scaling; set => comboBox_Scaling = value; }
		public ComboBox ComboBox_Decimal { get => comboBox_Decimal; set => comboBox_Decimal = value; }
		public TextBox TextBox_Upper { get => textBox_Upper; set => textBox_Upper = value; }
		public TextBox TextBox_Lower { get => textBox_Lower; set => textBox_Lower = value; }
		public TextBox TextBox_Unit { get => textBox_Unit; set => textBox_Unit = value; }
		public ComboBox ComboBox_UnitType { get => comboBox_UnitType; set => comboBox_UnitType = value; }
		public ComboBox ComboBox_UnitSelect { get => comboBox_UnitSelect; set => comboBox_UnitSelect = value; }
		public Label Label_Limits { get => label_Limits; set => label_Limits = value; }
	}
}
