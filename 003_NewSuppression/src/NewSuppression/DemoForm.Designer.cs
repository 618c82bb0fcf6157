namespace _20RL5_SettingTool
{
    partial class DemoForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Opt = new System.Windows.Forms.Label();
            this.comboBox_Opt = new System.Windows.Forms.ComboBox();
            this.label_Mode = new System.Windows.Forms.Label();
            this.comboBox_Mode = new System.Windows.Forms.ComboBox();
            this.groupBox_Amp = new System.Windows.Forms.GroupBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.label_Unit9 = new System.Windows.Forms.Label();
            this.label_Unit7 = new System.Windows.Forms.Label();
            this.label_Unit5 = new System.Windows.Forms.Label();
            this.label_Unit10 = new System.Windows.Forms.Label();
            this.comboBox_Unit1 = new System.Windows.Forms.ComboBox();
            this.label_Unit8 = new System.Windows.Forms.Label();
            this.label_Unit3 = new System.Windows.Forms.Label();
            this.label_Unit6 = new System.Windows.Forms.Label();
            this.comboBox_Unit10 = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit9 = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit8 = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit7 = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit6 = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit5 = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit4 = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit3 = new System.Windows.Forms.ComboBox();
            this.comboBox_Unit2 = new System.Windows.Forms.ComboBox();
            this.label_Unit4 = new System.Windows.Forms.Label();
            this.label_Unit1 = new System.Windows.Forms.Label();
            this.label_Unit2 = new System.Windows.Forms.Label();
            this.button_Reset = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.groupBox_Amp.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Opt
            // 
            this.label_Opt.AutoSize = true;
            this.label_Opt.Location = new System.Drawing.Point(30, 15);
            this.label_Opt.Name = "label_Opt";
            this.label_Opt.Size = new System.Drawing.Size(28, 15);
            this.label_Opt.TabIndex = 0;
            this.label_Opt.Text = "Opt";
            // 
            // comboBox_Opt
            // 
            this.comboBox_Opt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Opt.FormattingEnabled = true;
            this.comboBox_Opt.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBox_Opt.Location = new System.Drawing.Point(103, 12);
            this.comboBox_Opt.Name = "comboBox_Opt";
            this.comboBox_Opt.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Opt.TabIndex = 1;
            this.comboBox_Opt.SelectedIndexChanged += new System.EventHandler(this.comboBox_Opt_SelectedIndexChanged);
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Location = new System.Drawing.Point(30, 44);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.Size = new System.Drawing.Size(38, 15);
            this.label_Mode.TabIndex = 0;
            this.label_Mode.Text = "Mode";
            // 
            // comboBox_Mode
            // 
            this.comboBox_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mode.FormattingEnabled = true;
            this.comboBox_Mode.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "ERR",
            "DC"});
            this.comboBox_Mode.Location = new System.Drawing.Point(103, 41);
            this.comboBox_Mode.Name = "comboBox_Mode";
            this.comboBox_Mode.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Mode.TabIndex = 1;
            this.comboBox_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mode_SelectedIndexChanged);
            // 
            // groupBox_Amp
            // 
            this.groupBox_Amp.Controls.Add(this.button_Save);
            this.groupBox_Amp.Controls.Add(this.label_Unit9);
            this.groupBox_Amp.Controls.Add(this.label_Unit7);
            this.groupBox_Amp.Controls.Add(this.label_Unit5);
            this.groupBox_Amp.Controls.Add(this.label_Unit10);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit1);
            this.groupBox_Amp.Controls.Add(this.label_Unit8);
            this.groupBox_Amp.Controls.Add(this.label_Unit3);
            this.groupBox_Amp.Controls.Add(this.label_Unit6);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit10);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit9);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit8);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit7);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit6);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit5);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit4);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit3);
            this.groupBox_Amp.Controls.Add(this.comboBox_Unit2);
            this.groupBox_Amp.Controls.Add(this.label_Unit4);
            this.groupBox_Amp.Controls.Add(this.label_Unit1);
            this.groupBox_Amp.Controls.Add(this.label_Unit2);
            this.groupBox_Amp.Location = new System.Drawing.Point(12, 82);
            this.groupBox_Amp.Name = "groupBox_Amp";
            this.groupBox_Amp.Size = new System.Drawing.Size(231, 359);
            this.groupBox_Amp.TabIndex = 2;
            this.groupBox_Amp.TabStop = false;
            this.groupBox_Amp.Text = "Amp";
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(39, 321);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(151, 25);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // label_Unit9
            // 
            this.label_Unit9.AutoSize = true;
            this.label_Unit9.Location = new System.Drawing.Point(18, 257);
            this.label_Unit9.Name = "label_Unit9";
            this.label_Unit9.Size = new System.Drawing.Size(42, 15);
            this.label_Unit9.TabIndex = 0;
            this.label_Unit9.Text = "Unit 9";
            // 
            // label_Unit7
            // 
            this.label_Unit7.AutoSize = true;
            this.label_Unit7.Location = new System.Drawing.Point(18, 199);
            this.label_Unit7.Name = "label_Unit7";
            this.label_Unit7.Size = new System.Drawing.Size(42, 15);
            this.label_Unit7.TabIndex = 0;
            this.label_Unit7.Text = "Unit 7";
            // 
            // label_Unit5
            // 
            this.label_Unit5.AutoSize = true;
            this.label_Unit5.Location = new System.Drawing.Point(18, 141);
            this.label_Unit5.Name = "label_Unit5";
            this.label_Unit5.Size = new System.Drawing.Size(42, 15);
            this.label_Unit5.TabIndex = 0;
            this.label_Unit5.Text = "Unit 5";
            // 
            // label_Unit10
            // 
            this.label_Unit10.AutoSize = true;
            this.label_Unit10.Location = new System.Drawing.Point(18, 286);
            this.label_Unit10.Name = "label_Unit10";
            this.label_Unit10.Size = new System.Drawing.Size(49, 15);
            this.label_Unit10.TabIndex = 0;
            this.label_Unit10.Text = "Unit 10";
            // 
            // comboBox_Unit1
            // 
            this.comboBox_Unit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit1.FormattingEnabled = true;
            this.comboBox_Unit1.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit1.Location = new System.Drawing.Point(91, 22);
            this.comboBox_Unit1.Name = "comboBox_Unit1";
            this.comboBox_Unit1.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit1.TabIndex = 1;
            this.comboBox_Unit1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit1_SelectedIndexChanged);
            // 
            // label_Unit8
            // 
            this.label_Unit8.AutoSize = true;
            this.label_Unit8.Location = new System.Drawing.Point(18, 228);
            this.label_Unit8.Name = "label_Unit8";
            this.label_Unit8.Size = new System.Drawing.Size(42, 15);
            this.label_Unit8.TabIndex = 0;
            this.label_Unit8.Text = "Unit 8";
            // 
            // label_Unit3
            // 
            this.label_Unit3.AutoSize = true;
            this.label_Unit3.Location = new System.Drawing.Point(18, 83);
            this.label_Unit3.Name = "label_Unit3";
            this.label_Unit3.Size = new System.Drawing.Size(42, 15);
            this.label_Unit3.TabIndex = 0;
            this.label_Unit3.Text = "Unit 3";
            // 
            // label_Unit6
            // 
            this.label_Unit6.AutoSize = true;
            this.label_Unit6.Location = new System.Drawing.Point(18, 170);
            this.label_Unit6.Name = "label_Unit6";
            this.label_Unit6.Size = new System.Drawing.Size(42, 15);
            this.label_Unit6.TabIndex = 0;
            this.label_Unit6.Text = "Unit 6";
            // 
            // comboBox_Unit10
            // 
            this.comboBox_Unit10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit10.FormattingEnabled = true;
            this.comboBox_Unit10.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit10.Location = new System.Drawing.Point(91, 283);
            this.comboBox_Unit10.Name = "comboBox_Unit10";
            this.comboBox_Unit10.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit10.TabIndex = 1;
            this.comboBox_Unit10.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit10_SelectedIndexChanged);
            // 
            // comboBox_Unit9
            // 
            this.comboBox_Unit9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit9.FormattingEnabled = true;
            this.comboBox_Unit9.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit9.Location = new System.Drawing.Point(91, 254);
            this.comboBox_Unit9.Name = "comboBox_Unit9";
            this.comboBox_Unit9.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit9.TabIndex = 1;
            this.comboBox_Unit9.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit9_SelectedIndexChanged);
            // 
            // comboBox_Unit8
            // 
            this.comboBox_Unit8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit8.FormattingEnabled = true;
            this.comboBox_Unit8.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit8.Location = new System.Drawing.Point(91, 225);
            this.comboBox_Unit8.Name = "comboBox_Unit8";
            this.comboBox_Unit8.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit8.TabIndex = 1;
            this.comboBox_Unit8.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit8_SelectedIndexChanged);
            // 
            // comboBox_Unit7
            // 
            this.comboBox_Unit7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit7.FormattingEnabled = true;
            this.comboBox_Unit7.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit7.Location = new System.Drawing.Point(91, 196);
            this.comboBox_Unit7.Name = "comboBox_Unit7";
            this.comboBox_Unit7.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit7.TabIndex = 1;
            this.comboBox_Unit7.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit7_SelectedIndexChanged);
            // 
            // comboBox_Unit6
            // 
            this.comboBox_Unit6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit6.FormattingEnabled = true;
            this.comboBox_Unit6.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit6.Location = new System.Drawing.Point(91, 167);
            this.comboBox_Unit6.Name = "comboBox_Unit6";
            this.comboBox_Unit6.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit6.TabIndex = 1;
            this.comboBox_Unit6.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit6_SelectedIndexChanged);
            // 
            // comboBox_Unit5
            // 
            this.comboBox_Unit5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit5.FormattingEnabled = true;
            this.comboBox_Unit5.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit5.Location = new System.Drawing.Point(91, 138);
            this.comboBox_Unit5.Name = "comboBox_Unit5";
            this.comboBox_Unit5.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit5.TabIndex = 1;
            this.comboBox_Unit5.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit5_SelectedIndexChanged);
            // 
            // comboBox_Unit4
            // 
            this.comboBox_Unit4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit4.FormattingEnabled = true;
            this.comboBox_Unit4.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit4.Location = new System.Drawing.Point(91, 109);
            this.comboBox_Unit4.Name = "comboBox_Unit4";
            this.comboBox_Unit4.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit4.TabIndex = 1;
            this.comboBox_Unit4.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit4_SelectedIndexChanged);
            // 
            // comboBox_Unit3
            // 
            this.comboBox_Unit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit3.FormattingEnabled = true;
            this.comboBox_Unit3.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit3.Location = new System.Drawing.Point(91, 80);
            this.comboBox_Unit3.Name = "comboBox_Unit3";
            this.comboBox_Unit3.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit3.TabIndex = 1;
            this.comboBox_Unit3.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit3_SelectedIndexChanged);
            // 
            // comboBox_Unit2
            // 
            this.comboBox_Unit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit2.FormattingEnabled = true;
            this.comboBox_Unit2.Items.AddRange(new object[] {
            "NC",
            "M",
            "WV",
            "SL"});
            this.comboBox_Unit2.Location = new System.Drawing.Point(91, 51);
            this.comboBox_Unit2.Name = "comboBox_Unit2";
            this.comboBox_Unit2.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Unit2.TabIndex = 1;
            this.comboBox_Unit2.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit2_SelectedIndexChanged);
            // 
            // label_Unit4
            // 
            this.label_Unit4.AutoSize = true;
            this.label_Unit4.Location = new System.Drawing.Point(18, 112);
            this.label_Unit4.Name = "label_Unit4";
            this.label_Unit4.Size = new System.Drawing.Size(42, 15);
            this.label_Unit4.TabIndex = 0;
            this.label_Unit4.Text = "Unit 4";
            // 
            // label_Unit1
            // 
            this.label_Unit1.AutoSize = true;
            this.label_Unit1.Location = new System.Drawing.Point(18, 25);
            this.label_Unit1.Name = "label_Unit1";
            this.label_Unit1.Size = new System.Drawing.Size(42, 15);
            this.label_Unit1.TabIndex = 0;
            this.label_Unit1.Text = "Unit 1";
            // 
            // label_Unit2
            // 
            this.label_Unit2.AutoSize = true;
            this.label_Unit2.Location = new System.Drawing.Point(18, 54);
            this.label_Unit2.Name = "label_Unit2";
            this.label_Unit2.Size = new System.Drawing.Size(42, 15);
            this.label_Unit2.TabIndex = 0;
            this.label_Unit2.Text = "Unit 2";
            // 
            // button_Reset
            // 
            this.button_Reset.Location = new System.Drawing.Point(12, 454);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(75, 23);
            this.button_Reset.TabIndex = 3;
            this.button_Reset.Text = "Reboot";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(168, 454);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 3;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // DemoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 487);
            this.ControlBox = false;
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Reset);
            this.Controls.Add(this.groupBox_Amp);
            this.Controls.Add(this.comboBox_Mode);
            this.Controls.Add(this.label_Mode);
            this.Controls.Add(this.comboBox_Opt);
            this.Controls.Add(this.label_Opt);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DemoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DemoForm";
            this.Load += new System.EventHandler(this.DemoForm_Load);
            this.groupBox_Amp.ResumeLayout(false);
            this.groupBox_Amp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Opt;
        private System.Windows.Forms.ComboBox comboBox_Opt;
        private System.Windows.Forms.Label label_Mode;
        private System.Windows.Forms.ComboBox comboBox_Mode;
        private System.Windows.Forms.GroupBox groupBox_Amp;
        private System.Windows.Forms.Label label_Unit9;
        private System.Windows.Forms.Label label_Unit7;
        private System.Windows.Forms.Label label_Unit5;
        private System.Windows.Forms.Label label_Unit10;
        private System.Windows.Forms.ComboBox comboBox_Unit1;
        private System.Windows.Forms.Label label_Unit8;
        private System.Windows.Forms.Label label_Unit3;
        private System.Windows.Forms.Label label_Unit6;
        private System.Windows.Forms.ComboBox comboBox_Unit2;
        private System.Windows.Forms.Label label_Unit4;
        private System.Windows.Forms.Label label_Unit1;
        private System.Windows.Forms.Label label_Unit2;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.ComboBox comboBox_Unit10;
        private System.Windows.Forms.ComboBox comboBox_Unit9;
        private System.Windows.Forms.ComboBox comboBox_Unit8;
        private System.Windows.Forms.ComboBox comboBox_Unit7;
        private System.Windows.Forms.ComboBox comboBox_Unit6;
        private System.Windows.Forms.ComboBox comboBox_Unit5;
        private System.Windows.Forms.ComboBox comboBox_Unit4;
        private System.Windows.Forms.ComboBox comboBox_Unit3;
    }
}
