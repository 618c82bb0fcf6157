namespace SettingWindow
{
	/// <summary>
	/// FTPClientFormのデザイナクラスです。
	/// </summary>
	partial class FTPClientForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTPClientForm));
			this.button_Close = new System.Windows.Forms.Button();
			this.button_ConnectionTest = new System.Windows.Forms.Button();
			this.label_ConnectionTest = new System.Windows.Forms.Label();
			this.comboBox_BackupFile = new System.Windows.Forms.ComboBox();
			this.label_BackupFile = new System.Windows.Forms.Label();
			this.comboBox_Encryption_FTPClient = new System.Windows.Forms.ComboBox();
			this.label_Encryption_FTPClient = new System.Windows.Forms.Label();
			this.comboBox_PassiveMode = new System.Windows.Forms.ComboBox();
			this.label_PassiveMode = new System.Windows.Forms.Label();
			this.label_PortNum_FTPClient = new System.Windows.Forms.Label();
			this.textBox_PassWord = new System.Windows.Forms.TextBox();
			this.label_PassWord = new System.Windows.Forms.Label();
			this.textBox_UserName = new System.Windows.Forms.TextBox();
			this.label_UserName = new System.Windows.Forms.Label();
			this.textBox_FTPServer = new System.Windows.Forms.TextBox();
			this.label_FTPServer = new System.Windows.Forms.Label();
			this.label_DefaultPort = new System.Windows.Forms.Label();
			this.textBox_PortNum_FTPClient = new Component.TextBoxNum();
			this.button_ApplySettings = new System.Windows.Forms.Button();
			this.label_ApplySettings = new System.Windows.Forms.Label();
			this.label_Seting = new System.Windows.Forms.Label();
			this.comboBox_Setting = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// button_Close
			// 
			resources.ApplyResources(this.button_Close, "button_Close");
			this.button_Close.Name = "button_Close";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// button_ConnectionTest
			// 
			resources.ApplyResources(this.button_ConnectionTest, "button_ConnectionTest");
			this.button_ConnectionTest.Name = "button_ConnectionTest";
			this.button_ConnectionTest.UseVisualStyleBackColor = true;
			this.button_ConnectionTest.Click += new System.EventHandler(this.button_ConnectionTest_Click);
			// 
			// label_ConnectionTest
			// 
			resources.ApplyResources(this.label_ConnectionTest, "label_ConnectionTest");
			this.label_ConnectionTest.Name = "label_ConnectionTest";
			// 
			// comboBox_BackupFile
			// 
			this.comboBox_BackupFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_BackupFile.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_BackupFile, "comboBox_BackupFile");
			this.comboBox_BackupFile.Name = "comboBox_BackupFile";
			this.comboBox_BackupFile.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackupFile_SelectedIndexChanged);
			// 
			// label_BackupFile
			// 
			resources.ApplyResources(this.label_BackupFile, "label_BackupFile");
			this.label_BackupFile.Name = "label_BackupFile";
			// 
			// comboBox_Encryption_FTPClient
			// 
			this.comboBox_Encryption_FTPClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Encryption_FTPClient.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_Encryption_FTPClient, "comboBox_Encryption_FTPClient");
			this.comboBox_Encryption_FTPClient.Name = "comboBox_Encryption_FTPClient";
			this.comboBox_Encryption_FTPClient.SelectedIndexChanged += new System.EventHandler(this.comboBox_Encryption_FTPClient_SelectedIndexChanged);
			// 
			// label_Encryption_FTPClient
			// 
			resources.ApplyResources(this.label_Encryption_FTPClient, "label_Encryption_FTPClient");
			this.label_Encryption_FTPClient.Name = "label_Encryption_FTPClient";
			// 
			// comboBox_PassiveMode
			// 
			this.comboBox_PassiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_PassiveMode.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_PassiveMode, "comboBox_PassiveMode");
			this.comboBox_PassiveMode.Name = "comboBox_PassiveMode";
			this.comboBox_PassiveMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_PassiveMode_SelectedIndexChanged);
			// 
			// label_PassiveMode
			// 
			resources.ApplyResources(this.label_PassiveMode, "label_PassiveMode");
			this.label_PassiveMode.Name = "label_PassiveMode";
			// 
			// label_PortNum_FTPClient
			// 
			resources.ApplyResources(this.label_PortNum_FTPClient, "label_PortNum_FTPClient");
			this.label_PortNum_FTPClient.Name = "label_PortNum_FTPClient";
			// 
			// textBox_PassWord
			// 
			resources.ApplyResources(this.textBox_PassWord, "textBox_PassWord");
			this.textBox_PassWord.Name = "textBox_PassWord";
			this.textBox_PassWord.TextChanged += new System.EventHandler(this.textBox_PassWord_TextChanged);
			this.textBox_PassWord.Enter += new System.EventHandler(this.textBox_PassWord_Enter);
			this.textBox_PassWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PassWord_KeyPress);
			this.textBox_PassWord.Leave += new System.EventHandler(this.textBox_PassWord_Leave);
			// 
			// label_PassWord
			// 
			resources.ApplyResources(this.label_PassWord, "label_PassWord");
			this.label_PassWord.Name = "label_PassWord";
			// 
			// textBox_UserName
			// 
			resources.ApplyResources(this.textBox_UserName, "textBox_UserName");
			this.textBox_UserName.Name = "textBox_UserName";
			this.textBox_UserName.TextChanged += new System.EventHandler(this.textBox_UserName_TextChanged);
			this.textBox_UserName.Enter += new System.EventHandler(this.textBox_UserName_Enter);
			this.textBox_UserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UserName_KeyPress);
			this.textBox_UserName.Leave += new System.EventHandler(this.textBox_UserName_Leave);
			// 
			// label_UserName
			// 
			resources.ApplyResources(this.label_UserName, "label_UserName");
			this.label_UserName.Name = "label_UserName";
			// 
			// textBox_FTPServer
			// 
			resources.ApplyResources(this.textBox_FTPServer, "textBox_FTPServer");
			this.textBox_FTPServer.Name = "textBox_FTPServer";
			this.textBox_FTPServer.TextChanged += new System.EventHandler(this.textBox_FTPServer_TextChanged);
			this.textBox_FTPServer.Enter += new System.EventHandler(this.textBox_FTPServer_Enter);
			this.textBox_FTPServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FTPServer_KeyPress);
			this.textBox_FTPServer.Leave += new System.EventHandler(this.textBox_FTPServer_Leave);
			// 
			// label_FTPServer
			// 
			resources.ApplyResources(this.label_FTPServer, "label_FTPServer");
			this.label_FTPServer.Name = "label_FTPServer";
			// 
			// label_DefaultPort
			// 
			resources.ApplyResources(this.label_DefaultPort, "label_DefaultPort");
			this.label_DefaultPort.Name = "label_DefaultPort";
			// 
			// textBox_PortNum_FTPClient
			// 
			resources.ApplyResources(this.textBox_PortNum_FTPClient, "textBox_PortNum_FTPClient");
			this.textBox_PortNum_FTPClient.Name = "textBox_PortNum_FTPClient";
			this.textBox_PortNum_FTPClient.TextChanged += new System.EventHandler(this.textBox_PortNum_FTPClient_TextChanged);
			this.textBox_PortNum_FTPClient.Enter += new System.EventHandler(this.textBox_PortNum_FTPClient_Enter);
			this.textBox_PortNum_FTPClient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PortNum_FTPClient_KeyPress);
			this.textBox_PortNum_FTPClient.Leave += new System.EventHandler(this.textBox_PortNum_FTPClient_Leave);
			// 
			// button_ApplySettings
			// 
			resources.ApplyResources(this.button_ApplySettings, "button_ApplySettings");
			this.button_ApplySettings.Name = "button_ApplySettings";
			this.button_ApplySettings.UseVisualStyleBackColor = true;
			this.button_ApplySettings.Click += new System.EventHandler(this.button_ApplySettings_Click);
			// 
			// label_ApplySettings
			// 
			resources.ApplyResources(this.label_ApplySettings, "label_ApplySettings");
			this.label_ApplySettings.Name = "label_ApplySettings";
			// 
			// label_Seting
			// 
			resources.ApplyResources(this.label_Seting, "label_Seting");
			this.label_Seting.Name = "label_Seting";
			// 
			// comboBox_Setting
			// 
			this.comboBox_Setting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Setting.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_Setting, "comboBox_Setting");
			this.comboBox_Setting.Name = "comboBox_Setting";
			this.comboBox_Setting.SelectedIndexChanged += new System.EventHandler(this.comboBox_Setting_SelectedIndexChanged);
			// 
			// FTPClientForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.comboBox_Setting);
			this.Controls.Add(this.label_Seting);
			this.Controls.Add(this.button_ApplySettings);
			this.Controls.Add(this.label_ApplySettings);
			this.Controls.Add(this.label_DefaultPort);
			this.Controls.Add(this.button_ConnectionTest);
			this.Controls.Add(this.label_ConnectionTest);
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.comboBox_BackupFile);
			this.Controls.Add(this.label_FTPServer);
			this.Controls.Add(this.label_BackupFile);
			this.Controls.Add(this.textBox_FTPServer);
			this.Controls.Add(this.comboBox_Encryption_FTPClient);
			this.Controls.Add(this.label_UserName);
			this.Controls.Add(this.label_Encryption_FTPClient);
			this.Controls.Add(this.textBox_UserName);
			this.Controls.Add(this.comboBox_PassiveMode);
			this.Controls.Add(this.label_PassWord);
			this.Controls.Add(this.label_PassiveMode);
			this.Controls.Add(this.textBox_PassWord);
			this.Controls.Add(this.label_PortNum_FTPClient);
			this.Controls.Add(this.textBox_PortNum_FTPClient);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FTPClientForm";
			this.Load += new System.EventHandler(this.FTPClientForm_Load);
			this.Shown += new System.EventHandler(this.FTPClientForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.Label label_FTPServer;
		private System.Windows.Forms.TextBox textBox_FTPServer;
		private System.Windows.Forms.TextBox textBox_UserName;
		private System.Windows.Forms.Label label_UserName;
		private System.Windows.Forms.TextBox textBox_PassWord;
		private System.Windows.Forms.Label label_PassWord;
		private System.Windows.Forms.Label label_PortNum_FTPClient;
		private Component.TextBoxNum textBox_PortNum_FTPClient;
		private System.Windows.Forms.ComboBox comboBox_PassiveMode;
		private System.Windows.Forms.Label label_PassiveMode;
		private System.Windows.Forms.ComboBox comboBox_Encryption_FTPClient;
		private System.Windows.Forms.Label label_Encryption_FTPClient;
		private System.Windows.Forms.Label label_BackupFile;
		private System.Windows.Forms.ComboBox comboBox_BackupFile;
		private System.Windows.Forms.Button button_ConnectionTest;
		private System.Windows.Forms.Label label_ConnectionTest;
		private System.Windows.Forms.Label label_DefaultPort;
		private System.Windows.Forms.Button button_ApplySettings;
		private System.Windows.Forms.Label label_ApplySettings;
		private System.Windows.Forms.Label label_Seting;
		private System.Windows.Forms.ComboBox comboBox_Setting;

		/// <summary>   FTPサーバーのテキストボックスのプロパティです。  </summary>
		public System.Windows.Forms.TextBox TextBox_FTPServer {get{return this.textBox_FTPServer;}set{this.textBox_FTPServer = value;}}
		/// <summary>   ユーザーのテキストボックスのプロパティです。  </summary>
		public System.Windows.Forms.TextBox TextBox_UserName {get{return this.textBox_UserName;}set{this.textBox_UserName = value;}}
		/// <summary>   パスワードのテキストボックスのプロパティです。  </summary>
		public System.Windows.Forms.TextBox TextBox_PassWord {get{return this.textBox_PassWord;}set{this.textBox_PassWord = value;}}
		/// <summary>   ポート番号のテキストボックスのプロパティです。  </summary>
		public Component.TextBoxNum TextBox_PortNum_FTPClient {get{return this.textBox_PortNum_FTPClient;}set{this.textBox_PortNum_FTPClient = value;}}
		/// <summary>   パッシブモードのコンボボックスのプロパティです。  </summary>
		public System.Windows.Forms.ComboBox ComboBox_PassiveMode {get{return this.comboBox_PassiveMode;}set{this.comboBox_PassiveMode = value;}}
		/// <summary>   暗号化のコンボボックスのプロパティです。  </summary>
		public System.Windows.Forms.ComboBox ComboBox_Encryption_FTPClient {get{return this.comboBox_Encryption_FTPClient;}set{this.comboBox_Encryption_FTPClient = value;}}
		/// <summary>   バックアップファイルのコンボボックスのプロパティです。  </summary>
		public System.Windows.Forms.ComboBox ComboBox_BackupFile {get{return this.comboBox_BackupFile;}set{this.comboBox_BackupFile = value;}}
		/// <summary>   接続テストのボタンのプロパティです。  </summary>
		public System.Windows.Forms.Button Button_ConnectionTest {get{return this.button_ConnectionTest;}set{this.button_ConnectionTest = value;}}
		/// <summary>   デフォルトポートのラベルのプロパティです。  </summary>
		public System.Windows.Forms.Label Label_DefaultPort {get{return this.label_DefaultPort;}set{this.label_DefaultPort = value;}}
		/// <summary>   適用のボタンのプロパティです。  </summary>
		public System.Windows.Forms.Button Button_ApplySettings {get{return this.button_ApplySettings;}set{this.button_ApplySettings = value;}}
		/// <summary>   設定値のコンボボックスのプロパティです。  </summary>
		public System.Windows.Forms.ComboBox ComboBox_Setting {get{return this.comboBox_Setting;}set{this.comboBox_Setting = value;}}
	}
}
