namespace SettingWindow
{
    partial class TrigAlarmLevelForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrigAlarmLevelForm));
            this.controlLevel = new SettingWindow.ControlLevel();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // controlLevel
            // 
            resources.ApplyResources(this.controlLevel, "controlLevel");
            this.controlLevel.Name = "controlLevel";
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // TrigAlarmLevelForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.controlLevel);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TrigAlarmLevelForm";
            this.ResumeLayout(false);

        }

        private ControlLevel controlLevel;
        private System.Windows.Forms.Button button_OK;
    }
}
