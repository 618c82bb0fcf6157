namespace SettingWindow
{
    partial class WLANSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WLANSettings));
            this.label_SSID = new System.Windows.Forms.Label();
            this.textBox_SSIDInput = new System.Windows.Forms.TextBox();
            this.label_Encryption = new System.Windows.Forms.Label();
            this.comboBox_Encryption = new System.Windows.Forms.ComboBox();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label_11n = new System.Windows.Forms.Label();
            this.comboBox_11n = new System.Windows.Forms.ComboBox();
            this.label_Apply = new System.Windows.Forms.Label();
            this.button_Apply = new System.Windows.Forms.Button();
            this.flowLayoutPanel_ConnectControl = new System.Windows.Forms.FlowLayoutPanel();
            this.button_Conect = new System.Windows.Forms.Button();
            this.button_DisConnect = new System.Windows.Forms.Button();
            this.flowLayoutPanel_EnctryptionControl = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox_WEPKey = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel_ConnectLabel = new System.Windows.Forms.FlowLayoutPanel();
            this.label_Conect = new System.Windows.Forms.Label();
            this.label_DisConnect = new System.Windows.Forms.Label();
            this.flowLayoutPanel_EnctryptionLabel = new System.Windows.Forms.FlowLayoutPanel();
            this.label_WEPKey = new System.Windows.Forms.Label();
            this.label_SSIDSearch = new System.Windows.Forms.Label();
            this.button_SSIDSearch = new System.Windows.Forms.Button();
            this.button_WPS = new System.Windows.Forms.Button();
            this.label_WPS = new System.Windows.Forms.Label();
            this.button_ShowWPAWEP = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Close = new System.Windows.Forms.Button();
            this.label_Close = new System.Windows.Forms.Label();
            this.label_Stealth = new System.Windows.Forms.Label();
            this.label_Channel = new System.Windows.Forms.Label();
            this.comboBox_Stealth = new System.Windows.Forms.ComboBox();
            this.comboBox_Channel = new System.Windows.Forms.ComboBox();
            this.label_STIP = new System.Windows.Forms.Label();
            this.button_STIPSettings = new System.Windows.Forms.Button();
            this.flowLayoutPanel_ConnectControl.SuspendLayout();
            this.flowLayoutPanel_EnctryptionControl.SuspendLayout();
            this.flowLayoutPanel_ConnectLabel.SuspendLayout();
            this.flowLayoutPanel_EnctryptionLabel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_SSID
            // 
            resources.ApplyResources(this.label_SSID, "label_SSID");
            this.label_SSID.Name = "label_SSID";
            // 
            // textBox_SSIDInput
            // 
            resources.ApplyResources(this.textBox_SSIDInput, "textBox_SSIDInput");
            this.textBox_SSIDInput.Name = "textBox_SSIDInput";
            this.textBox_SSIDInput.TextChanged += new System.EventHandler(this.textBox_SSIDInput_TextChanged);
            this.textBox_SSIDInput.Enter += new System.EventHandler(this.textBox_SSIDInput_Enter);
            this.textBox_SSIDInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SSIDInput_KeyPress);
            this.textBox_SSIDInput.Leave += new System.EventHandler(this.textBox_SSIDInput_Leave);
            // 
            // label_Encryption
            // 
            resources.ApplyResources(this.label_Encryption, "label_Encryption");
            this.label_Encryption.Name = "label_Encryption";
            // 
            // comboBox_Encryption
            // 
            resources.ApplyResources(this.comboBox_Encryption, "comboBox_Encryption");
            this.comboBox_Encryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Encryption.FormattingEnabled = true;
            this.comboBox_Encryption.Name = "comboBox_Encryption";
            this.comboBox_Encryption.SelectedIndexChanged += new System.EventHandler(this.comboBox_Encryption_SelectedIndexChanged);
            // 
            // label_Password
            // 
            resources.ApplyResources(this.label_Password, "label_Password");
            this.label_Password.Name = "label_Password";
            // 
            // textBox_Password
            // 
            resources.ApplyResources(this.textBox_Password, "textBox_Password");
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.TextChanged += new System.EventHandler(this.textBox_Password_TextChanged);
            this.textBox_Password.Enter += new System.EventHandler(this.textBox_Password_Enter);
            this.textBox_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Password_KeyPress);
            this.textBox_Password.Leave += new System.EventHandler(this.textBox_Password_Leave);
            // 
            // label_11n
            // 
            resources.ApplyResources(this.label_11n, "label_11n");
            this.label_11n.Name = "label_11n";
            // 
            // comboBox_11n
            // 
            resources.ApplyResources(this.comboBox_11n, "comboBox_11n");
            this.comboBox_11n.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_11n.FormattingEnabled = true;
            this.comboBox_11n.Name = "comboBox_11n";
            this.comboBox_11n.SelectedIndexChanged += new System.EventHandler(this.comboBox_11n_SelectedIndexChanged);
            // 
            // label_Apply
            // 
            resources.ApplyResources(this.label_Apply, "label_Apply");
            this.label_Apply.Name = "label_Apply";
            // 
            // button_Apply
            // 
            resources.ApplyResources(this.button_Apply, "button_Apply");
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.UseVisualStyleBackColor = true;
            this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // flowLayoutPanel_ConnectControl
            // 
            resources.ApplyResources(this.flowLayoutPanel_ConnectControl, "flowLayoutPanel_ConnectControl");
            this.flowLayoutPanel_ConnectControl.Controls.Add(this.button_Conect);
            this.flowLayoutPanel_ConnectControl.Controls.Add(this.button_DisConnect);
            this.flowLayoutPanel_ConnectControl.Name = "flowLayoutPanel_ConnectControl";
            // 
            // button_Conect
            // 
            resources.ApplyResources(this.button_Conect, "button_Conect");
            this.button_Conect.Name = "button_Conect";
            this.button_Conect.UseVisualStyleBackColor = true;
            this.button_Conect.Click += new System.EventHandler(this.button_Conect_Click);
            // 
            // button_DisConnect
            // 
            resources.ApplyResources(this.button_DisConnect, "button_DisConnect");
            this.button_DisConnect.Name = "button_DisConnect";
            this.button_DisConnect.UseVisualStyleBackColor = true;
            this.button_DisConnect.Click += new System.EventHandler(this.button_DisConnect_Click);
            // 
            // flowLayoutPanel_EnctryptionControl
            // 
            resources.ApplyResources(this.flowLayoutPanel_EnctryptionControl, "flowLayoutPanel_EnctryptionControl");
            this.flowLayoutPanel_EnctryptionControl.Controls.Add(this.textBox_Password);
            this.flowLayoutPanel_EnctryptionControl.Controls.Add(this.textBox_WEPKey);
            this.flowLayoutPanel_EnctryptionControl.Name = "flowLayoutPanel_EnctryptionControl";
            // 
            // textBox_WEPKey
            // 
            resources.ApplyResources(this.textBox_WEPKey, "textBox_WEPKey");
            this.textBox_WEPKey.Name = "textBox_WEPKey";
            this.textBox_WEPKey.TextChanged += new System.EventHandler(this.textBox_WEPKey_TextChanged);
            this.textBox_WEPKey.Enter += new System.EventHandler(this.textBox_WEPKey_Enter);
            this.textBox_WEPKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_WEPKey_KeyPress);
            this.textBox_WEPKey.Leave += new System.EventHandler(this.textBox_WEPKey_Leave);
            // 
            // flowLayoutPanel_ConnectLabel
            // 
            resources.ApplyResources(this.flowLayoutPanel_ConnectLabel, "flowLayoutPanel_ConnectLabel");
            this.flowLayoutPanel_ConnectLabel.Controls.Add(this.label_Conect);
            this.flowLayoutPanel_ConnectLabel.Controls.Add(this.label_DisConnect);
            this.flowLayoutPanel_ConnectLabel.Name = "flowLayoutPanel_ConnectLabel";
            // 
            // label_Conect
            // 
            resources.ApplyResources(this.label_Conect, "label_Conect");
            this.label_Conect.Name = "label_Conect";
            // 
            // label_DisConnect
            // 
            resources.ApplyResources(this.label_DisConnect, "label_DisConnect");
            this.label_DisConnect.Name = "label_DisConnect";
            // 
            // flowLayoutPanel_EnctryptionLabel
            // 
            resources.ApplyResources(this.flowLayoutPanel_EnctryptionLabel, "flowLayoutPanel_EnctryptionLabel");
            this.flowLayoutPanel_EnctryptionLabel.Controls.Add(this.label_Password);
            this.flowLayoutPanel_EnctryptionLabel.Controls.Add(this.label_WEPKey);
            this.flowLayoutPanel_EnctryptionLabel.Name = "flowLayoutPanel_EnctryptionLabel";
            // 
            // label_WEPKey
            // 
            resources.ApplyResources(this.label_WEPKey, "label_WEPKey");
            this.label_WEPKey.Name = "label_WEPKey";
            // 
            // label_SSIDSearch
            // 
            resources.ApplyResources(this.label_SSIDSearch, "label_SSIDSearch");
            this.label_SSIDSearch.Name = "label_SSIDSearch";
            // 
            // button_SSIDSearch
            // 
            resources.ApplyResources(this.button_SSIDSearch, "button_SSIDSearch");
            this.button_SSIDSearch.Name = "button_SSIDSearch";
            this.button_SSIDSearch.UseVisualStyleBackColor = true;
            this.button_SSIDSearch.Click += new System.EventHandler(this.button_SSIDSearch_Click);
            // 
            // button_WPS
            // 
            resources.ApplyResources(this.button_WPS, "button_WPS");
            this.button_WPS.Name = "button_WPS";
            this.button_WPS.UseVisualStyleBackColor = true;
            this.button_WPS.Click += new System.EventHandler(this.button_WPS_Click);
            // 
            // label_WPS
            // 
            resources.ApplyResources(this.label_WPS, "label_WPS");
            this.label_WPS.Name = "label_WPS";
            // 
            // button_ShowWPAWEP
            // 
            this.button_ShowWPAWEP.Image = global::SettingWindow.Properties.Resources.eye2;
            resources.ApplyResources(this.button_ShowWPAWEP, "button_ShowWPAWEP");
            this.button_ShowWPAWEP.Name = "button_ShowWPAWEP";
            this.button_ShowWPAWEP.UseVisualStyleBackColor = true;
            this.button_ShowWPAWEP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_ShowWPAWEP_MouseDown);
            this.button_ShowWPAWEP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_ShowWPAWEP_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.button_Close, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_WPS, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_WPS, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_SSID, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_SSIDInput, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_SSIDSearch, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_EnctryptionControl, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.button_SSIDSearch, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Encryption, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Encryption, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_EnctryptionLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Close, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_ConnectLabel, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel_ConnectControl, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.button_Apply, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Apply, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_11n, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_11n, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Stealth, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Channel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Stealth, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Channel, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_STIP, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.button_STIPSettings, 1, 11);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label_Close
            // 
            resources.ApplyResources(this.label_Close, "label_Close");
            this.label_Close.Name = "label_Close";
            // 
            // label_Stealth
            // 
            resources.ApplyResources(this.label_Stealth, "label_Stealth");
            this.label_Stealth.Name = "label_Stealth";
            // 
            // label_Channel
            // 
            resources.ApplyResources(this.label_Channel, "label_Channel");
            this.label_Channel.Name = "label_Channel";
            // 
            // comboBox_Stealth
            // 
            resources.ApplyResources(this.comboBox_Stealth, "comboBox_Stealth");
            this.comboBox_Stealth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stealth.FormattingEnabled = true;
            this.comboBox_Stealth.Name = "comboBox_Stealth";
            this.comboBox_Stealth.SelectedIndexChanged += new System.EventHandler(this.comboBox_Stealth_SelectedIndexChanged);
            // 
            // comboBox_Channel
            // 
            resources.ApplyResources(this.comboBox_Channel, "comboBox_Channel");
            this.comboBox_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Channel.FormattingEnabled = true;
            this.comboBox_Channel.Name = "comboBox_Channel";
            this.comboBox_Channel.SelectedIndexChanged += new System.EventHandler(this.comboBox_Channel_SelectedIndexChanged);
            // 
            // label_STIP
            // 
            resources.ApplyResources(this.label_STIP, "label_STIP");
            this.label_STIP.Name = "label_STIP";
            // 
            // button_STIPSettings
            // 
            resources.ApplyResources(this.button_STIPSettings, "button_STIPSettings");
            this.button_STIPSettings.Name = "button_STIPSettings";
            this.button_STIPSettings.UseVisualStyleBackColor = true;
            this.button_STIPSettings.Click += new System.EventHandler(this.button_STIPSettings_Click);
            // 
            // WLANSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.button_ShowWPAWEP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WLANSettings";
            this.Load += new System.EventHandler(this.WLANSettings_Load);
            this.Shown += new System.EventHandler(this.WLANSettings_Shown);
            this.flowLayoutPanel_ConnectControl.ResumeLayout(false);
            this.flowLayoutPanel_EnctryptionControl.ResumeLayout(false);
            this.flowLayoutPanel_EnctryptionControl.PerformLayout();
            this.flowLayoutPanel_ConnectLabel.ResumeLayout(false);
            this.flowLayoutPanel_ConnectLabel.PerformLayout();
            this.flowLayoutPanel_EnctryptionLabel.ResumeLayout(false);
            this.flowLayoutPanel_EnctryptionLabel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_SSID;
        private System.Windows.Forms.TextBox textBox_SSIDInput;
        private System.Windows.Forms.Label label_Encryption;
        private System.Windows.Forms.ComboBox comboBox_Encryption;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label_11n;
        private System.Windows.Forms.ComboBox comboBox_11n;
        private System.Windows.Forms.Label label_Apply;
        private System.Windows.Forms.Button button_Apply;
        private System.Windows.Forms.Label label_SSIDSearch;
        private System.Windows.Forms.Button button_SSIDSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_EnctryptionControl;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_EnctryptionLabel;
        private System.Windows.Forms.TextBox textBox_WEPKey;
        private System.Windows.Forms.Label label_WEPKey;
        private System.Windows.Forms.Button button_Conect;
        private System.Windows.Forms.Label label_Conect;
        private System.Windows.Forms.Button button_WPS;
        private System.Windows.Forms.Label label_WPS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ConnectLabel;
        private System.Windows.Forms.Label label_DisConnect;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ConnectControl;
        private System.Windows.Forms.Button button_DisConnect;
        private System.Windows.Forms.Button button_ShowWPAWEP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_Channel;
        private System.Windows.Forms.ComboBox comboBox_Channel;
        private System.Windows.Forms.Label label_Close;
        private System.Windows.Forms.Label label_Stealth;
        private System.Windows.Forms.ComboBox comboBox_Stealth;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Label label_STIP;
        private System.Windows.Forms.Button button_STIPSettings;
    }
}
