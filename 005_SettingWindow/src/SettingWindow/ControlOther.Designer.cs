namespace SettingWindow
{
	partial class ControlOther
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

		#region コンポーネント デザイナーで生成されたコード
		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlOther));
			this.button_KeyTest = new System.Windows.Forms.Button();
			this.label_KeyTest = new System.Windows.Forms.Label();
			this.comboBox_Demo = new System.Windows.Forms.ComboBox();
			this.label_DemoMode = new System.Windows.Forms.Label();
			this.button_Information = new System.Windows.Forms.Button();
			this.label_Information = new System.Windows.Forms.Label();
			this.button_Init = new System.Windows.Forms.Button();
			this.label_Default = new System.Windows.Forms.Label();
			this.comboBox_Language = new System.Windows.Forms.ComboBox();
			this.label_Language = new System.Windows.Forms.Label();
			this.dateTimePicker_DateTime = new System.Windows.Forms.DateTimePicker();
			this.label_DateTime = new System.Windows.Forms.Label();
			this.comboBox_CheckSum = new System.Windows.Forms.ComboBox();
			this.label_CheckSum = new System.Windows.Forms.Label();
			this.comboBox_ACLine = new System.Windows.Forms.ComboBox();
			this.label_ACLine = new System.Windows.Forms.Label();
			this.label_BurnOut = new System.Windows.Forms.Label();
			this.label_TempUnit = new System.Windows.Forms.Label();
			this.comboBox_TempUnit = new System.Windows.Forms.ComboBox();
			this.comboBox_BurnOut = new System.Windows.Forms.ComboBox();
			this.comboBox_RoomTemp = new System.Windows.Forms.ComboBox();
			this.label_RoomTemp = new System.Windows.Forms.Label();
			this.comboBox_PowerOnStart = new System.Windows.Forms.ComboBox();
			this.label_PowerOnStart = new System.Windows.Forms.Label();
			this.comboBox_Buzzer = new System.Windows.Forms.ComboBox();
			this.label_Buzzer = new System.Windows.Forms.Label();
			this.button_NetworkInit = new System.Windows.Forms.Button();
			this.label_NetworkInit = new System.Windows.Forms.Label();
			this.button_PowerReset = new System.Windows.Forms.Button();
			this.label_PowerReset = new System.Windows.Forms.Label();
			this.button_PCDateTime = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button_KeyTest
			// 
			resources.ApplyResources(this.button_KeyTest, "button_KeyTest");
			this.button_KeyTest.Name = "button_KeyTest";
			this.button_KeyTest.UseVisualStyleBackColor = true;
			this.button_KeyTest.Click += new System.EventHandler(this.button_KeyTest_Click);
			// 
			// label_KeyTest
			// 
			resources.ApplyResources(this.label_KeyTest, "label_KeyTest");
			this.label_KeyTest.Name = "label_KeyTest";
			// 
			// comboBox_Demo
			// 
			this.comboBox_Demo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Demo.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_Demo, "comboBox_Demo");
			this.comboBox_Demo.Name = "comboBox_Demo";
			this.comboBox_Demo.SelectedIndexChanged += new System.EventHandler(this.comboBox_Demo_SelectedIndexChanged);
			// 
			// label_DemoMode
			// 
			resources.ApplyResources(this.label_DemoMode, "label_DemoMode");
			this.label_DemoMode.Name = "label_DemoMode";
			// 
			// button_Information
			// 
			resources.ApplyResources(this.button_Information, "button_Information");
			this.button_Information.Name = "button_Information";
			this.button_Information.UseVisualStyleBackColor = true;
			this.button_Information.Click += new System.EventHandler(this.button_Information_Click);
			// 
			// label_Information
			// 
			resources.ApplyResources(this.label_Information, "label_Information");
			this.label_Information.Name = "label_Information";
			// 
			// button_Init
			// 
			this.button_Init.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.button_Init, "button_Init");
			this.button_Init.Name = "button_Init";
			this.button_Init.UseVisualStyleBackColor = false;
			this.button_Init.Click += new System.EventHandler(this.button_Default_Click);
			// 
			// label_Default
			// 
			resources.ApplyResources(this.label_Default, "label_Default");
			this.label_Default.Name = "label_Default";
			// 
			// comboBox_Language
			// 
			this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Language.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_Language, "comboBox_Language");
			this.comboBox_Language.Name = "comboBox_Language";
			this.comboBox_Language.SelectedIndexChanged += new System.EventHandler(this.comboBox_Language_SelectedIndexChanged);
			// 
			// label_Language
			// 
			resources.ApplyResources(this.label_Language, "label_Language");
			this.label_Language.Name = "label_Language";
			// 
			// dateTimePicker_DateTime
			// 
			resources.ApplyResources(this.dateTimePicker_DateTime, "dateTimePicker_DateTime");
			this.dateTimePicker_DateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker_DateTime.MaxDate = new System.DateTime(2035, 12, 31, 23, 59, 5, 0);
			this.dateTimePicker_DateTime.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
			this.dateTimePicker_DateTime.Name = "dateTimePicker_DateTime";
			this.dateTimePicker_DateTime.Value = new System.DateTime(2019, 12, 6, 0, 0, 0, 0);
			this.dateTimePicker_DateTime.CloseUp += new System.EventHandler(this.dateTimePicker_DateTime_CloseUp);
			this.dateTimePicker_DateTime.ValueChanged += new System.EventHandler(this.dateTimePicker_DateTime_ValueChanged);
			this.dateTimePicker_DateTime.DropDown += new System.EventHandler(this.dateTimePicker_DateTime_DropDown);
			// 
			// label_DateTime
			// 
			resources.ApplyResources(this.label_DateTime, "label_DateTime");
			this.label_DateTime.Name = "label_DateTime";
			// 
			// comboBox_CheckSum
			// 
			this.comboBox_CheckSum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CheckSum.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_CheckSum, "comboBox_CheckSum");
			this.comboBox_CheckSum.Name = "comboBox_CheckSum";
			this.comboBox_CheckSum.SelectedIndexChanged += new System.EventHandler(this.comboBox_CheckSum_SelectedIndexChanged);
			// 
			// label_CheckSum
			// 
			resources.ApplyResources(this.label_CheckSum, "label_CheckSum");
			this.label_CheckSum.Name = "label_CheckSum";
			// 
			// comboBox_ACLine
			// 
			this.comboBox_ACLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ACLine.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_ACLine, "comboBox_ACLine");
			this.comboBox_ACLine.Name = "comboBox_ACLine";
			this.comboBox_ACLine.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACLine_SelectedIndexChanged);
			// 
			// label_ACLine
			// 
			resources.ApplyResources(this.label_ACLine, "label_ACLine");
			this.label_ACLine.Name = "label_ACLine";
			// 
			// label_BurnOut
			// 
			resources.ApplyResources(this.label_BurnOut, "label_BurnOut");
			this.label_BurnOut.Name = "label_BurnOut";
			// 
			// label_TempUnit
			// 
			resources.ApplyResources(this.label_TempUnit, "label_TempUnit");
			this.label_TempUnit.Name = "label_TempUnit";
			// 
			// comboBox_TempUnit
			// 
			this.comboBox_TempUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_TempUnit.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_TempUnit, "comboBox_TempUnit");
			this.comboBox_TempUnit.Name = "comboBox_TempUnit";
			this.comboBox_TempUnit.SelectedIndexChanged += new System.EventHandler(this.comboBox_TempUnit_SelectedIndexChanged);
			// 
			// comboBox_BurnOut
			// 
			this.comboBox_BurnOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_BurnOut.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_BurnOut, "comboBox_BurnOut");
			this.comboBox_BurnOut.Name = "comboBox_BurnOut";
			this.comboBox_BurnOut.SelectedIndexChanged += new System.EventHandler(this.comboBox_BurnOut_SelectedIndexChanged);
			// 
			// comboBox_RoomTemp
			// 
			this.comboBox_RoomTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_RoomTemp.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_RoomTemp, "comboBox_RoomTemp");
			this.comboBox_RoomTemp.Name = "comboBox_RoomTemp";
			this.comboBox_RoomTemp.SelectedIndexChanged += new System.EventHandler(this.comboBox_RoomTemp_SelectedIndexChanged);
			// 
			// label_RoomTemp
			// 
			resources.ApplyResources(this.label_RoomTemp, "label_RoomTemp");
			this.label_RoomTemp.Name = "label_RoomTemp";
			// 
			// comboBox_PowerOnStart
			// 
			this.comboBox_PowerOnStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_PowerOnStart.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_PowerOnStart, "comboBox_PowerOnStart");
			this.comboBox_PowerOnStart.Name = "comboBox_PowerOnStart";
			this.comboBox_PowerOnStart.SelectedIndexChanged += new System.EventHandler(this.comboBox_PowerOnStart_SelectedIndexChanged);
			// 
			// label_PowerOnStart
			// 
			resources.ApplyResources(this.label_PowerOnStart, "label_PowerOnStart");
			this.label_PowerOnStart.Name = "label_PowerOnStart";
			// 
			// comboBox_Buzzer
			// 
			this.comboBox_Buzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Buzzer.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_Buzzer, "comboBox_Buzzer");
			this.comboBox_Buzzer.Name = "comboBox_Buzzer";
			this.comboBox_Buzzer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Buzzer_SelectedIndexChanged);
			// 
			// label_Buzzer
			// 
			resources.ApplyResources(this.label_Buzzer, "label_Buzzer");
			this.label_Buzzer.Name = "label_Buzzer";
			// 
			// button_NetworkInit
			// 
			this.button_NetworkInit.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.button_NetworkInit, "button_NetworkInit");
			this.button_NetworkInit.Name = "button_NetworkInit";
			this.button_NetworkInit.UseVisualStyleBackColor = false;
			this.button_NetworkInit.Click += new System.EventHandler(this.button_NetworkInit_Click);
			// 
			// label_NetworkInit
			// 
			resources.ApplyResources(this.label_NetworkInit, "label_NetworkInit");
			this.label_NetworkInit.Name = "label_NetworkInit";
			this.label_NetworkInit.Click += new System.EventHandler(this.label_NetworkInit_Click);
			// 
			// button_PowerReset
			// 
			this.button_PowerReset.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.button_PowerReset, "button_PowerReset");
			this.button_PowerReset.Name = "button_PowerReset";
			this.button_PowerReset.UseVisualStyleBackColor = false;
			this.button_PowerReset.Click += new System.EventHandler(this.button_PowerReset_Click);
			// 
			// label_PowerReset
			// 
			resources.ApplyResources(this.label_PowerReset, "label_PowerReset");
			this.label_PowerReset.Name = "label_PowerReset";
			// 
			// button_PCDateTime
			// 
			resources.ApplyResources(this.button_PCDateTime, "button_PCDateTime");
			this.button_PCDateTime.Name = "button_PCDateTime";
			this.button_PCDateTime.UseVisualStyleBackColor = true;
			this.button_PCDateTime.Click += new System.EventHandler(this.button_PCDateTime_Click);
			// 
			// ControlOther
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button_PCDateTime);
			this.Controls.Add(this.button_PowerReset);
			this.Controls.Add(this.label_PowerReset);
			this.Controls.Add(this.button_NetworkInit);
			this.Controls.Add(this.label_NetworkInit);
			this.Controls.Add(this.button_KeyTest);
			this.Controls.Add(this.label_KeyTest);
			this.Controls.Add(this.comboBox_Demo);
			this.Controls.Add(this.label_DemoMode);
			this.Controls.Add(this.button_Information);
			this.Controls.Add(this.label_Information);
			this.Controls.Add(this.button_Init);
			this.Controls.Add(this.label_Default);
			this.Controls.Add(this.comboBox_Language);
			this.Controls.Add(this.label_Language);
			this.Controls.Add(this.dateTimePicker_DateTime);
			this.Controls.Add(this.label_DateTime);
			this.Controls.Add(this.comboBox_CheckSum);
			this.Controls.Add(this.label_CheckSum);
			this.Controls.Add(this.comboBox_ACLine);
			this.Controls.Add(this.label_ACLine);
			this.Controls.Add(this.label_BurnOut);
			this.Controls.Add(this.label_TempUnit);
			this.Controls.Add(this.comboBox_TempUnit);
			this.Controls.Add(this.comboBox_BurnOut);
			this.Controls.Add(this.comboBox_RoomTemp);
			this.Controls.Add(this.label_RoomTemp);
			this.Controls.Add(this.comboBox_PowerOnStart);
			this.Controls.Add(this.label_PowerOnStart);
			this.Controls.Add(this.comboBox_Buzzer);
			this.Controls.Add(this.label_Buzzer);
			this.Name = "ControlOther";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Button button_KeyTest;
		private System.Windows.Forms.Label label_KeyTest;
		private System.Windows.Forms.ComboBox comboBox_Demo;
		private System.Windows.Forms.Label label_DemoMode;
		private System.Windows.Forms.Button button_Information;
		private System.Windows.Forms.Label label_Information;
		private System.Windows.Forms.Button button_Init;
		private System.Windows.Forms.Label label_Default;
		private System.Windows.Forms.ComboBox comboBox_Language;
		private System.Windows.Forms.Label label_Language;
		private System.Windows.Forms.DateTimePicker dateTimePicker_DateTime;
		private System.Windows.Forms.Label label_DateTime;
		private System.Windows.Forms.ComboBox comboBox_CheckSum;
		private System.Windows.Forms.Label label_CheckSum;
		private System.Windows.Forms.ComboBox comboBox_ACLine;
		private System.Windows.Forms.Label label_ACLine;
		private System.Windows.Forms.Label label_BurnOut;
		private System.Windows.Forms.Label label_TempUnit;
		private System.Windows.Forms.ComboBox comboBox_TempUnit;
		private System.Windows.Forms.ComboBox comboBox_BurnOut;
		private System.Windows.Forms.ComboBox comboBox_RoomTemp;
		private System.Windows.Forms.Label label_RoomTemp;
		private System.Windows.Forms.ComboBox comboBox_PowerOnStart;
		private System.Windows.Forms.Label label_PowerOnStart;
		private System.Windows.Forms.ComboBox comboBox_Buzzer;
		private System.Windows.Forms.Label label_Buzzer;
		private System.Windows.Forms.Button button_NetworkInit;
		private System.Windows.Forms.Label label_NetworkInit;
		private System.Windows.Forms.Button button_PowerReset;
		private System.Windows.Forms.Label label_PowerReset;
		private System.Windows.Forms.Button button_PCDateTime;
	}
}
