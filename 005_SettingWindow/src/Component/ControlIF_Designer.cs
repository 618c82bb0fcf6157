/*
 * Builds the settings page's control tree: six group boxes placed in flowLayoutPanel1, holding
 * labels, drop-down combo boxes, buttons and TextBoxNum boxes, with their texts, sizes and
 * positions applied by name from the resource file through ApplyResources. Handlers from the other
 * half of the class are attached only to controls that raise events; the subnet mask boxes and the
 * first, second and fourth AP address boxes get none. Layout is suspended while controls are added
 * and resumed at the end. Public properties at the bottom expose the controls to code outside the
 * class.
 */
namespace SettingWindow
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Component;

    partial class ControlIF
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped; the check keeps the call from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls of this control, which takes
            // flowLayoutPanel1 and everything inside it.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlIF));
            this.groupBox_LANOther = new System.Windows.Forms.GroupBox();
            this.button_MailSendServerSettings = new System.Windows.Forms.Button();
            this.button_MailSendSettings = new System.Windows.Forms.Button();
            this.label_MailSendServerSettings = new System.Windows.Forms.Label();
            this.label_MailSendSettings = new System.Windows.Forms.Label();
            this.textBox_HostName = new System.Windows.Forms.TextBox();
            this.label_HostName = new System.Windows.Forms.Label();
            this.button_WEBServerSettings = new System.Windows.Forms.Button();
            this.label_WEBServerSettings = new System.Windows.Forms.Label();
            this.button_FTPServerSettings = new System.Windows.Forms.Button();
            this.label_FTPServerSettings = new System.Windows.Forms.Label();
            this.button_NetworkTimeSettings = new System.Windows.Forms.Button();
            this.label_NetworkTimeSettings = new System.Windows.Forms.Label();
            this.button_FTPClientSettings = new System.Windows.Forms.Button();
            this.label_FTPClientSettings = new System.Windows.Forms.Label();
            this.comboBox_LineCode = new System.Windows.Forms.ComboBox();
            this.label_LineCode = new System.Windows.Forms.Label();
            this.groupBox_LANSettings = new System.Windows.Forms.GroupBox();
            this.button_IPUpdate = new System.Windows.Forms.Button();
            this.label_DCHPStat = new System.Windows.Forms.Label();
            this.textBox_IPAdd4 = new Component.TextBoxNum();
            this.textBox_IPAdd3 = new Component.TextBoxNum();
            this.textBox_IPAdd2 = new Component.TextBoxNum();
            this.textBox_IPAdd1 = new Component.TextBoxNum();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_ApplySettings = new System.Windows.Forms.Button();
            this.button_Detailed = new System.Windows.Forms.Button();
            this.label_ApplySettings = new System.Windows.Forms.Label();
            this.label_Detailed = new System.Windows.Forms.Label();
            this.label_IPAdd = new System.Windows.Forms.Label();
            this.comboBox_DHCP = new System.Windows.Forms.ComboBox();
            this.label_DHCP = new System.Windows.Forms.Label();
            this.groupBox_USBSettings = new System.Windows.Forms.GroupBox();
            this.comboBox_USBID = new System.Windows.Forms.ComboBox();
            this.label_USBID = new System.Windows.Forms.Label();
            this.label_WLAN = new System.Windows.Forms.Label();
            this.comboBox_WLAN = new System.Windows.Forms.ComboBox();
            this.label_Restart = new System.Windows.Forms.Label();
            this.button_Reset = new System.Windows.Forms.Button();
            this.label_WLANDitailed = new System.Windows.Forms.Label();
            this.button_WLANDitailed = new System.Windows.Forms.Button();
            this.groupBox_WLANSettings = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox_BluetoothSettings = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_Pairing_Exec = new System.Windows.Forms.Label();
            this.label_Pairing_Release = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_Pairing_Exec = new System.Windows.Forms.Button();
            this.button_Pairing_Release = new System.Windows.Forms.Button();
            this.label_KeepAlive = new System.Windows.Forms.Label();
            this.comboBox_KeepAlive = new System.Windows.Forms.ComboBox();
            this.groupBox_APIP = new System.Windows.Forms.GroupBox();
            this.textBoxNum_SubnetMask4 = new Component.TextBoxNum();
            this.textBoxNum_SubnetMask3 = new Component.TextBoxNum();
            this.textBoxNum_SubnetMask2 = new Component.TextBoxNum();
            this.textBoxNum_SubnetMask1 = new Component.TextBoxNum();
            this.textBoxNum_APIPAdd3 = new Component.TextBoxNum();
            this.textBoxNum_APIPAdd2 = new Component.TextBoxNum();
            this.textBoxNum_APIPAdd1 = new Component.TextBoxNum();
            this.textBoxNum_APIPAdd4 = new Component.TextBoxNum();
            this.comboBox_APKeepAlive = new System.Windows.Forms.ComboBox();
            this.label_APKeepAlive = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_APApplySettings = new System.Windows.Forms.Button();
            this.label_APApplySettings = new System.Windows.Forms.Label();
            this.label_PortNumber = new System.Windows.Forms.Label();
            this.textBox_PortNumber = new Component.TextBoxNum();
            this.label_SubnetMask = new System.Windows.Forms.Label();
            this.label_APIPAdd = new System.Windows.Forms.Label();
            this.groupBox_LANOther.SuspendLayout();
            this.groupBox_LANSettings.SuspendLayout();
            this.groupBox_USBSettings.SuspendLayout();
            this.groupBox_WLANSettings.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox_BluetoothSettings.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox_APIP.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_LANOther
            // 
            this.groupBox_LANOther.Controls.Add(this.button_MailSendServerSettings);
            this.groupBox_LANOther.Controls.Add(this.button_MailSendSettings);
            this.groupBox_LANOther.Controls.Add(this.label_MailSendServerSettings);
            this.groupBox_LANOther.Controls.Add(this.label_MailSendSettings);
            this.groupBox_LANOther.Controls.Add(this.textBox_HostName);
            this.groupBox_LANOther.Controls.Add(this.label_HostName);
            this.groupBox_LANOther.Controls.Add(this.button_WEBServerSettings);
            this.groupBox_LANOther.Controls.Add(this.label_WEBServerSettings);
            this.groupBox_LANOther.Controls.Add(this.button_FTPServerSettings);
            this.groupBox_LANOther.Controls.Add(this.label_FTPServerSettings);
            this.groupBox_LANOther.Controls.Add(this.button_NetworkTimeSettings);
            this.groupBox_LANOther.Controls.Add(this.label_NetworkTimeSettings);
            this.groupBox_LANOther.Controls.Add(this.button_FTPClientSettings);
            this.groupBox_LANOther.Controls.Add(this.label_FTPClientSettings);
            this.groupBox_LANOther.Controls.Add(this.comboBox_LineCode);
            this.groupBox_LANOther.Controls.Add(this.label_LineCode);
            resources.ApplyResources(this.groupBox_LANOther, "groupBox_LANOther");
            this.groupBox_LANOther.Name = "groupBox_LANOther";
            this.groupBox_LANOther.TabStop = false;
            // 
            // button_MailSendServerSettings
            // 
            resources.ApplyResources(this.button_MailSendServerSettings, "button_MailSendServerSettings");
            this.button_MailSendServerSettings.Name = "button_MailSendServerSettings";
            this.button_MailSendServerSettings.UseVisualStyleBackColor = true;
            this.button_MailSendServerSettings.Click += new System.EventHandler(this.button_MailSendServerSettings_Click);
            // 
            // button_MailSendSettings
            // 
            resources.ApplyResources(this.button_MailSendSettings, "button_MailSendSettings");
            this.button_MailSendSettings.Name = "button_MailSendSettings";
            this.button_MailSendSettings.UseVisualStyleBackColor = true;
            this.button_MailSendSettings.Click += new System.EventHandler(this.button_MailSendSettings_Click);
            // 
            // label_MailSendServerSettings
            // 
            resources.ApplyResources(this.label_MailSendServerSettings, "label_MailSendServerSettings");
            this.label_MailSendServerSettings.Name = "label_MailSendServerSettings";
            // 
            // label_MailSendSettings
            // 
            resources.ApplyResources(this.label_MailSendSettings, "label_MailSendSettings");
            this.label_MailSendSettings.Name = "label_MailSendSettings";
            // 
            // textBox_HostName
            // 
            resources.ApplyResources(this.textBox_HostName, "textBox_HostName");
            this.textBox_HostName.Name = "textBox_HostName";
            this.textBox_HostName.TextChanged += new System.EventHandler(this.textBox_HostName_TextChanged);
            this.textBox_HostName.Enter += new System.EventHandler(this.textBox_HostName_Enter);
            this.textBox_HostName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_HostName_KeyPress);
            this.textBox_HostName.Leave += new System.EventHandler(this.textBox_HostName_Leave);
            // 
            // label_HostName
            // 
            resources.ApplyResources(this.label_HostName, "label_HostName");
            this.label_HostName.Name = "label_HostName";
            // 
            // button_WEBServerSettings
            // 
            resources.ApplyResources(this.button_WEBServerSettings, "button_WEBServerSettings");
            this.button_WEBServerSettings.Name = "button_WEBServerSettings";
            this.button_WEBServerSettings.UseVisualStyleBackColor = true;
            this.button_WEBServerSettings.Click += new System.EventHandler(this.button_WEBServerSettings_Click);
            // 
            // label_WEBServerSettings
            // 
            resources.ApplyResources(this.label_WEBServerSettings, "label_WEBServerSettings");
            this.label_WEBServerSettings.Name = "label_WEBServerSettings";
            // 
            // button_FTPServerSettings
            // 
            resources.ApplyResources(this.button_FTPServerSettings, "button_FTPServerSettings");
            this.button_FTPServerSettings.Name = "button_FTPServerSettings";
            this.button_FTPServerSettings.UseVisualStyleBackColor = true;
            this.button_FTPServerSettings.Click += new System.EventHandler(this.button_FTPServerSettings_Click);
            // 
            // label_FTPServerSettings
            // 
            resources.ApplyResources(this.label_FTPServerSettings, "label_FTPServerSettings");
            this.label_FTPServerSettings.Name = "label_FTPServerSettings";
            // 
            // button_NetworkTimeSettings
            // 
            resources.ApplyResources(this.button_NetworkTimeSettings, "button_NetworkTimeSettings");
            this.button_NetworkTimeSettings.Name = "button_NetworkTimeSettings";
            this.button_NetworkTimeSettings.UseVisualStyleBackColor = true;
            this.button_NetworkTimeSettings.Click += new System.EventHandler(this.button_NetworkTimeSettings_Click);
            // 
            // label_NetworkTimeSettings
            // 
            resources.ApplyResources(this.label_NetworkTimeSettings, "label_NetworkTimeSettings");
            this.label_NetworkTimeSettings.Name = "label_NetworkTimeSettings";
            // 
            // button_FTPClientSettings
            // 
            resources.ApplyResources(this.button_FTPClientSettings, "button_FTPClientSettings");
            this.button_FTPClientSettings.Name = "button_FTPClientSettings";
            this.button_FTPClientSettings.UseVisualStyleBackColor = true;
            this.button_FTPClientSettings.Click += new System.EventHandler(this.button_FTPClientSettings_Click);
            // 
            // label_FTPClientSettings
            // 
            resources.ApplyResources(this.label_FTPClientSettings, "label_FTPClientSettings");
            this.label_FTPClientSettings.Name = "label_FTPClientSettings";
            // 
            // comboBox_LineCode
            // 
            this.comboBox_LineCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LineCode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_LineCode, "comboBox_LineCode");
            this.comboBox_LineCode.Name = "comboBox_LineCode";
            this.comboBox_LineCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_LineCode_SelectedIndexChanged);
            // 
            // label_LineCode
            // 
            resources.ApplyResources(this.label_LineCode, "label_LineCode");
            this.label_LineCode.Name = "label_LineCode";
            // 
            // groupBox_LANSettings
            // 
            this.groupBox_LANSettings.Controls.Add(this.button_IPUpdate);
            this.groupBox_LANSettings.Controls.Add(this.label_DCHPStat);
            this.groupBox_LANSettings.Controls.Add(this.textBox_IPAdd4);
            this.groupBox_LANSettings.Controls.Add(this.textBox_IPAdd3);
            this.groupBox_LANSettings.Controls.Add(this.textBox_IPAdd2);
            this.groupBox_LANSettings.Controls.Add(this.textBox_IPAdd1);
            this.groupBox_LANSettings.Controls.Add(this.label3);
            this.groupBox_LANSettings.Controls.Add(this.label2);
            this.groupBox_LANSettings.Controls.Add(this.label1);
            this.groupBox_LANSettings.Controls.Add(this.button_ApplySettings);
            this.groupBox_LANSettings.Controls.Add(this.button_Detailed);
            this.groupBox_LANSettings.Controls.Add(this.label_ApplySettings);
            this.groupBox_LANSettings.Controls.Add(this.label_Detailed);
            this.groupBox_LANSettings.Controls.Add(this.label_IPAdd);
            this.groupBox_LANSettings.Controls.Add(this.comboBox_DHCP);
            this.groupBox_LANSettings.Controls.Add(this.label_DHCP);
            resources.ApplyResources(this.groupBox_LANSettings, "groupBox_LANSettings");
            this.groupBox_LANSettings.Name = "groupBox_LANSettings";
            this.groupBox_LANSettings.TabStop = false;
            // 
            // button_IPUpdate
            // 
            resources.ApplyResources(this.button_IPUpdate, "button_IPUpdate");
            this.button_IPUpdate.Name = "button_IPUpdate";
            this.button_IPUpdate.UseVisualStyleBackColor = true;
            this.button_IPUpdate.Click += new System.EventHandler(this.button_IPUpdate_Click);
            // 
            // label_DCHPStat
            // 
            resources.ApplyResources(this.label_DCHPStat, "label_DCHPStat");
            this.label_DCHPStat.Name = "label_DCHPStat";
            // 
            // textBox_IPAdd4
            // 
            resources.ApplyResources(this.textBox_IPAdd4, "textBox_IPAdd4");
            this.textBox_IPAdd4.Name = "textBox_IPAdd4";
            this.textBox_IPAdd4.TextChanged += new System.EventHandler(this.textBox_IPAdd4_TextChanged);
            this.textBox_IPAdd4.Enter += new System.EventHandler(this.textBox_IPAdd4_Enter);
            this.textBox_IPAdd4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAdd4_KeyPress);
            this.textBox_IPAdd4.Leave += new System.EventHandler(this.textBox_IPAdd4_Leave);
            // 
            // textBox_IPAdd3
            // 
            resources.ApplyResources(this.textBox_IPAdd3, "textBox_IPAdd3");
            this.textBox_IPAdd3.Name = "textBox_IPAdd3";
            this.textBox_IPAdd3.TextChanged += new System.EventHandler(this.textBox_IPAdd3_TextChanged);
            this.textBox_IPAdd3.Enter += new System.EventHandler(this.textBox_IPAdd3_Enter);
            this.textBox_IPAdd3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAdd3_KeyPress);
            this.textBox_IPAdd3.Leave += new System.EventHandler(this.textBox_IPAdd3_Leave);
            // 
            // textBox_IPAdd2
            // 
            resources.ApplyResources(this.textBox_IPAdd2, "textBox_IPAdd2");
            this.textBox_IPAdd2.Name = "textBox_IPAdd2";
            this.textBox_IPAdd2.TextChanged += new System.EventHandler(this.textBox_IPAdd2_TextChanged);
            this.textBox_IPAdd2.Enter += new System.EventHandler(this.textBox_IPAdd2_Enter);
            this.textBox_IPAdd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAdd2_KeyPress);
            this.textBox_IPAdd2.Leave += new System.EventHandler(this.textBox_IPAdd2_Leave);
            // 
            // textBox_IPAdd1
            // 
            resources.ApplyResources(this.textBox_IPAdd1, "textBox_IPAdd1");
            this.textBox_IPAdd1.Name = "textBox_IPAdd1";
            this.textBox_IPAdd1.TextChanged += new System.EventHandler(this.textBox_IPAdd1_TextChanged);
            this.textBox_IPAdd1.Enter += new System.EventHandler(this.textBox_IPAdd1_Enter);
            this.textBox_IPAdd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAdd1_KeyPress);
            this.textBox_IPAdd1.Leave += new System.EventHandler(this.textBox_IPAdd1_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_ApplySettings
            // 
            resources.ApplyResources(this.button_ApplySettings, "button_ApplySettings");
            this.button_ApplySettings.Name = "button_ApplySettings";
            this.button_ApplySettings.UseVisualStyleBackColor = true;
            this.button_ApplySettings.Click += new System.EventHandler(this.button_ApplySettings_Click);
            // 
            // button_Detailed
            // 
            resources.ApplyResources(this.button_Detailed, "button_Detailed");
            this.button_Detailed.Name = "button_Detailed";
            this.button_Detailed.UseVisualStyleBackColor = true;
            this.button_Detailed.Click += new System.EventHandler(this.button_Detailed_Click);
            // 
            // label_ApplySettings
            // 
            resources.ApplyResources(this.label_ApplySettings, "label_ApplySettings");
            this.label_ApplySettings.Name = "label_ApplySettings";
            // 
            // label_Detailed
            // 
            resources.ApplyResources(this.label_Detailed, "label_Detailed");
            this.label_Detailed.Name = "label_Detailed";
            // 
            // label_IPAdd
            // 
            resources.ApplyResources(this.label_IPAdd, "label_IPAdd");
            this.label_IPAdd.Name = "label_IPAdd";
            // 
            // comboBox_DHCP
            // 
            this.comboBox_DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DHCP.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_DHCP, "comboBox_DHCP");
            this.comboBox_DHCP.Name = "comboBox_DHCP";
            this.comboBox_DHCP.SelectedIndexChanged += new System.EventHandler(this.comboBox_DHCP_SelectedIndexChanged);
            // 
            // label_DHCP
            // 
            resources.ApplyResources(this.label_DHCP, "label_DHCP");
            this.label_DHCP.Name = "label_DHCP";
            // 
            // groupBox_USBSettings
            // 
            this.groupBox_USBSettings.Controls.Add(this.comboBox_USBID);
            this.groupBox_USBSettings.Controls.Add(this.label_USBID);
            resources.ApplyResources(this.groupBox_USBSettings, "groupBox_USBSettings");
            this.groupBox_USBSettings.Name = "groupBox_USBSettings";
            this.groupBox_USBSettings.TabStop = false;
            // 
            // comboBox_USBID
            // 
            this.comboBox_USBID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_USBID.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_USBID, "comboBox_USBID");
            this.comboBox_USBID.Name = "comboBox_USBID";
            this.comboBox_USBID.SelectedIndexChanged += new System.EventHandler(this.comboBox_USBID_SelectedIndexChanged);
            // 
            // label_USBID
            // 
            resources.ApplyResources(this.label_USBID, "label_USBID");
            this.label_USBID.Name = "label_USBID";
            // 
            // label_WLAN
            // 
            resources.ApplyResources(this.label_WLAN, "label_WLAN");
            this.label_WLAN.Name = "label_WLAN";
            // 
            // comboBox_WLAN
            // 
            this.comboBox_WLAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WLAN.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_WLAN, "comboBox_WLAN");
            this.comboBox_WLAN.Name = "comboBox_WLAN";
            this.comboBox_WLAN.SelectedIndexChanged += new System.EventHandler(this.comboBox_WLAN_SelectedIndexChanged);
            // 
            // label_Restart
            // 
            resources.ApplyResources(this.label_Restart, "label_Restart");
            this.label_Restart.Name = "label_Restart";
            // 
            // button_Reset
            // 
            resources.ApplyResources(this.button_Reset, "button_Reset");
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // label_WLANDitailed
            // 
            resources.ApplyResources(this.label_WLANDitailed, "label_WLANDitailed");
            this.label_WLANDitailed.Name = "label_WLANDitailed";
            // 
            // button_WLANDitailed
            // 
            resources.ApplyResources(this.button_WLANDitailed, "button_WLANDitailed");
            this.button_WLANDitailed.Name = "button_WLANDitailed";
            this.button_WLANDitailed.UseVisualStyleBackColor = true;
            this.button_WLANDitailed.Click += new System.EventHandler(this.button_WLANDitailed_Click);
            // 
            // groupBox_WLANSettings
            // 
            this.groupBox_WLANSettings.Controls.Add(this.button_WLANDitailed);
            this.groupBox_WLANSettings.Controls.Add(this.label_WLANDitailed);
            this.groupBox_WLANSettings.Controls.Add(this.button_Reset);
            this.groupBox_WLANSettings.Controls.Add(this.label_Restart);
            this.groupBox_WLANSettings.Controls.Add(this.comboBox_WLAN);
            this.groupBox_WLANSettings.Controls.Add(this.label_WLAN);
            resources.ApplyResources(this.groupBox_WLANSettings, "groupBox_WLANSettings");
            this.groupBox_WLANSettings.Name = "groupBox_WLANSettings";
            this.groupBox_WLANSettings.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox_USBSettings);
            this.flowLayoutPanel1.Controls.Add(this.groupBox_WLANSettings);
            this.flowLayoutPanel1.Controls.Add(this.groupBox_BluetoothSettings);
            this.flowLayoutPanel1.Controls.Add(this.groupBox_LANSettings);
            this.flowLayoutPanel1.Controls.Add(this.groupBox_APIP);
            this.flowLayoutPanel1.Controls.Add(this.groupBox_LANOther);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // groupBox_BluetoothSettings
            // 
            this.groupBox_BluetoothSettings.Controls.Add(this.flowLayoutPanel3);
            this.groupBox_BluetoothSettings.Controls.Add(this.flowLayoutPanel2);
            this.groupBox_BluetoothSettings.Controls.Add(this.label_KeepAlive);
            this.groupBox_BluetoothSettings.Controls.Add(this.comboBox_KeepAlive);
            resources.ApplyResources(this.groupBox_BluetoothSettings, "groupBox_BluetoothSettings");
            this.groupBox_BluetoothSettings.Name = "groupBox_BluetoothSettings";
            this.groupBox_BluetoothSettings.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.label_Pairing_Exec);
            this.flowLayoutPanel3.Controls.Add(this.label_Pairing_Release);
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // label_Pairing_Exec
            // 
            resources.ApplyResources(this.label_Pairing_Exec, "label_Pairing_Exec");
            this.label_Pairing_Exec.Name = "label_Pairing_Exec";
            // 
            // label_Pairing_Release
            // 
            resources.ApplyResources(this.label_Pairing_Release, "label_Pairing_Release");
            this.label_Pairing_Release.Name = "label_Pairing_Release";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.button_Pairing_Exec);
            this.flowLayoutPanel2.Controls.Add(this.button_Pairing_Release);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // button_Pairing_Exec
            // 
            resources.ApplyResources(this.button_Pairing_Exec, "button_Pairing_Exec");
            this.button_Pairing_Exec.Name = "button_Pairing_Exec";
            this.button_Pairing_Exec.UseVisualStyleBackColor = true;
            this.button_Pairing_Exec.Click += new System.EventHandler(this.button_Pairing_Exec_Click);
            // 
            // button_Pairing_Release
            // 
            resources.ApplyResources(this.button_Pairing_Release, "button_Pairing_Release");
            this.button_Pairing_Release.Name = "button_Pairing_Release";
            this.button_Pairing_Release.UseVisualStyleBackColor = true;
            this.button_Pairing_Release.Click += new System.EventHandler(this.button_Pairing_Release_Click);
            // 
            // label_KeepAlive
            // 
            resources.ApplyResources(this.label_KeepAlive, "label_KeepAlive");
            this.label_KeepAlive.Name = "label_KeepAlive";
            // 
            // comboBox_KeepAlive
            // 
            this.comboBox_KeepAlive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KeepAlive.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_KeepAlive, "comboBox_KeepAlive");
            this.comboBox_KeepAlive.Name = "comboBox_KeepAlive";
            this.comboBox_KeepAlive.SelectedIndexChanged += new System.EventHandler(this.comboBox_KeepAlive_SelectedIndexChanged);
            // 
            // groupBox_APIP
            // 
            this.groupBox_APIP.Controls.Add(this.textBoxNum_SubnetMask4);
            this.groupBox_APIP.Controls.Add(this.textBoxNum_SubnetMask3);
            this.groupBox_APIP.Controls.Add(this.textBoxNum_SubnetMask2);
            this.groupBox_APIP.Controls.Add(this.textBoxNum_SubnetMask1);
            this.groupBox_APIP.Controls.Add(this.textBoxNum_APIPAdd3);
            this.groupBox_APIP.Controls.Add(this.textBoxNum_APIPAdd2);
            this.groupBox_APIP.Controls.Add(this.textBoxNum_APIPAdd1);
            this.groupBox_APIP.Controls.Add(this.textBoxNum_APIPAdd4);
            this.groupBox_APIP.Controls.Add(this.comboBox_APKeepAlive);
            this.groupBox_APIP.Controls.Add(this.label_APKeepAlive);
            this.groupBox_APIP.Controls.Add(this.label7);
            this.groupBox_APIP.Controls.Add(this.label6);
            this.groupBox_APIP.Controls.Add(this.label8);
            this.groupBox_APIP.Controls.Add(this.label5);
            this.groupBox_APIP.Controls.Add(this.label9);
            this.groupBox_APIP.Controls.Add(this.label4);
            this.groupBox_APIP.Controls.Add(this.button_APApplySettings);
            this.groupBox_APIP.Controls.Add(this.label_APApplySettings);
            this.groupBox_APIP.Controls.Add(this.label_PortNumber);
            this.groupBox_APIP.Controls.Add(this.textBox_PortNumber);
            this.groupBox_APIP.Controls.Add(this.label_SubnetMask);
            this.groupBox_APIP.Controls.Add(this.label_APIPAdd);
            resources.ApplyResources(this.groupBox_APIP, "groupBox_APIP");
            this.groupBox_APIP.Name = "groupBox_APIP";
            this.groupBox_APIP.TabStop = false;
            // 
            // textBoxNum_SubnetMask4
            // 
            resources.ApplyResources(this.textBoxNum_SubnetMask4, "textBoxNum_SubnetMask4");
            this.textBoxNum_SubnetMask4.Name = "textBoxNum_SubnetMask4";
            // 
            // textBoxNum_SubnetMask3
            // 
            resources.ApplyResources(this.textBoxNum_SubnetMask3, "textBoxNum_SubnetMask3");
            this.textBoxNum_SubnetMask3.Name = "textBoxNum_SubnetMask3";
            // 
            // textBoxNum_SubnetMask2
            // 
            resources.ApplyResources(this.textBoxNum_SubnetMask2, "textBoxNum_SubnetMask2");
            this.textBoxNum_SubnetMask2.Name = "textBoxNum_SubnetMask2";
            // 
            // textBoxNum_SubnetMask1
            // 
            resources.ApplyResources(this.textBoxNum_SubnetMask1, "textBoxNum_SubnetMask1");
            this.textBoxNum_SubnetMask1.Name = "textBoxNum_SubnetMask1";
            // 
            // textBoxNum_APIPAdd3
            // 
            resources.ApplyResources(this.textBoxNum_APIPAdd3, "textBoxNum_APIPAdd3");
            this.textBoxNum_APIPAdd3.Name = "textBoxNum_APIPAdd3";
            this.textBoxNum_APIPAdd3.TextChanged += new System.EventHandler(this.textBoxNum_APIPAdd3_TextChanged);
            this.textBoxNum_APIPAdd3.Enter += new System.EventHandler(this.textBoxNum_APIPAdd3_Enter);
            this.textBoxNum_APIPAdd3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNum_APIPAdd3_KeyPress);
            this.textBoxNum_APIPAdd3.Leave += new System.EventHandler(this.textBoxNum_APIPAdd3_Leave);
            // 
            // textBoxNum_APIPAdd2
            // 
            resources.ApplyResources(this.textBoxNum_APIPAdd2, "textBoxNum_APIPAdd2");
            this.textBoxNum_APIPAdd2.Name = "textBoxNum_APIPAdd2";
            // 
            // textBoxNum_APIPAdd1
            // 
            resources.ApplyResources(this.textBoxNum_APIPAdd1, "textBoxNum_APIPAdd1");
            this.textBoxNum_APIPAdd1.Name = "textBoxNum_APIPAdd1";
            // 
            // textBoxNum_APIPAdd4
            // 
            resources.ApplyResources(this.textBoxNum_APIPAdd4, "textBoxNum_APIPAdd4");
            this.textBoxNum_APIPAdd4.Name = "textBoxNum_APIPAdd4";
            // 
            // comboBox_APKeepAlive
            // 
            this.comboBox_APKeepAlive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_APKeepAlive.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_APKeepAlive, "comboBox_APKeepAlive");
            this.comboBox_APKeepAlive.Name = "comboBox_APKeepAlive";
            this.comboBox_APKeepAlive.SelectedIndexChanged += new System.EventHandler(this.comboBox_APKeepAlive_SelectedIndexChanged);
            // 
            // label_APKeepAlive
            // 
            resources.ApplyResources(this.label_APKeepAlive, "label_APKeepAlive");
            this.label_APKeepAlive.Name = "label_APKeepAlive";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // button_APApplySettings
            // 
            resources.ApplyResources(this.button_APApplySettings, "button_APApplySettings");
            this.button_APApplySettings.Name = "button_APApplySettings";
            this.button_APApplySettings.UseVisualStyleBackColor = true;
            this.button_APApplySettings.Click += new System.EventHandler(this.button_APApplySettings_Click);
            // 
            // label_APApplySettings
            // 
            resources.ApplyResources(this.label_APApplySettings, "label_APApplySettings");
            this.label_APApplySettings.Name = "label_APApplySettings";
            // 
            // label_PortNumber
            // 
            resources.ApplyResources(this.label_PortNumber, "label_PortNumber");
            this.label_PortNumber.Name = "label_PortNumber";
            // 
            // textBox_PortNumber
            // 
            resources.ApplyResources(this.textBox_PortNumber, "textBox_PortNumber");
            this.textBox_PortNumber.Name = "textBox_PortNumber";
            this.textBox_PortNumber.TextChanged += new System.EventHandler(this.textBox_PortNumber_TextChanged);
            this.textBox_PortNumber.Enter += new System.EventHandler(this.textBox_PortNumber_Enter);
            this.textBox_PortNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PortNumber_KeyPress);
            this.textBox_PortNumber.Leave += new System.EventHandler(this.textBox_PortNumber_Leave);
            // 
            // label_SubnetMask
            // 
            resources.ApplyResources(this.label_SubnetMask, "label_SubnetMask");
            this.label_SubnetMask.Name = "label_SubnetMask";
            // 
            // label_APIPAdd
            // 
            resources.ApplyResources(this.label_APIPAdd, "label_APIPAdd");
            this.label_APIPAdd.Name = "label_APIPAdd";
            // 
            // ControlIF
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ControlIF";
            this.groupBox_LANOther.ResumeLayout(false);
            this.groupBox_LANOther.PerformLayout();
            this.groupBox_LANSettings.ResumeLayout(false);
            this.groupBox_LANSettings.PerformLayout();
            this.groupBox_USBSettings.ResumeLayout(false);
            this.groupBox_USBSettings.PerformLayout();
            this.groupBox_WLANSettings.ResumeLayout(false);
            this.groupBox_WLANSettings.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox_BluetoothSettings.ResumeLayout(false);
            this.groupBox_BluetoothSettings.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.groupBox_APIP.ResumeLayout(false);
            this.groupBox_APIP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// groupBox_LANSettings and groupBox_APIP are also the containers recorded in ButtonList,
        /// so moving a listed button to another parent must be mirrored in SetButtonList.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LANOther;
        private System.Windows.Forms.GroupBox groupBox_LANSettings;
        private System.Windows.Forms.Button button_Detailed;
        private System.Windows.Forms.Label label_Detailed;
        /// <summary>
        /// The LAN octet boxes are added to groupBox_LANSettings in the order 4, 3, 2, 1, and each
        /// has Enter, KeyPress, Leave and TextChanged handlers.
        /// </summary>
        private Component.TextBoxNum textBox_IPAdd4;
        private Component.TextBoxNum textBox_IPAdd3;
        private Component.TextBoxNum textBox_IPAdd2;
        private Component.TextBoxNum textBox_IPAdd1;
        private System.Windows.Forms.Label label_IPAdd;
        private System.Windows.Forms.ComboBox comboBox_DHCP;
        private System.Windows.Forms.Label label_DHCP;
        private System.Windows.Forms.GroupBox groupBox_USBSettings;
        private System.Windows.Forms.ComboBox comboBox_USBID;
        private System.Windows.Forms.Label label_USBID;
        /// <summary>
        /// First ButtonList entry; its Location is measured inside groupBox_LANSettings.
        /// </summary>
        private System.Windows.Forms.Button button_ApplySettings;
        private System.Windows.Forms.Label label_ApplySettings;
        private System.Windows.Forms.Label label_WLAN;
        private System.Windows.Forms.ComboBox comboBox_WLAN;
        private System.Windows.Forms.Label label_Restart;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.Label label_WLANDitailed;
        private System.Windows.Forms.Button button_WLANDitailed;
        private System.Windows.Forms.GroupBox groupBox_WLANSettings;
        /// <summary>
        /// A plain TextBox, unlike the address and port boxes, wired to the same four kinds of
        /// event.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_HostName;
        private System.Windows.Forms.Label label_HostName;
        private System.Windows.Forms.Button button_WEBServerSettings;
        private System.Windows.Forms.Label label_WEBServerSettings;
        private System.Windows.Forms.Button button_FTPServerSettings;
        private System.Windows.Forms.Label label_FTPServerSettings;
        private System.Windows.Forms.Button button_NetworkTimeSettings;
        private System.Windows.Forms.Label label_NetworkTimeSettings;
        private System.Windows.Forms.Button button_FTPClientSettings;
        private System.Windows.Forms.Label label_FTPClientSettings;
        private System.Windows.Forms.ComboBox comboBox_LineCode;
        private System.Windows.Forms.Label label_LineCode;
        /// <summary>
        /// Top-level container of all six group boxes and the shared coordinate space
        /// ForcusOutOnButton uses for the pointer and the buttons.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox_BluetoothSettings;
        private System.Windows.Forms.Button button_Pairing_Release;
        private System.Windows.Forms.Label label_Pairing_Release;
        private System.Windows.Forms.Label label_KeepAlive;
        private System.Windows.Forms.ComboBox comboBox_KeepAlive;
        /// <summary>
        /// Inside the Bluetooth group, flowLayoutPanel2 holds the two pairing buttons and
        /// flowLayoutPanel3 their two labels.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button button_Pairing_Exec;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label_Pairing_Exec;
        private System.Windows.Forms.GroupBox groupBox_APIP;
        /// <summary>
        /// Only textBoxNum_APIPAdd3 among these four has event handlers.
        /// </summary>
        private Component.TextBoxNum textBoxNum_APIPAdd4;
        private Component.TextBoxNum textBoxNum_APIPAdd3;
        private Component.TextBoxNum textBoxNum_APIPAdd2;
        private Component.TextBoxNum textBoxNum_APIPAdd1;
        private System.Windows.Forms.Label label_APIPAdd;
        /// <summary>
        /// The subnet mask boxes have no handlers, so their values are reached only through the
        /// public properties.
        /// </summary>
        private Component.TextBoxNum textBoxNum_SubnetMask4;
        private Component.TextBoxNum textBoxNum_SubnetMask3;
        private Component.TextBoxNum textBoxNum_SubnetMask2;
        private Component.TextBoxNum textBoxNum_SubnetMask1;
        private System.Windows.Forms.Label label_SubnetMask;
        private System.Windows.Forms.Label label_PortNumber;
        /// <summary>
        /// Declared as TextBoxNum and wired to Enter, KeyPress, Leave and TextChanged handlers.
        /// </summary>
        private Component.TextBoxNum textBox_PortNumber;
        private System.Windows.Forms.Label label_APKeepAlive;
        /// <summary>
        /// Second ButtonList entry; its Location is measured inside groupBox_APIP.
        /// </summary>
        private System.Windows.Forms.Button button_APApplySettings;
        private System.Windows.Forms.Label label_APApplySettings;
        private System.Windows.Forms.ComboBox comboBox_APKeepAlive;
        private System.Windows.Forms.Button button_MailSendServerSettings;
        private System.Windows.Forms.Button button_MailSendSettings;
        private System.Windows.Forms.Label label_MailSendServerSettings;
        private System.Windows.Forms.Label label_MailSendSettings;
        /// <summary>
        /// These numbered labels get all their text and placement from resources; no code here
        /// touches them after that.
        /// </summary>
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_IPUpdate;
        private System.Windows.Forms.Label label_DCHPStat;

        /// <summary>
        /// Each property reads and writes its backing field directly. Setting one only swaps the
        /// field: the new control is not added to any container and gets none of the handlers,
        /// while the old control stays on screen.
        /// </summary>
        public ComboBox ComboBox_USBID { get => comboBox_USBID; set => comboBox_USBID = value; }
        public ComboBox ComboBox_DHCP { get => comboBox_DHCP; set => comboBox_DHCP = value; }
        /// <summary>
        /// Exposed as TextBoxNum, so callers see that type's members and not only those of TextBox.
        /// </summary>
        public TextBoxNum TextBox_IPAdd1 { get => textBox_IPAdd1; set => textBox_IPAdd1 = value; }
        public TextBoxNum TextBox_IPAdd2 { get => textBox_IPAdd2; set => textBox_IPAdd2 = value; }
        public TextBoxNum TextBox_IPAdd3 { get => textBox_IPAdd3; set => textBox_IPAdd3 = value; }
        public TextBoxNum TextBox_IPAdd4 { get => textBox_IPAdd4; set => textBox_IPAdd4 = value; }
        /// <summary>
        /// SetButtonList captured this field's value at construction, so replacing the button later
        /// leaves ButtonList pointing at the old one.
        /// </summary>
        public System.Windows.Forms.Button Button_ApplySettings { get => button_ApplySettings; set => button_ApplySettings = value; }
        public Button Button_Detailed { get => button_Detailed; set => button_Detailed = value; }
        public ComboBox ComboBox_WLAN { get => comboBox_WLAN; set => comboBox_WLAN = value; }
        public Button Button_Reset { get => button_Reset; set => button_Reset = value; }
        public Button Button_WLANDitailed { get => button_WLANDitailed; set => button_WLANDitailed = value; }
        /// <summary>
        /// The group boxes are exposed so outside code can reach whole sections; the controls
        /// inside them are still reached through their own properties.
        /// </summary>
        public System.Windows.Forms.GroupBox GroupBox_USBSettings { get => groupBox_USBSettings; set => groupBox_USBSettings = value; }
        public System.Windows.Forms.GroupBox GroupBox_LANSettings { get => groupBox_LANSettings; set => groupBox_LANSettings = value; }
        public System.Windows.Forms.GroupBox GroupBox_WLANSettings { get => groupBox_WLANSettings; set => groupBox_WLANSettings = value; }
        public Label Label_IPAdd { get => label_IPAdd; set => label_IPAdd = value; }
        public ComboBox ComboBox_LineCode { get => comboBox_LineCode; set => comboBox_LineCode = value; }
        public Button Button_NetworkTimeSettings { get => button_NetworkTimeSettings; set => button_NetworkTimeSettings = value; }
        public Button Button_FTPClientSettings { get => button_FTPClientSettings; set => button_FTPClientSettings = value; }
        public Button Button_FTPServerSettings { get => button_FTPServerSettings; set => button_FTPServerSettings = value; }
        public Button Button_WEBServerSettings { get => button_WEBServerSettings; set => button_WEBServerSettings = value; }
        /// <summary>
        /// Typed as plain TextBox to match its field.
        /// </summary>
        public TextBox TextBox_HostName { get => textBox_HostName; set => textBox_HostName = value; }
        public Label Label_FTPClientSettings { get => label_FTPClientSettings; set => label_FTPClientSettings = value; }
        public Label Label_NetworkTimeSettings { get => label_NetworkTimeSettings; set => label_NetworkTimeSettings = value; }
        public Label Label_FTPServerSettings { get => label_FTPServerSettings; set => label_FTPServerSettings = value; }
        public Label Label_WEBServerSettings { get => label_WEBServerSettings; set => label_WEBServerSettings = value; }
        public Label Label_LineCode { get => label_LineCode; set => label_LineCode = value; }
        public GroupBox GroupBox_BluetoothSettings { get => groupBox_BluetoothSettings; set => groupBox_BluetoothSettings = value; }
        public Button Button_Pairing_Exec { get => button_Pairing_Exec; set => button_Pairing_Exec = value; }
        public Label Label_Pairing_Exec { get => label_Pairing_Exec; set => label_Pairing_Exec = value; }
        public Label Label_Pairing_Release { get => label_Pairing_Release; set => label_Pairing_Release = value; }
        public Button Button_Pairing_Release { get => button_Pairing_Release; set => button_Pairing_Release = value; }
        public ComboBox ComboBox_KeepAlive { get => comboBox_KeepAlive; set => comboBox_KeepAlive = value; }
        public GroupBox GroupBox_APIP { get => groupBox_APIP; set => groupBox_APIP = value; }
        /// <summary>
        /// The AP address and subnet mask boxes are exposed even though most have no handlers here,
        /// so reading and writing their values is left to code outside the class.
        /// </summary>
        public TextBoxNum TextBoxNum_APIPAdd4 { get => textBoxNum_APIPAdd4; set => textBoxNum_APIPAdd4 = value; }
        public TextBoxNum TextBoxNum_APIPAdd3 { get => textBoxNum_APIPAdd3; set => textBoxNum_APIPAdd3 = value; }
        public TextBoxNum TextBoxNum_APIPAdd2 { get => textBoxNum_APIPAdd2; set => textBoxNum_APIPAdd2 = value; }
        public TextBoxNum TextBoxNum_APIPAdd1 { get => textBoxNum_APIPAdd1; set => textBoxNum_APIPAdd1 = value; }
        public TextBoxNum TextBoxNum_SubnetMask4 { get => textBoxNum_SubnetMask4; set => textBoxNum_SubnetMask4 = value; }
        public TextBoxNum TextBoxNum_SubnetMask3 { get => textBoxNum_SubnetMask3; set => textBoxNum_SubnetMask3 = value; }
        public TextBoxNum TextBoxNum_SubnetMask2 { get => textBoxNum_SubnetMask2; set => textBoxNum_SubnetMask2 = value; }
        public TextBoxNum TextBoxNum_SubnetMask1 { get => textBoxNum_SubnetMask1; set => textBoxNum_SubnetMask1 = value; }
        public TextBoxNum TextBox_PortNumber { get => textBox_PortNumber; set => textBox_PortNumber = value; }
        /// <summary>
        /// Like Button_ApplySettings, replacing this after construction does not update its
        /// ButtonList entry.
        /// </summary>
        public Button Button_APApplySettings { get => button_APApplySettings; set => button_APApplySettings = value; }
        public ComboBox ComboBox_APKeepAlive { get => comboBox_APKeepAlive; set => comboBox_APKeepAlive = value; }
        public Button Button_MailSendSettings { get => button_MailSendSettings; set => button_MailSendSettings = value; }
        public Button Button_MailSendServerSettings { get => button_MailSendServerSettings; set => button_MailSendServerSettings = value; }
        public Label Label_MailSendSettings { get => label_MailSendSettings; set => label_MailSendSettings = value; }
        public Label Label_MailSendServerSettings { get => label_MailSendServerSettings; set => label_MailSendServerSettings = value; }
        public Label Label_Restart { get => label_Restart; set => label_Restart = value; }
        public Button Button_IPUpdate { get => button_IPUpdate; set => button_IPUpdate = value; }
        /// <summary>
        /// Exposes the status label in the LAN group; no code in this class writes to it.
        /// </summary>
        public Label Label_DCHPStat { get => label_DCHPStat; set => label_DCHPStat = value; }
    }
}
