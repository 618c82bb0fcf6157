namespace SettingWindow
{
	partial class TCPIPForm
	{
		#region Windows フォーム デザイナーで生成されたコード           

		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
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

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCPIPForm));
			this.textBox_IPAdd4 = new Component.TextBoxNum();
			this.textBox_IPAdd3 = new Component.TextBoxNum();
			this.textBox_IPAdd2 = new Component.TextBoxNum();
			this.textBox_IPAdd1 = new Component.TextBoxNum();
			this.label_IPAdd = new System.Windows.Forms.Label();
			this.comboBox_DHCP = new System.Windows.Forms.ComboBox();
			this.label_DHCP = new System.Windows.Forms.Label();
			this.textBox_SubnetMask4 = new Component.TextBoxNum();
			this.textBox_SubnetMask3 = new Component.TextBoxNum();
			this.textBox_SubnetMask2 = new Component.TextBoxNum();
			this.textBox_SubnetMask1 = new Component.TextBoxNum();
			this.textBox_Gateway4 = new Component.TextBoxNum();
			this.textBox_Gateway3 = new Component.TextBoxNum();
			this.textBox_Gateway2 = new Component.TextBoxNum();
			this.textBox_Gateway1 = new Component.TextBoxNum();
			this.textBox_PortNumber = new Component.TextBoxNum();
			this.textBox_DNSAddress4 = new Component.TextBoxNum();
			this.textBox_DNSAddress3 = new Component.TextBoxNum();
			this.textBox_DNSAddress2 = new Component.TextBoxNum();
			this.textBox_DNSAddress1 = new Component.TextBoxNum();
			this.comboBox_KeepAlive = new System.Windows.Forms.ComboBox();
			this.button_ApplySettings = new System.Windows.Forms.Button();
			this.label_ApplySettings = new System.Windows.Forms.Label();
			this.label_SubnetMask = new System.Windows.Forms.Label();
			this.label_PortNumber = new System.Windows.Forms.Label();
			this.label_Gateway = new System.Windows.Forms.Label();
			this.label_DNSAddress = new System.Windows.Forms.Label();
			this.label_KeepAlive = new System.Windows.Forms.Label();
			this.button_Close = new System.Windows.Forms.Button();
			this.button_IPUpdate = new System.Windows.Forms.Button();
			this.label_DCHPStat = new System.Windows.Forms.Label();
			this.SuspendLayout();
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
			// label_IPAdd
			// 
			resources.ApplyResources(this.label_IPAdd, "label_IPAdd");
			this.label_IPAdd.Name = "label_IPAdd";
			// 
			// comboBox_DHCP
			// 
			resources.ApplyResources(this.comboBox_DHCP, "comboBox_DHCP");
			this.comboBox_DHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_DHCP.FormattingEnabled = true;
			this.comboBox_DHCP.Name = "comboBox_DHCP";
			this.comboBox_DHCP.SelectedIndexChanged += new System.EventHandler(this.comboBox_DHCP_SelectedIndexChanged);
			// 
			// label_DHCP
			// 
			resources.ApplyResources(this.label_DHCP, "label_DHCP");
			this.label_DHCP.Name = "label_DHCP";
			// 
			// textBox_SubnetMask4
			// 
			resources.ApplyResources(this.textBox_SubnetMask4, "textBox_SubnetMask4");
			this.textBox_SubnetMask4.Name = "textBox_SubnetMask4";
			this.textBox_SubnetMask4.TextChanged += new System.EventHandler(this.textBox_SubnetMask4_TextChanged);
			this.textBox_SubnetMask4.Enter += new System.EventHandler(this.textBox_SubnetMask4_Enter);
			this.textBox_SubnetMask4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SubnetMask4_KeyPress);
			this.textBox_SubnetMask4.Leave += new System.EventHandler(this.textBox_SubnetMask4_Leave);
			// 
			// textBox_SubnetMask3
			// 
			resources.ApplyResources(this.textBox_SubnetMask3, "textBox_SubnetMask3");
			this.textBox_SubnetMask3.Name = "textBox_SubnetMask3";
			this.textBox_SubnetMask3.TextChanged += new System.EventHandler(this.textBox_SubnetMask3_TextChanged);
			this.textBox_SubnetMask3.Enter += new System.EventHandler(this.textBox_SubnetMask3_Enter);
			this.textBox_SubnetMask3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SubnetMask3_KeyPress);
			this.textBox_SubnetMask3.Leave += new System.EventHandler(this.textBox_SubnetMask3_Leave);
			// 
			// textBox_SubnetMask2
			// 
			resources.ApplyResources(this.textBox_SubnetMask2, "textBox_SubnetMask2");
			this.textBox_SubnetMask2.Name = "textBox_SubnetMask2";
			this.textBox_SubnetMask2.TextChanged += new System.EventHandler(this.textBox_SubnetMask2_TextChanged);
			this.textBox_SubnetMask2.Enter += new System.EventHandler(this.textBox_SubnetMask2_Enter);
			this.textBox_SubnetMask2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SubnetMask2_KeyPress);
			this.textBox_SubnetMask2.Leave += new System.EventHandler(this.textBox_SubnetMask2_Leave);
			// 
			// textBox_SubnetMask1
			// 
			resources.ApplyResources(this.textBox_SubnetMask1, "textBox_SubnetMask1");
			this.textBox_SubnetMask1.Name = "textBox_SubnetMask1";
			this.textBox_SubnetMask1.TextChanged += new System.EventHandler(this.textBox_SubnetMask1_TextChanged);
			this.textBox_SubnetMask1.Enter += new System.EventHandler(this.textBox_SubnetMask1_Enter);
			this.textBox_SubnetMask1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SubnetMask1_KeyPress);
			this.textBox_SubnetMask1.Leave += new System.EventHandler(this.textBox_SubnetMask1_Leave);
			// 
			// textBox_Gateway4
			// 
			resources.ApplyResources(this.textBox_Gateway4, "textBox_Gateway4");
			this.textBox_Gateway4.Name = "textBox_Gateway4";
			this.textBox_Gateway4.TextChanged += new System.EventHandler(this.textBox_Gateway4_TextChanged);
			this.textBox_Gateway4.Enter += new System.EventHandler(this.textBox_Gateway4_Enter);
			this.textBox_Gateway4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gateway4_KeyPress);
			this.textBox_Gateway4.Leave += new System.EventHandler(this.textBox_Gateway4_Leave);
			// 
			// textBox_Gateway3
			// 
			resources.ApplyResources(this.textBox_Gateway3, "textBox_Gateway3");
			this.textBox_Gateway3.Name = "textBox_Gateway3";
			this.textBox_Gateway3.TextChanged += new System.EventHandler(this.textBox_Gateway3_TextChanged);
			this.textBox_Gateway3.Enter += new System.EventHandler(this.textBox_Gateway3_Enter);
			this.textBox_Gateway3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gateway3_KeyPress);
			this.textBox_Gateway3.Leave += new System.EventHandler(this.textBox_Gateway3_Leave);
			// 
			// textBox_Gateway2
			// 
			resources.ApplyResources(this.textBox_Gateway2, "textBox_Gateway2");
			this.textBox_Gateway2.Name = "textBox_Gateway2";
			this.textBox_Gateway2.TextChanged += new System.EventHandler(this.textBox_Gateway2_TextChanged);
			this.textBox_Gateway2.Enter += new System.EventHandler(this.textBox_Gateway2_Enter);
			this.textBox_Gateway2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gateway2_KeyPress);
			this.textBox_Gateway2.Leave += new System.EventHandler(this.textBox_Gateway2_Leave);
			// 
			// textBox_Gateway1
			// 
			resources.ApplyResources(this.textBox_Gateway1, "textBox_Gateway1");
			this.textBox_Gateway1.Name = "textBox_Gateway1";
			this.textBox_Gateway1.TextChanged += new System.EventHandler(this.textBox_Gateway1_TextChanged);
			this.textBox_Gateway1.Enter += new System.EventHandler(this.textBox_Gateway1_Enter);
			this.textBox_Gateway1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Gateway1_KeyPress);
			this.textBox_Gateway1.Leave += new System.EventHandler(this.textBox_Gateway1_Leave);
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
			// textBox_DNSAddress4
			// 
			resources.ApplyResources(this.textBox_DNSAddress4, "textBox_DNSAddress4");
			this.textBox_DNSAddress4.Name = "textBox_DNSAddress4";
			this.textBox_DNSAddress4.TextChanged += new System.EventHandler(this.textBox_DNSAddress4_TextChanged);
			this.textBox_DNSAddress4.Enter += new System.EventHandler(this.textBox_DNSAddress4_Enter);
			this.textBox_DNSAddress4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DNSAddress4_KeyPress);
			this.textBox_DNSAddress4.Leave += new System.EventHandler(this.textBox_DNSAddress4_Leave);
			// 
			// textBox_DNSAddress3
			// 
			resources.ApplyResources(this.textBox_DNSAddress3, "textBox_DNSAddress3");
			this.textBox_DNSAddress3.Name = "textBox_DNSAddress3";
			this.textBox_DNSAddress3.TextChanged += new System.EventHandler(this.textBox_DNSAddress3_TextChanged);
			this.textBox_DNSAddress3.Enter += new System.EventHandler(this.textBox_DNSAddress3_Enter);
			this.textBox_DNSAddress3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DNSAddress3_KeyPress);
			this.textBox_DNSAddress3.Leave += new System.EventHandler(this.textBox_DNSAddress3_Leave);
			// 
			// textBox_DNSAddress2
			// 
			resources.ApplyResources(this.textBox_DNSAddress2, "textBox_DNSAddress2");
			this.textBox_DNSAddress2.Name = "textBox_DNSAddress2";
			this.textBox_DNSAddress2.TextChanged += new System.EventHandler(this.textBox_DNSAddress2_TextChanged);
			this.textBox_DNSAddress2.Enter += new System.EventHandler(this.textBox_DNSAddress2_Enter);
			this.textBox_DNSAddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DNSAddress2_KeyPress);
			this.textBox_DNSAddress2.Leave += new System.EventHandler(this.textBox_DNSAddress2_Leave);
			// 
			// textBox_DNSAddress1
			// 
			resources.ApplyResources(this.textBox_DNSAddress1, "textBox_DNSAddress1");
			this.textBox_DNSAddress1.Name = "textBox_DNSAddress1";
			this.textBox_DNSAddress1.TextChanged += new System.EventHandler(this.textBox_DNSAddress1_TextChanged);
			this.textBox_DNSAddress1.Enter += new System.EventHandler(this.textBox_DNSAddress1_Enter);
			this.textBox_DNSAddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DNSAddress1_KeyPress);
			this.textBox_DNSAddress1.Leave += new System.EventHandler(this.textBox_DNSAddress1_Leave);
			// 
			// comboBox_KeepAlive
			// 
			resources.ApplyResources(this.comboBox_KeepAlive, "comboBox_KeepAlive");
			this.comboBox_KeepAlive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_KeepAlive.FormattingEnabled = true;
			this.comboBox_KeepAlive.Name = "comboBox_KeepAlive";
			this.comboBox_KeepAlive.SelectedIndexChanged += new System.EventHandler(this.comboBox_KeepAlive_SelectedIndexChanged);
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
			// label_SubnetMask
			// 
			resources.ApplyResources(this.label_SubnetMask, "label_SubnetMask");
			this.label_SubnetMask.Name = "label_SubnetMask";
			// 
			// label_PortNumber
			// 
			resources.ApplyResources(this.label_PortNumber, "label_PortNumber");
			this.label_PortNumber.Name = "label_PortNumber";
			// 
			// label_Gateway
			// 
			resources.ApplyResources(this.label_Gateway, "label_Gateway");
			this.label_Gateway.Name = "label_Gateway";
			// 
			// label_DNSAddress
			// 
			resources.ApplyResources(this.label_DNSAddress, "label_DNSAddress");
			this.label_DNSAddress.Name = "label_DNSAddress";
			// 
			// label_KeepAlive
			// 
			resources.ApplyResources(this.label_KeepAlive, "label_KeepAlive");
			this.label_KeepAlive.Name = "label_KeepAlive";
			// 
			// button_Close
			// 
			resources.ApplyResources(this.button_Close, "button_Close");
			this.button_Close.Name = "button_Close";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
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
			// TCPIPForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.button_IPUpdate);
			this.Controls.Add(this.label_DCHPStat);
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.label_KeepAlive);
			this.Controls.Add(this.label_DNSAddress);
			this.Controls.Add(this.label_Gateway);
			this.Controls.Add(this.label_PortNumber);
			this.Controls.Add(this.label_SubnetMask);
			this.Controls.Add(this.button_ApplySettings);
			this.Controls.Add(this.label_ApplySettings);
			this.Controls.Add(this.comboBox_KeepAlive);
			this.Controls.Add(this.textBox_DNSAddress4);
			this.Controls.Add(this.textBox_DNSAddress3);
			this.Controls.Add(this.textBox_DNSAddress2);
			this.Controls.Add(this.textBox_DNSAddress1);
			this.Controls.Add(this.textBox_PortNumber);
			this.Controls.Add(this.textBox_Gateway4);
			this.Controls.Add(this.textBox_Gateway3);
			this.Controls.Add(this.textBox_Gateway2);
			this.Controls.Add(this.textBox_Gateway1);
			this.Controls.Add(this.textBox_SubnetMask4);
			this.Controls.Add(this.textBox_SubnetMask3);
			this.Controls.Add(this.textBox_SubnetMask2);
			this.Controls.Add(this.textBox_SubnetMask1);
			this.Controls.Add(this.comboBox_DHCP);
			this.Controls.Add(this.label_DHCP);
			this.Controls.Add(this.label_IPAdd);
			this.Controls.Add(this.textBox_IPAdd4);
			this.Controls.Add(this.textBox_IPAdd3);
			this.Controls.Add(this.textBox_IPAdd2);
			this.Controls.Add(this.textBox_IPAdd1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "TCPIPForm";
			this.Load += new System.EventHandler(this.TCPIPForm_Load);
			this.Shown += new System.EventHandler(this.TCPIPForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Component.TextBoxNum textBox_IPAdd4;
		private Component.TextBoxNum textBox_IPAdd3;
		private Component.TextBoxNum textBox_IPAdd2;
		private Component.TextBoxNum textBox_IPAdd1;
		private System.Windows.Forms.Label label_IPAdd;
		private System.Windows.Forms.ComboBox comboBox_DHCP;
		private System.Windows.Forms.Label label_DHCP;
		private Component.TextBoxNum textBox_SubnetMask4;
		private Component.TextBoxNum textBox_SubnetMask3;
		private Component.TextBoxNum textBox_SubnetMask2;
		private Component.TextBoxNum textBox_SubnetMask1;
		private Component.TextBoxNum textBox_Gateway4;
		private Component.TextBoxNum textBox_Gateway3;
		private Component.TextBoxNum textBox_Gateway2;
		private Component.TextBoxNum textBox_Gateway1;
		private Component.TextBoxNum textBox_PortNumber;
		private Component.TextBoxNum textBox_DNSAddress4;
		private Component.TextBoxNum textBox_DNSAddress3;
		private Component.TextBoxNum textBox_DNSAddress2;
		private Component.TextBoxNum textBox_DNSAddress1;
		private System.Windows.Forms.ComboBox comboBox_KeepAlive;
		private System.Windows.Forms.Button button_ApplySettings;
		private System.Windows.Forms.Label label_ApplySettings;
		private System.Windows.Forms.Label label_SubnetMask;
		private System.Windows.Forms.Label label_PortNumber;
		private System.Windows.Forms.Label label_Gateway;
		private System.Windows.Forms.Label label_DNSAddress;
		private System.Windows.Forms.Label label_KeepAlive;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.Button button_IPUpdate;
		private System.Windows.Forms.Label label_DCHPStat;

		public System.Windows.Forms.ComboBox ComboBox_DHCP { get => comboBox_DHCP; set => comboBox_DHCP = value; }
		public Component.TextBoxNum TextBox_IPAdd1 { get => textBox_IPAdd1; set => textBox_IPAdd1 = value; }
		public Component.TextBoxNum TextBox_IPAdd2 { get => textBox_IPAdd2; set => textBox_IPAdd2 = value; }
		public Component.TextBoxNum TextBox_IPAdd3 { get => textBox_IPAdd3; set => textBox_IPAdd3 = value; }
		public Component.TextBoxNum TextBox_IPAdd4 { get => textBox_IPAdd4; set => textBox_IPAdd4 = value; }
		public System.Windows.Forms.Button Button_ApplySettings { get => button_ApplySettings; set => button_ApplySettings = value; }
		public Component.TextBoxNum TextBox_SubnetMask1 { get => textBox_SubnetMask1; set => textBox_SubnetMask1 = value; }
		public Component.TextBoxNum TextBox_SubnetMask2 { get => textBox_SubnetMask2; set => textBox_SubnetMask2 = value; }
		public Component.TextBoxNum TextBox_SubnetMask3 { get => textBox_SubnetMask3; set => textBox_SubnetMask3 = value; }
		public Component.TextBoxNum TextBox_SubnetMask4 { get => textBox_SubnetMask4; set => textBox_SubnetMask4 = value; }
		public Component.TextBoxNum TextBox_Gateway1 { get => textBox_Gateway1; set => textBox_Gateway1 = value; }
		public Component.TextBoxNum TextBox_Gateway2 { get => textBox_Gateway2; set => textBox_Gateway2 = value; }
		public Component.TextBoxNum TextBox_Gateway3 { get => textBox_Gateway3; set => textBox_Gateway3 = value; }
		public Component.TextBoxNum TextBox_Gateway4 { get => textBox_Gateway4; set => textBox_Gateway4 = value; }
		public Component.TextBoxNum TextBox_DNSAddress1 { get => textBox_DNSAddress1; set => textBox_DNSAddress1 = value; }
		public Component.TextBoxNum TextBox_DNSAddress2 { get => textBox_DNSAddress2; set => textBox_DNSAddress2 = value; }
		public Component.TextBoxNum TextBox_DNSAddress3 { get => textBox_DNSAddress3; set => textBox_DNSAddress3 = value; }
		public Component.TextBoxNum TextBox_DNSAddress4 { get => textBox_DNSAddress4; set => textBox_DNSAddress4 = value; }
		public Component.TextBoxNum TextBox_PortNumber { get => textBox_PortNumber; set => textBox_PortNumber = value; }
		public System.Windows.Forms.ComboBox ComboBox_KeepAlive { get => comboBox_KeepAlive; set => comboBox_KeepAlive = value; }
		public System.Windows.Forms.Label Label_IPAdd { get => label_IPAdd; set => label_IPAdd = value; }
		public System.Windows.Forms.Label Label_SubnetMask { get => label_SubnetMask; set => label_SubnetMask = value; }
		public System.Windows.Forms.Label Label_Gateway { get => label_Gateway; set => label_Gateway = value; }
		public System.Windows.Forms.Label Label_DNSAddress { get => label_DNSAddress; set => label_DNSAddress = value; }
		public System.Windows.Forms.Label Label_DCHPStat { get => label_DCHPStat; set => label_DCHPStat = value; }
		public System.Windows.Forms.Button Button_IPUpdate { get => button_IPUpdate; set => button_IPUpdate = value; }
	}
}
