namespace SettingWindow
{
    partial class WEBServerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WEBServerForm));
            this.comboBox_Encryption_WEBServer = new System.Windows.Forms.ComboBox();
            this.label_Encryption_WEBServer = new System.Windows.Forms.Label();
            this.label_PortNum_WEBServer = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.label_UserName = new System.Windows.Forms.Label();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_PassWord = new System.Windows.Forms.Label();
            this.textBox_PassWord = new System.Windows.Forms.TextBox();
            this.label_Encrypt = new System.Windows.Forms.Label();
            this.comboBox_Encrypt = new System.Windows.Forms.ComboBox();
            this.label_DefaultPass = new System.Windows.Forms.Label();
            this.button_ApplySettings = new System.Windows.Forms.Button();
            this.label_ApplySettings = new System.Windows.Forms.Label();
            this.textBox_PortNum_WEBServer = new Component.TextBoxNum();
            this.SuspendLayout();
            // 
            // comboBox_Encryption_WEBServer
            // 
            this.comboBox_Encryption_WEBServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Encryption_WEBServer.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Encryption_WEBServer, "comboBox_Encryption_WEBServer");
            this.comboBox_Encryption_WEBServer.Name = "comboBox_Encryption_WEBServer";
            this.comboBox_Encryption_WEBServer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Encryption_WEBServer_SelectedIndexChanged);
            // 
            // label_Encryption_WEBServer
            // 
            resources.ApplyResources(this.label_Encryption_WEBServer, "label_Encryption_WEBServer");
            this.label_Encryption_WEBServer.Name = "label_Encryption_WEBServer";
            // 
            // label_PortNum_WEBServer
            // 
            resources.ApplyResources(this.label_PortNum_WEBServer, "label_PortNum_WEBServer");
            this.label_PortNum_WEBServer.Name = "label_PortNum_WEBServer";
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label_UserName
            // 
            resources.ApplyResources(this.label_UserName, "label_UserName");
            this.label_UserName.Name = "label_UserName";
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
            // label_PassWord
            // 
            resources.ApplyResources(this.label_PassWord, "label_PassWord");
            this.label_PassWord.Name = "label_PassWord";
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
            // label_Encrypt
            // 
            resources.ApplyResources(this.label_Encrypt, "label_Encrypt");
            this.label_Encrypt.Name = "label_Encrypt";
            // 
            // comboBox_Encrypt
            // 
            this.comboBox_Encrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Encrypt.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Encrypt, "comboBox_Encrypt");
            this.comboBox_Encrypt.Name = "comboBox_Encrypt";
            this.comboBox_Encrypt.SelectedIndexChanged += new System.EventHandler(this.comboBox_Encrypt_SelectedIndexChanged);
            // 
            // label_DefaultPass
            // 
            resources.ApplyResources(this.label_DefaultPass, "label_DefaultPass");
            this.label_DefaultPass.Name = "label_DefaultPass";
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
            // textBox_PortNum_WEBServer
            // 
            resources.ApplyResources(this.textBox_PortNum_WEBServer, "textBox_PortNum_WEBServer");
            this.textBox_PortNum_WEBServer.Name = "textBox_PortNum_WEBServer";
            this.textBox_PortNum_WEBServer.TextChanged += new System.EventHandler(this.textBox_PortNum_WEBServer_TextChanged);
            this.textBox_PortNum_WEBServer.Enter += new System.EventHandler(this.textBox_PortNum_WEBServer_Enter);
            this.textBox_PortNum_WEBServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PortNum_WEBServer_KeyPress);
            this.textBox_PortNum_WEBServer.Leave += new System.EventHandler(this.textBox_PortNum_WEBServer_Leave);
            // 
            // WEBServerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.button_ApplySettings);
            this.Controls.Add(this.label_ApplySettings);
            this.Controls.Add(this.label_DefaultPass);
            this.Controls.Add(this.comboBox_Encrypt);
            this.Controls.Add(this.label_Encrypt);
            this.Controls.Add(this.label_UserName);
            this.Controls.Add(this.textBox_UserName);
            this.Controls.Add(this.label_PassWord);
            this.Controls.Add(this.textBox_PassWord);
            this.Controls.Add(this.comboBox_Encryption_WEBServer);
            this.Controls.Add(this.label_Encryption_WEBServer);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label_PortNum_WEBServer);
            this.Controls.Add(this.textBox_PortNum_WEBServer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WEBServerForm";
            this.Load += new System.EventHandler(this.WEBServerForm_Load);
            this.Shown += new System.EventHandler(this.WEBServerForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox_Encryption_WEBServer;
        private System.Windows.Forms.Label label_Encryption_WEBServer;
        private System.Windows.Forms.Label label_PortNum_WEBServer;
        private Component.TextBoxNum textBox_PortNum_WEBServer;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label_PassWord;
        private System.Windows.Forms.TextBox textBox_PassWord;
        private System.Windows.Forms.Label label_Encrypt;
        private System.Windows.Forms.ComboBox comboBox_Encrypt;
        private System.Windows.Forms.Label label_DefaultPass;
        private System.Windows.Forms.Button button_ApplySettings;
        private System.Windows.Forms.Label label_ApplySettings;
    }
}
