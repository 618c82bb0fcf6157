namespace SettingWindow
{
    partial class NetworkTimeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkTimeForm));
            this.label_InternetTime = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.comboBox_InternetTime = new System.Windows.Forms.ComboBox();
            this.label_NTPServer = new System.Windows.Forms.Label();
            this.textBox_NTPServer = new System.Windows.Forms.TextBox();
            this.label_TimeZone = new System.Windows.Forms.Label();
            this.comboBox_TimeZone = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_SynchronizedTime = new System.Windows.Forms.DateTimePicker();
            this.label_SynchronizedTime = new System.Windows.Forms.Label();
            this.comboBox_AdjustMode = new System.Windows.Forms.ComboBox();
            this.label_AdjustMode = new System.Windows.Forms.Label();
            this.label_ConnectTest = new System.Windows.Forms.Label();
            this.button_ConnectTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_InternetTime
            // 
            resources.ApplyResources(this.label_InternetTime, "label_InternetTime");
            this.label_InternetTime.Name = "label_InternetTime";
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // comboBox_InternetTime
            // 
            resources.ApplyResources(this.comboBox_InternetTime, "comboBox_InternetTime");
            this.comboBox_InternetTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InternetTime.FormattingEnabled = true;
            this.comboBox_InternetTime.Name = "comboBox_InternetTime";
            this.comboBox_InternetTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_InternetTime_SelectedIndexChanged);
            // 
            // label_NTPServer
            // 
            resources.ApplyResources(this.label_NTPServer, "label_NTPServer");
            this.label_NTPServer.Name = "label_NTPServer";
            // 
            // textBox_NTPServer
            // 
            resources.ApplyResources(this.textBox_NTPServer, "textBox_NTPServer");
            this.textBox_NTPServer.Name = "textBox_NTPServer";
            this.textBox_NTPServer.TextChanged += new System.EventHandler(this.textBox_NTPServer_TextChanged);
            this.textBox_NTPServer.Enter += new System.EventHandler(this.textBox_NTPServer_Enter);
            this.textBox_NTPServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_NTPServer_KeyPress);
            this.textBox_NTPServer.Leave += new System.EventHandler(this.textBox_NTPServer_Leave);
            // 
            // label_TimeZone
            // 
            resources.ApplyResources(this.label_TimeZone, "label_TimeZone");
            this.label_TimeZone.Name = "label_TimeZone";
            // 
            // comboBox_TimeZone
            // 
            resources.ApplyResources(this.comboBox_TimeZone, "comboBox_TimeZone");
            this.comboBox_TimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TimeZone.FormattingEnabled = true;
            this.comboBox_TimeZone.Name = "comboBox_TimeZone";
            this.comboBox_TimeZone.SelectedIndexChanged += new System.EventHandler(this.comboBox_TimeZone_SelectedIndexChanged);
            // 
            // dateTimePicker_SynchronizedTime
            // 
            resources.ApplyResources(this.dateTimePicker_SynchronizedTime, "dateTimePicker_SynchronizedTime");
            this.dateTimePicker_SynchronizedTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_SynchronizedTime.Name = "dateTimePicker_SynchronizedTime";
            this.dateTimePicker_SynchronizedTime.ShowUpDown = true;
            this.dateTimePicker_SynchronizedTime.ValueChanged += new System.EventHandler(this.dateTimePicker_SynchronizedTime_ValueChanged);
            // 
            // label_SynchronizedTime
            // 
            resources.ApplyResources(this.label_SynchronizedTime, "label_SynchronizedTime");
            this.label_SynchronizedTime.Name = "label_SynchronizedTime";
            // 
            // comboBox_AdjustMode
            // 
            resources.ApplyResources(this.comboBox_AdjustMode, "comboBox_AdjustMode");
            this.comboBox_AdjustMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AdjustMode.FormattingEnabled = true;
            this.comboBox_AdjustMode.Name = "comboBox_AdjustMode";
            this.comboBox_AdjustMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_AdjustMode_SelectedIndexChanged);
            // 
            // label_AdjustMode
            // 
            resources.ApplyResources(this.label_AdjustMode, "label_AdjustMode");
            this.label_AdjustMode.Name = "label_AdjustMode";
            // 
            // label_ConnectTest
            // 
            resources.ApplyResources(this.label_ConnectTest, "label_ConnectTest");
            this.label_ConnectTest.Name = "label_ConnectTest";
            // 
            // button_ConnectTest
            // 
            resources.ApplyResources(this.button_ConnectTest, "button_ConnectTest");
            this.button_ConnectTest.Name = "button_ConnectTest";
            this.button_ConnectTest.UseVisualStyleBackColor = true;
            this.button_ConnectTest.Click += new System.EventHandler(this.button_ConnectTest_Click);
            // 
            // NetworkTimeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.button_ConnectTest);
            this.Controls.Add(this.label_ConnectTest);
            this.Controls.Add(this.comboBox_AdjustMode);
            this.Controls.Add(this.label_AdjustMode);
            this.Controls.Add(this.label_SynchronizedTime);
            this.Controls.Add(this.dateTimePicker_SynchronizedTime);
            this.Controls.Add(this.comboBox_TimeZone);
            this.Controls.Add(this.label_TimeZone);
            this.Controls.Add(this.textBox_NTPServer);
            this.Controls.Add(this.label_NTPServer);
            this.Controls.Add(this.comboBox_InternetTime);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label_InternetTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "NetworkTimeForm";
            this.Load += new System.EventHandler(this.NetworkTimeForm_Load);
            this.Shown += new System.EventHandler(this.NetworkTimeForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_InternetTime;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.ComboBox comboBox_InternetTime;
        private System.Windows.Forms.Label label_NTPServer;
        private System.Windows.Forms.TextBox textBox_NTPServer;
        private System.Windows.Forms.Label label_TimeZone;
        private System.Windows.Forms.ComboBox comboBox_TimeZone;
        private System.Windows.Forms.DateTimePicker dateTimePicker_SynchronizedTime;
        private System.Windows.Forms.Label label_SynchronizedTime;
        private System.Windows.Forms.ComboBox comboBox_AdjustMode;
        private System.Windows.Forms.Label label_AdjustMode;
        private System.Windows.Forms.Label label_ConnectTest;
        private System.Windows.Forms.Button button_ConnectTest;
    }
}
