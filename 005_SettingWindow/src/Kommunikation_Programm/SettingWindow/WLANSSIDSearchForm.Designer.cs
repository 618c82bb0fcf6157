namespace SettingWindow
{
    partial class WLANSSIDSearchForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WLANSSIDSearchForm));
            this.dataGridView_SSID = new System.Windows.Forms.DataGridView();
            this.button_Exec = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SSID)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_SSID
            // 
            resources.ApplyResources(this.dataGridView_SSID, "dataGridView_SSID");
            this.dataGridView_SSID.AllowUserToAddRows = false;
            this.dataGridView_SSID.AllowUserToDeleteRows = false;
            this.dataGridView_SSID.AllowUserToResizeRows = false;
            this.dataGridView_SSID.MultiSelect = false;
            this.dataGridView_SSID.Name = "dataGridView_SSID";
            this.dataGridView_SSID.ReadOnly = true;
            this.dataGridView_SSID.RowHeadersVisible = false;
            this.dataGridView_SSID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // button_Exec
            // 
            resources.ApplyResources(this.button_Exec, "button_Exec");
            this.button_Exec.Name = "button_Exec";
            this.button_Exec.UseVisualStyleBackColor = true;
            this.button_Exec.Click += new System.EventHandler(this.button_Exec_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // WLANSSIDSearchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.dataGridView_SSID);
            this.Controls.Add(this.button_Exec);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WLANSSIDSearchForm";
            this.Load += new System.EventHandler(this.WLANSSIDSearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SSID)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView_SSID;
        private System.Windows.Forms.Button button_Exec;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Close;
    }
}
