using System;
using System.Drawing;
using System.Windows.Forms;

namespace SettingWindow
{
    partial class OtherMenu : Form
    {
        private System.Windows.Forms.Label label_AutoBalance_Exec;
        private System.Windows.Forms.Button button_AutoBalance;
        private System.Windows.Forms.Label label_AutoBalance_Reset;
        private System.Windows.Forms.Button button_AutoBalance_Reset;
        private System.Windows.Forms.Label label_AutoBalance_Lebel;
        private System.Windows.Forms.Label label_Lebel;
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
        private System.Windows.Forms.TextBox textBoxLower;
        private System.Windows.Forms.Label label_Decimal;
        private System.Windows.Forms.Label label_Limits;
        private System.Windows.Forms.Label label_Unit;
        private System.Windows.Forms.ComboBox comboBox_Unit;
        private System.Windows.Forms.ComboBox comboBox_Unit2;
        private System.Windows.Forms.TextBox textBox_Unit;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_AutoBalance_Exec = new System.Windows.Forms.Label();
            this.button_AutoBalance = new System.Windows.Forms.Button();
            this.label_AutoBalance_Reset = new System.Windows.Forms.Label();
            this.button_AutoBalance_Reset = new System.Windows.Forms.Button();
            this.label_AutoBalance_Lebel = new System.Windows.Forms.Label();
            this.label_Lebel = new System.Windows.Forms.Label();
            this.checkBox_CHCalc = new System.Windows.Forms.CheckBox();
            this.label_LeftCH = new System.Windows.Forms.Label();
            this.label_RightCH = new System.Windows.Forms.Label();
            this.comboBox_LeftCH = new System.Windows.Forms.ComboBox();
            this.label_Operation = new System.Windows.Forms.Label();
            this.comboBox_RightCH = new System.Windows.Forms.ComboBox();
            this.label_Calculate = new System.Windows.Forms.Label();
            this.comboBox_Calculate = new System.Windows.Forms.ComboBox();
            this.groupBox_CHCalc = new System.Windows.Forms.GroupBox();
            this.button_Close = new System.Windows.Forms.Button();
            this.label_Scaling = new System.Windows.Forms.Label();
            this.comboBox_Scaling = new System.Windows.Forms.ComboBox();
            this.label_Span = new System.Windows.Forms.Label();
            this.label_Upper = new System.Windows.Forms.Label();
            this.label_Lower = new System.Windows.Forms.Label();
            this.comboBox_Decimal = new System.Windows.Forms.ComboBox();
            this.textBox_Upper = new System.Windows.Forms.TextBox();
            this.textBoxLower = new System.Windows.Forms.TextBox();
            this.label_Decimal = new System.Windows.Forms.Label();
            this.label_Limits = new System.Windows.Forms.Label();
            this.label_Unit = new System.Windows.Forms.Label();
            this.comboBox_Unit = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit2 = new System.Windows.Forms.ComboBox();
            this.textBox_Unit = new System.Windows.Forms.TextBox();
            this.groupBox_CHCalc.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_AutoBalance_Exec
            // 
            this.label_AutoBalance_Exec.AutoSize = true;
            this.label_AutoBalance_Exec.Location = new System.Drawing.Point(24, 29);
            this.label_AutoBalance_Exec.Name = "label_AutoBalance_Exec";
            this.label_AutoBalance_Exec.Size = new System.Drawing.Size(99, 12);
            this.label_AutoBalance_Exec.TabIndex = 0;
            this.label_AutoBalance_Exec.Text = "AutoBalance Exec";
            // 
            // button_AutoBalance
            // 
            this.button_AutoBalance.Location = new System.Drawing.Point(200, 24);
            this.button_AutoBalance.Name = "button_AutoBalance";
            this.button_AutoBalance.Size = new System.Drawing.Size(75, 23);
            this.button_AutoBalance.TabIndex = 1;
            this.button_AutoBalance.Text = "Exec";
            this.button_AutoBalance.UseVisualStyleBackColor = true;
            // 
            // label_AutoBalance_Reset
            // 
            this.label_AutoBalance_Reset.AutoSize = true;
            this.label_AutoBalance_Reset.Location = new System.Drawing.Point(24, 58);
            this.label_AutoBalance_Reset.Name = "label_AutoBalance_Reset";
            this.label_AutoBalance_Reset.Size = new System.Drawing.Size(102, 12);
            this.label_AutoBalance_Reset.TabIndex = 2;
            this.label_AutoBalance_Reset.Text = "Autobalance Reset";
            // 
            // button_AutoBalance_Reset
            // 
            this.button_AutoBalance_Reset.Location = new System.Drawing.Point(200, 53);
            this.button_AutoBalance_Reset.Name = "button_AutoBalance_Reset";
            this.button_AutoBalance_Reset.Size = new System.Drawing.Size(75, 23);
            this.button_AutoBalance_Reset.TabIndex = 3;
            this.button_AutoBalance_Reset.Text = "Reset";
            this.button_AutoBalance_Reset.UseVisualStyleBackColor = true;
            // 
            // label_AutoBalance_Lebel
            // 
            this.label_AutoBalance_Lebel.AutoSize = true;
            this.label_AutoBalance_Lebel.Location = new System.Drawing.Point(24, 86);
            this.label_AutoBalance_Lebel.Name = "label_AutoBalance_Lebel";
            this.label_AutoBalance_Lebel.Size = new System.Drawing.Size(99, 12);
            this.label_AutoBalance_Lebel.TabIndex = 4;
            this.label_AutoBalance_Lebel.Text = "Autobalance Lebel";
            // 
            // label_Lebel
            // 
            this.label_Lebel.AutoSize = true;
            this.label_Lebel.Location = new System.Drawing.Point(207, 86);
            this.label_Lebel.Name = "label_Lebel";
            this.label_Lebel.Size = new System.Drawing.Size(39, 12);
            this.label_Lebel.TabIndex = 5;
            this.label_Lebel.Text = "+0.00V";
            // 
            // checkBox_CHCalc
            // 
            this.checkBox_CHCalc.AutoSize = true;
            this.checkBox_CHCalc.Location = new System.Drawing.Point(19, 22);
            this.checkBox_CHCalc.Name = "checkBox_CHCalc";
            this.checkBox_CHCalc.Size = new System.Drawing.Size(63, 16);
            this.checkBox_CHCalc.TabIndex = 6;
            this.checkBox_CHCalc.Text = "CHCalc";
            this.checkBox_CHCalc.UseVisualStyleBackColor = true;
            // 
            // label_LeftCH
            // 
            this.label_LeftCH.AutoSize = true;
            this.label_LeftCH.Location = new System.Drawing.Point(115, 45);
            this.label_LeftCH.Name = "label_LeftCH";
            this.label_LeftCH.Size = new System.Drawing.Size(21, 12);
            this.label_LeftCH.TabIndex = 7;
            this.label_LeftCH.Text = "CH";
            // 
            // label_RightCH
            // 
            this.label_RightCH.AutoSize = true;
            this.label_RightCH.Location = new System.Drawing.Point(274, 45);
            this.label_RightCH.Name = "label_RightCH";
            this.label_RightCH.Size = new System.Drawing.Size(21, 12);
            this.label_RightCH.TabIndex = 8;
            this.label_RightCH.Text = "CH";
            // 
            // comboBox_LeftCH
            // 
            this.comboBox_LeftCH.FormattingEnabled = true;
            this.comboBox_LeftCH.Location = new System.Drawing.Point(95, 60);
            this.comboBox_LeftCH.Name = "comboBox_LeftCH";
            this.comboBox_LeftCH.Size = new System.Drawing.Size(62, 20);
            this.comboBox_LeftCH.TabIndex = 9;
            // 
            // label_Operation
            // 
            this.label_Operation.AutoSize = true;
            this.label_Operation.Location = new System.Drawing.Point(17, 63);
            this.label_Operation.Name = "label_Operation";
            this.label_Operation.Size = new System.Drawing.Size(54, 12);
            this.label_Operation.TabIndex = 10;
            this.label_Operation.Text = "Operation";
            // 
            // comboBox_RightCH
            // 
            this.comboBox_RightCH.FormattingEnabled = true;
            this.comboBox_RightCH.Location = new System.Drawing.Point(253, 60);
            this.comboBox_RightCH.Name = "comboBox_RightCH";
            this.comboBox_RightCH.Size = new System.Drawing.Size(62, 20);
            this.comboBox_RightCH.TabIndex = 11;
            // 
            // label_Calculate
            // 
            this.label_Calculate.AutoSize = true;
            this.label_Calculate.Location = new System.Drawing.Point(178, 45);
            this.label_Calculate.Name = "label_Calculate";
            this.label_Calculate.Size = new System.Drawing.Size(53, 12);
            this.label_Calculate.TabIndex = 12;
            this.label_Calculate.Text = "Calculate";
            // 
            // comboBox_Calculate
            // 
            this.comboBox_Calculate.FormattingEnabled = true;
            this.comboBox_Calculate.Location = new System.Drawing.Point(174, 60);
            this.comboBox_Calculate.Name = "comboBox_Calculate";
            this.comboBox_Calculate.Size = new System.Drawing.Size(62, 20);
            this.comboBox_Calculate.TabIndex = 13;
            // 
            // groupBox_CHCalc
            // 
            this.groupBox_CHCalc.Controls.Add(this.textBox_Unit);
            this.groupBox_CHCalc.Controls.Add(this.comboBox_Unit2);
            this.groupBox_CHCalc.Controls.Add(this.comboBox_Unit);
            this.groupBox_CHCalc.Controls.Add(this.label_Unit);
            this.groupBox_CHCalc.Controls.Add(this.label_Limits);
            this.groupBox_CHCalc.Controls.Add(this.label_Decimal);
            this.groupBox_CHCalc.Controls.Add(this.textBoxLower);
            this.groupBox_CHCalc.Controls.Add(this.textBox_Upper);
            this.groupBox_CHCalc.Controls.Add(this.comboBox_Decimal);
            this.groupBox_CHCalc.Controls.Add(this.label_Lower);
            this.groupBox_CHCalc.Controls.Add(this.label_Upper);
            this.groupBox_CHCalc.Controls.Add(this.label_Span);
            this.groupBox_CHCalc.Controls.Add(this.comboBox_Scaling);
            this.groupBox_CHCalc.Controls.Add(this.label_Scaling);
            this.groupBox_CHCalc.Controls.Add(this.label_Operation);
            this.groupBox_CHCalc.Controls.Add(this.comboBox_Calculate);
            this.groupBox_CHCalc.Controls.Add(this.checkBox_CHCalc);
            this.groupBox_CHCalc.Controls.Add(this.label_Calculate);
            this.groupBox_CHCalc.Controls.Add(this.label_LeftCH);
            this.groupBox_CHCalc.Controls.Add(this.comboBox_RightCH);
            this.groupBox_CHCalc.Controls.Add(this.label_RightCH);
            this.groupBox_CHCalc.Controls.Add(this.comboBox_LeftCH);
            this.groupBox_CHCalc.Location = new System.Drawing.Point(26, 114);
            this.groupBox_CHCalc.Name = "groupBox_CHCalc";
            this.groupBox_CHCalc.Size = new System.Drawing.Size(368, 263);
            this.groupBox_CHCalc.TabIndex = 14;
            this.groupBox_CHCalc.TabStop = false;
            this.groupBox_CHCalc.Text = "CHCalc";
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(328, 383);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 15;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label_Scaling
            // 
            this.label_Scaling.AutoSize = true;
            this.label_Scaling.Location = new System.Drawing.Point(17, 93);
            this.label_Scaling.Name = "label_Scaling";
            this.label_Scaling.Size = new System.Drawing.Size(42, 12);
            this.label_Scaling.TabIndex = 14;
            this.label_Scaling.Text = "Scaling";
            // 
            // comboBox_Scaling
            // 
            this.comboBox_Scaling.FormattingEnabled = true;
            this.comboBox_Scaling.Location = new System.Drawing.Point(95, 90);
            this.comboBox_Scaling.Name = "comboBox_Scaling";
            this.comboBox_Scaling.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Scaling.TabIndex = 15;
            // 
            // label_Span
            // 
            this.label_Span.AutoSize = true;
            this.label_Span.Location = new System.Drawing.Point(17, 129);
            this.label_Span.Name = "label_Span";
            this.label_Span.Size = new System.Drawing.Size(30, 12);
            this.label_Span.TabIndex = 16;
            this.label_Span.Text = "Span";
            // 
            // label_Upper
            // 
            this.label_Upper.AutoSize = true;
            this.label_Upper.Location = new System.Drawing.Point(17, 151);
            this.label_Upper.Name = "label_Upper";
            this.label_Upper.Size = new System.Drawing.Size(35, 12);
            this.label_Upper.TabIndex = 17;
            this.label_Upper.Text = "Upper";
            // 
            // label_Lower
            // 
            this.label_Lower.AutoSize = true;
            this.label_Lower.Location = new System.Drawing.Point(17, 179);
            this.label_Lower.Name = "label_Lower";
            this.label_Lower.Size = new System.Drawing.Size(35, 12);
            this.label_Lower.TabIndex = 18;
            this.label_Lower.Text = "Lower";
            // 
            // comboBox_Decimal
            // 
            this.comboBox_Decimal.FormattingEnabled = true;
            this.comboBox_Decimal.Location = new System.Drawing.Point(214, 148);
            this.comboBox_Decimal.Name = "comboBox_Decimal";
            this.comboBox_Decimal.Size = new System.Drawing.Size(103, 20);
            this.comboBox_Decimal.TabIndex = 19;
            // 
            // textBox_Upper
            // 
            this.textBox_Upper.Location = new System.Drawing.Point(95, 148);
            this.textBox_Upper.Name = "textBox_Upper";
            this.textBox_Upper.Size = new System.Drawing.Size(100, 19);
            this.textBox_Upper.TabIndex = 20;
            // 
            // textBoxLower
            // 
            this.textBoxLower.Location = new System.Drawing.Point(95, 176);
            this.textBoxLower.Name = "textBoxLower";
            this.textBoxLower.Size = new System.Drawing.Size(100, 19);
            this.textBoxLower.TabIndex = 21;
            // 
            // label_Decimal
            // 
            this.label_Decimal.AutoSize = true;
            this.label_Decimal.Location = new System.Drawing.Point(214, 129);
            this.label_Decimal.Name = "label_Decimal";
            this.label_Decimal.Size = new System.Drawing.Size(46, 12);
            this.label_Decimal.TabIndex = 22;
            this.label_Decimal.Text = "Decimal";
            // 
            // label_Limits
            // 
            this.label_Limits.AutoSize = true;
            this.label_Limits.Location = new System.Drawing.Point(214, 179);
            this.label_Limits.Name = "label_Limits";
            this.label_Limits.Size = new System.Drawing.Size(103, 12);
            this.label_Limits.TabIndex = 23;
            this.label_Limits.Text = "( -10.00 to +10.00 )";
            // 
            // label_Unit
            // 
            this.label_Unit.AutoSize = true;
            this.label_Unit.Location = new System.Drawing.Point(17, 209);
            this.label_Unit.Name = "label_Unit";
            this.label_Unit.Size = new System.Drawing.Size(26, 12);
            this.label_Unit.TabIndex = 24;
            this.label_Unit.Text = "Unit";
            // 
            // comboBox_Unit
            // 
            this.comboBox_Unit.FormattingEnabled = true;
            this.comboBox_Unit.Location = new System.Drawing.Point(95, 206);
            this.comboBox_Unit.Name = "comboBox_Unit";
            this.comboBox_Unit.Size = new System.Drawing.Size(100, 20);
            this.comboBox_Unit.TabIndex = 25;
            // 
            // comboBox_Unit2
            // 
            this.comboBox_Unit2.FormattingEnabled = true;
            this.comboBox_Unit2.Location = new System.Drawing.Point(216, 206);
            this.comboBox_Unit2.Name = "comboBox_Unit2";
            this.comboBox_Unit2.Size = new System.Drawing.Size(100, 20);
            this.comboBox_Unit2.TabIndex = 26;
            // 
            // textBox_Unit
            // 
            this.textBox_Unit.Location = new System.Drawing.Point(95, 232);
            this.textBox_Unit.Name = "textBox_Unit";
            this.textBox_Unit.Size = new System.Drawing.Size(100, 19);
            this.textBox_Unit.TabIndex = 27;
            // 
            // OtherMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 417);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBox_CHCalc);
            this.Controls.Add(this.label_Lebel);
            this.Controls.Add(this.label_AutoBalance_Lebel);
            this.Controls.Add(this.button_AutoBalance_Reset);
            this.Controls.Add(this.label_AutoBalance_Reset);
            this.Controls.Add(this.button_AutoBalance);
            this.Controls.Add(this.label_AutoBalance_Exec);
            this.Name = "OtherMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OtherMenu";
            this.groupBox_CHCalc.ResumeLayout(false);
            this.groupBox_CHCalc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
