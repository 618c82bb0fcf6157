namespace SettingWindow {
	partial class FormTab {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTab));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_RecCheck = new System.Windows.Forms.Button();
            this.button_ErrorLog = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.controlOther1 = new SettingWindow.ControlOther();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.controlIF1 = new SettingWindow.ControlIF();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.controlTrigger2 = new SettingWindow.ControlTrigger();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.controlData1 = new SettingWindow.ControlData();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.controlAmp1 = new SettingWindow.ControlAmp();
            this.tabControl_Setttings = new System.Windows.Forms.TabControl();
            this.tabPage5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl_Setttings.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_RecCheck
            // 
            resources.ApplyResources(this.button_RecCheck, "button_RecCheck");
            this.button_RecCheck.Name = "button_RecCheck";
            this.button_RecCheck.UseVisualStyleBackColor = true;
            this.button_RecCheck.Click += new System.EventHandler(this.button_RecCheck_Click);
            // 
            // button_ErrorLog
            // 
            resources.ApplyResources(this.button_ErrorLog, "button_ErrorLog");
            this.button_ErrorLog.Name = "button_ErrorLog";
            this.button_ErrorLog.UseVisualStyleBackColor = true;
            this.button_ErrorLog.Click += new System.EventHandler(this.button_ErrorLog_Click);
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Controls.Add(this.controlOther1);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // controlOther1
            // 
            resources.ApplyResources(this.controlOther1, "controlOther1");
            this.controlOther1.Key = "OTHER";
            this.controlOther1.Name = "controlOther1";
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.controlIF1);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // controlIF1
            // 
            resources.ApplyResources(this.controlIF1, "controlIF1");
            this.controlIF1.Key = "IF";
            this.controlIF1.Name = "controlIF1";
            this.controlIF1.SkipEvent = false;
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.controlTrigger2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // controlTrigger2
            // 
            resources.ApplyResources(this.controlTrigger2, "controlTrigger2");
            this.controlTrigger2.Key = "TRIG";
            this.controlTrigger2.Name = "controlTrigger2";
            this.controlTrigger2.SkipEvent = false;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.controlData1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // controlData1
            // 
            resources.ApplyResources(this.controlData1, "controlData1");
            this.controlData1.Key = "DATA";
            this.controlData1.Name = "controlData1";
            this.controlData1.SkipEvent = false;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.controlAmp1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // controlAmp1
            // 
            resources.ApplyResources(this.controlAmp1, "controlAmp1");
            this.controlAmp1.Key = "AMP";
            this.controlAmp1.Name = "controlAmp1";
            // 
            // tabControl_Setttings
            // 
            resources.ApplyResources(this.tabControl_Setttings, "tabControl_Setttings");
            this.tabControl_Setttings.Controls.Add(this.tabPage1);
            this.tabControl_Setttings.Controls.Add(this.tabPage2);
            this.tabControl_Setttings.Controls.Add(this.tabPage3);
            this.tabControl_Setttings.Controls.Add(this.tabPage4);
            this.tabControl_Setttings.Controls.Add(this.tabPage5);
            this.tabControl_Setttings.Name = "tabControl_Setttings";
            this.tabControl_Setttings.SelectedIndex = 0;
            this.tabControl_Setttings.SelectedIndexChanged += new System.EventHandler(this.tabControl_Setttings_SelectedIndexChanged);
            // 
            // FormTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_ErrorLog);
            this.Controls.Add(this.button_RecCheck);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.tabControl_Setttings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTab";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTab_FormClosing);
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl_Setttings.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.TabControl tabControl_Setttings;
		private System.Windows.Forms.TabPage tabPage1;
		private ControlTrigger controlTrigger1;
		private System.Windows.Forms.Button button_RecCheck;
		private System.Windows.Forms.Button button_ErrorLog;
		private System.Windows.Forms.TabPage tabPage5;
		private ControlOther controlOther1;
		private System.Windows.Forms.TabPage tabPage4;
		private ControlIF controlIF1;
		private System.Windows.Forms.TabPage tabPage3;
		private ControlTrigger controlTrigger2;
		private System.Windows.Forms.TabPage tabPage2;
		private ControlData controlData1;
		private ControlData controlData;
		private ControlAmp controlAmp1;
	}
}
