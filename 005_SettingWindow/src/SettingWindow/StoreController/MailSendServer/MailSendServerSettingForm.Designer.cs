using System;

namespace SettingWindow
{
    partial class MailSendServerSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailSendServerSettingForm));
            this.label_SendMailSetting = new System.Windows.Forms.Label();
            this.comboBox_SendMailSetting = new System.Windows.Forms.ComboBox();
            this.label_SendServer = new System.Windows.Forms.Label();
            this.textBox_SendServer = new System.Windows.Forms.TextBox();
            this.label_DefaultPort = new System.Windows.Forms.Label();
            this.label_PortNum = new System.Windows.Forms.Label();
            this.comboBox_TimeZone = new System.Windows.Forms.ComboBox();
            this.label_TimeZone = new System.Windows.Forms.Label();
            this.comboBox_SMTPAUTHMethod = new System.Windows.Forms.ComboBox();
            this.label_SMTPAUTHMethod = new System.Windows.Forms.Label();
            this.comboBox_SMTPAUTH = new System.Windows.Forms.ComboBox();
            this.label_SMTPAUTH = new System.Windows.Forms.Label();
            this.label_UserName = new System.Windows.Forms.Label();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_PassWord = new System.Windows.Forms.Label();
            this.textBox_PassWord = new System.Windows.Forms.TextBox();
            this.comboBox_SMTPEncryption = new System.Windows.Forms.ComboBox();
            this.label_SMTPEncryption = new System.Windows.Forms.Label();
            this.button_ConnectionTest = new System.Windows.Forms.Button();
            this.label_ConnectionTest = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.textBox_PortNum = new Component.TextBoxNum();
            this.label_MailAddress = new System.Windows.Forms.Label();
            this.textBox_MailAddress = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_SendMailSetting
            // 
            resources.ApplyResources(this.label_SendMailSetting, "label_SendMailSetting");
            this.label_SendMailSetting.Name = "label_SendMailSetting";
            // 
            // comboBox_SendMailSetting
            // 
            this.comboBox_SendMailSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SendMailSetting.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_SendMailSetting, "comboBox_SendMailSetting");
            this.comboBox_SendMailSetting.Name = "comboBox_SendMailSetting";
            this.comboBox_SendMailSetting.SelectedIndexChanged += new System.EventHandler(this.comboBox_SendMailSetting_SelectedIndexChanged);
            // 
            // label_SendServer
            // 
            resources.ApplyResources(this.label_SendServer, "label_SendServer");
            this.label_SendServer.Name = "label_SendServer";
            // 
            // textBox_SendServer
            // 
            resources.ApplyResources(this.textBox_SendServer, "textBox_SendServer");
            this.textBox_SendServer.Name = "textBox_SendServer";
            this.textBox_SendServer.Enter += new System.EventHandler(this.textBox_SendServer_Enter);
            this.textBox_SendServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SendServer_KeyPress);
            this.textBox_SendServer.Leave += new System.EventHandler(this.textBox_SendServer_Leave);
            // 
            // label_DefaultPort
            // 
            resources.ApplyResources(this.label_DefaultPort, "label_DefaultPort");
            this.label_DefaultPort.Name = "label_DefaultPort";
            // 
            // label_PortNum
            // 
            resources.ApplyResources(this.label_PortNum, "label_PortNum");
            this.label_PortNum.Name = "label_PortNum";
            // 
            // comboBox_TimeZone
            // 
            this.comboBox_TimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TimeZone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_TimeZone, "comboBox_TimeZone");
            this.comboBox_TimeZone.Name = "comboBox_TimeZone";
            this.comboBox_TimeZone.SelectedIndexChanged += new System.EventHandler(this.comboBox_TimeZone_SelectedIndexChanged);
            // 
            // label_TimeZone
            // 
            resources.ApplyResources(this.label_TimeZone, "label_TimeZone");
            this.label_TimeZone.Name = "label_TimeZone";
            // 
            // comboBox_SMTPAUTHMethod
            // 
            this.comboBox_SMTPAUTHMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SMTPAUTHMethod.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_SMTPAUTHMethod, "comboBox_SMTPAUTHMethod");
            this.comboBox_SMTPAUTHMethod.Name = "comboBox_SMTPAUTHMethod";
            // 
            // label_SMTPAUTHMethod
            // 
            resources.ApplyResources(this.label_SMTPAUTHMethod, "label_SMTPAUTHMethod");
            this.label_SMTPAUTHMethod.Name = "label_SMTPAUTHMethod";
            // 
            // comboBox_SMTPAUTH
            // 
            this.comboBox_SMTPAUTH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SMTPAUTH.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_SMTPAUTH, "comboBox_SMTPAUTH");
            this.comboBox_SMTPAUTH.Name = "comboBox_SMTPAUTH";
            this.comboBox_SMTPAUTH.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMTPAUTH_SelectedIndexChanged);
            // 
            // label_SMTPAUTH
            // 
            resources.ApplyResources(this.label_SMTPAUTH, "label_SMTPAUTH");
            this.label_SMTPAUTH.Name = "label_SMTPAUTH";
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
            this.textBox_PassWord.Enter += new System.EventHandler(this.textBox_PassWord_Enter);
            this.textBox_PassWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PassWord_KeyPress);
            this.textBox_PassWord.Leave += new System.EventHandler(this.textBox_PassWord_Leave);
            // 
            // comboBox_SMTPEncryption
            // 
            this.comboBox_SMTPEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SMTPEncryption.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_SMTPEncryption, "comboBox_SMTPEncryption");
            this.comboBox_SMTPEncryption.Name = "comboBox_SMTPEncryption";
            this.comboBox_SMTPEncryption.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMTPEncryption_SelectedIndexChanged);
            // 
            // label_SMTPEncryption
            // 
            resources.ApplyResources(this.label_SMTPEncryption, "label_SMTPEncryption");
            this.label_SMTPEncryption.Name = "label_SMTPEncryption";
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
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // textBox_PortNum
            // 
            resources.ApplyResources(this.textBox_PortNum, "textBox_PortNum");
            this.textBox_PortNum.Name = "textBox_PortNum";
            this.textBox_PortNum.Enter += new System.EventHandler(this.textBox_PortNum_Enter);
            this.textBox_PortNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PortNum_KeyPress);
            this.textBox_PortNum.Leave += new System.EventHandler(this.textBox_PortNum_Leave);
            // 
            // label_MailAddress
            // 
            resources.ApplyResources(this.label_MailAddress, "label_MailAddress");
            this.label_MailAddress.Name = "label_MailAddress";
            // 
            // textBox_MailAddress
            // 
            resources.ApplyResources(this.textBox_MailAddress, "textBox_MailAddress");
            this.textBox_MailAddress.Name = "textBox_MailAddress";
            this.textBox_MailAddress.Enter += new System.EventHandler(this.textBox_MailAddress_Enter);
            this.textBox_MailAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MailAddress_KeyPress);
            this.textBox_MailAddress.Leave += new System.EventHandler(this.textBox_MailAddress_Leave);
            // 
            // MailSendServerSettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.label_MailAddress);
            this.Controls.Add(this.textBox_MailAddress);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_ConnectionTest);
            this.Controls.Add(this.label_ConnectionTest);
            this.Controls.Add(this.label_UserName);
            this.Controls.Add(this.textBox_UserName);
            this.Controls.Add(this.label_PassWord);
            this.Controls.Add(this.textBox_PassWord);
            this.Controls.Add(this.label_DefaultPort);
            this.Controls.Add(this.label_PortNum);
            this.Controls.Add(this.textBox_PortNum);
            this.Controls.Add(this.textBox_SendServer);
            this.Controls.Add(this.label_SMTPAUTH);
            this.Controls.Add(this.label_SMTPEncryption);
            this.Controls.Add(this.label_SMTPAUTHMethod);
            this.Controls.Add(this.label_TimeZone);
            this.Controls.Add(this.label_SendServer);
            this.Controls.Add(this.comboBox_SMTPAUTH);
            this.Controls.Add(this.comboBox_SMTPEncryption);
            this.Controls.Add(this.comboBox_SMTPAUTHMethod);
            this.Controls.Add(this.comboBox_TimeZone);
            this.Controls.Add(this.comboBox_SendMailSetting);
            this.Controls.Add(this.label_SendMailSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MailSendServerSettingForm";
            this.Load += new System.EventHandler(this.MailSendServerSettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_SendMailSetting;
        private System.Windows.Forms.ComboBox comboBox_SendMailSetting;
        private System.Windows.Forms.Label label_SendServer;
        private System.Windows.Forms.TextBox textBox_SendServer;
        private System.Windows.Forms.Label label_DefaultPort;
        private System.Windows.Forms.Label label_PortNum;
        private Component.TextBoxNum textBox_PortNum;
        private System.Windows.Forms.ComboBox comboBox_TimeZone;
        private System.Windows.Forms.Label label_TimeZone;
        private System.Windows.Forms.ComboBox comboBox_SMTPAUTHMethod;
        private System.Windows.Forms.Label label_SMTPAUTHMethod;
        private System.Windows.Forms.ComboBox comboBox_SMTPAUTH;
        private System.Windows.Forms.Label label_SMTPAUTH;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label_PassWord;
        private System.Windows.Forms.TextBox textBox_PassWord;
        private System.Windows.Forms.ComboBox comboBox_SMTPEncryption;
        private System.Windows.Forms.Label label_SMTPEncryption;
        private System.Windows.Forms.Button button_ConnectionTest;
        private System.Windows.Forms.Label label_ConnectionTest;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Label label_MailAddress;
        private System.Windows.Forms.TextBox textBox_MailAddress;
    }
}
