namespace SettingWindow
{
    partial class WPSExecForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WPSExecForm));
            this.label_Msg = new System.Windows.Forms.Label();
            this.button_Abort = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Msg
            // 
            resources.ApplyResources(this.label_Msg, "label_Msg");
            this.label_Msg.Name = "label_Msg";
            // 
            // button_Abort
            // 
            resources.ApplyResources(this.button_Abort, "button_Abort");
            this.button_Abort.Name = "button_Abort";
            this.button_Abort.UseVisualStyleBackColor = true;
            this.button_Abort.Click += new System.EventHandler(this.button_Abort_Click);
            // 
            // WPSExecForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.label_Msg);
            this.Controls.Add(this.button_Abort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WPSExecForm";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_Msg;
        private System.Windows.Forms.Button button_Abort;
    }
}
