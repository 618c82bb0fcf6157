namespace SettingWindow
{
    partial class OtherInfoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherInfoForm));
            this.button_Close = new System.Windows.Forms.Button();
            this.label_Firmware = new System.Windows.Forms.Label();
            this.groupBox_Firmware = new System.Windows.Forms.GroupBox();
            this.textBox_BTVersion = new System.Windows.Forms.TextBox();
            this.label_BTVersion = new System.Windows.Forms.Label();
            this.label_Serial = new System.Windows.Forms.Label();
            this.textBox_Serial = new System.Windows.Forms.TextBox();
            this.textBox_FPGA = new System.Windows.Forms.TextBox();
            this.label_FPGA = new System.Windows.Forms.Label();
            this.textBox_Revision = new System.Windows.Forms.TextBox();
            this.label_Revision = new System.Windows.Forms.Label();
            this.textBox_Firmware = new System.Windows.Forms.TextBox();
            this.groupBox_Network = new System.Windows.Forms.GroupBox();
            this.label_Bluetooth = new System.Windows.Forms.Label();
            this.textBox_Bluetooth = new System.Windows.Forms.TextBox();
            this.textBox_MacAddress = new System.Windows.Forms.TextBox();
            this.label_MacAddress = new System.Windows.Forms.Label();
            this.textBox_WLANMacAddress = new System.Windows.Forms.TextBox();
            this.label_WLANMacAddress = new System.Windows.Forms.Label();
            this.groupBox_Firmware.SuspendLayout();
            this.groupBox_Network.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label_Firmware
            // 
            resources.ApplyResources(this.label_Firmware, "label_Firmware");
            this.label_Firmware.Name = "label_Firmware";
            // 
            // groupBox_Firmware
            // 
            resources.ApplyResources(this.groupBox_Firmware, "groupBox_Firmware");
            this.groupBox_Firmware.Controls.Add(this.textBox_BTVersion);
            this.groupBox_Firmware.Controls.Add(this.label_BTVersion);
            this.groupBox_Firmware.Controls.Add(this.label_Serial);
            this.groupBox_Firmware.Controls.Add(this.textBox_Serial);
            this.groupBox_Firmware.Controls.Add(this.textBox_FPGA);
            this.groupBox_Firmware.Controls.Add(this.label_FPGA);
            this.groupBox_Firmware.Controls.Add(this.textBox_Revision);
            this.groupBox_Firmware.Controls.Add(this.label_Revision);
            this.groupBox_Firmware.Controls.Add(this.textBox_Firmware);
            this.groupBox_Firmware.Controls.Add(this.label_Firmware);
            this.groupBox_Firmware.Name = "groupBox_Firmware";
            this.groupBox_Firmware.TabStop = false;
            // 
            // textBox_BTVersion
            // 
            resources.ApplyResources(this.textBox_BTVersion, "textBox_BTVersion");
            this.textBox_BTVersion.Name = "textBox_BTVersion";
            this.textBox_BTVersion.ReadOnly = true;
            this.textBox_BTVersion.TabStop = false;
            // 
            // label_BTVersion
            // 
            resources.ApplyResources(this.label_BTVersion, "label_BTVersion");
            this.label_BTVersion.Name = "label_BTVersion";
            // 
            // label_Serial
            // 
            resources.ApplyResources(this.label_Serial, "label_Serial");
            this.label_Serial.Name = "label_Serial";
            // 
            // textBox_Serial
            // 
            resources.ApplyResources(this.textBox_Serial, "textBox_Serial");
            this.textBox_Serial.Name = "textBox_Serial";
            this.textBox_Serial.ReadOnly = true;
            this.textBox_Serial.TabStop = false;
            // 
            // textBox_FPGA
            // 
            resources.ApplyResources(this.textBox_FPGA, "textBox_FPGA");
            this.textBox_FPGA.Name = "textBox_FPGA";
            this.textBox_FPGA.ReadOnly = true;
            this.textBox_FPGA.TabStop = false;
            // 
            // label_FPGA
            // 
            resources.ApplyResources(this.label_FPGA, "label_FPGA");
            this.label_FPGA.Name = "label_FPGA";
            // 
            // textBox_Revision
            // 
            resources.ApplyResources(this.textBox_Revision, "textBox_Revision");
            this.textBox_Revision.Name = "textBox_Revision";
            this.textBox_Revision.ReadOnly = true;
            this.textBox_Revision.TabStop = false;
            // 
            // label_Revision
            // 
            resources.ApplyResources(this.label_Revision, "label_Revision");
            this.label_Revision.Name = "label_Revision";
            // 
            // textBox_Firmware
            // 
            resources.ApplyResources(this.textBox_Firmware, "textBox_Firmware");
            this.textBox_Firmware.Name = "textBox_Firmware";
            this.textBox_Firmware.ReadOnly = true;
            this.textBox_Firmware.TabStop = false;
            // 
            // groupBox_Network
            // 
            resources.ApplyResources(this.groupBox_Network, "groupBox_Network");
            this.groupBox_Network.Controls.Add(this.label_Bluetooth);
            this.groupBox_Network.Controls.Add(this.textBox_Bluetooth);
            this.groupBox_Network.Controls.Add(this.textBox_MacAddress);
            this.groupBox_Network.Controls.Add(this.label_MacAddress);
            this.groupBox_Network.Controls.Add(this.textBox_WLANMacAddress);
            this.groupBox_Network.Controls.Add(this.label_WLANMacAddress);
            this.groupBox_Network.Name = "groupBox_Network";
            this.groupBox_Network.TabStop = false;
            // 
            // label_Bluetooth
            // 
            resources.ApplyResources(this.label_Bluetooth, "label_Bluetooth");
            this.label_Bluetooth.Name = "label_Bluetooth";
            // 
            // textBox_Bluetooth
            // 
            resources.ApplyResources(this.textBox_Bluetooth, "textBox_Bluetooth");
            this.textBox_Bluetooth.Name = "textBox_Bluetooth";
            this.textBox_Bluetooth.ReadOnly = true;
            this.textBox_Bluetooth.TabStop = false;
            // 
            // textBox_MacAddress
            // 
            resources.ApplyResources(this.textBox_MacAddress, "textBox_MacAddress");
            this.textBox_MacAddress.Name = "textBox_MacAddress";
            this.textBox_MacAddress.ReadOnly = true;
            this.textBox_MacAddress.TabStop = false;
            // 
            // label_MacAddress
            // 
            resources.ApplyResources(this.label_MacAddress, "label_MacAddress");
            this.label_MacAddress.Name = "label_MacAddress";
            // 
            // textBox_WLANMacAddress
            // 
            resources.ApplyResources(this.textBox_WLANMacAddress, "textBox_WLANMacAddress");
            this.textBox_WLANMacAddress.Name = "textBox_WLANMacAddress";
            this.textBox_WLANMacAddress.ReadOnly = true;
            this.textBox_WLANMacAddress.TabStop = false;
            // 
            // label_WLANMacAddress
            // 
            resources.ApplyResources(this.label_WLANMacAddress, "label_WLANMacAddress");
            this.label_WLANMacAddress.Name = "label_WLANMacAddress";
            // 
            // OtherInfoForm
            // 
            this.AcceptButton = this.button_Close;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBox_Network);
            this.Controls.Add(this.groupBox_Firmware);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "OtherInfoForm";
            this.Load += new System.EventHandler(this.OtherInfoForm_Load);
            this.groupBox_Firmware.ResumeLayout(false);
            this.groupBox_Firmware.PerformLayout();
            this.groupBox_Network.ResumeLayout(false);
            this.groupBox_Network.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Label label_Firmware;
        private System.Windows.Forms.GroupBox groupBox_Firmware;
        private System.Windows.Forms.TextBox textBox_Firmware;
        private System.Windows.Forms.TextBox textBox_FPGA;
        private System.Windows.Forms.Label label_FPGA;
        private System.Windows.Forms.TextBox textBox_Revision;
        private System.Windows.Forms.Label label_Revision;
        private System.Windows.Forms.GroupBox groupBox_Network;
        private System.Windows.Forms.TextBox textBox_MacAddress;
        private System.Windows.Forms.Label label_MacAddress;
        private System.Windows.Forms.TextBox textBox_WLANMacAddress;
        private System.Windows.Forms.Label label_WLANMacAddress;
        private System.Windows.Forms.Label label_Bluetooth;
        private System.Windows.Forms.TextBox textBox_Bluetooth;
        private System.Windows.Forms.TextBox textBox_Serial;
        private System.Windows.Forms.Label label_Serial;
        private System.Windows.Forms.TextBox textBox_BTVersion;
        private System.Windows.Forms.Label label_BTVersion;
    }
}
