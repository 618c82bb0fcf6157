namespace SettingWindow {
	partial class SpanSettingsForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpanSettingsForm));
            this.label_SpanUpper = new System.Windows.Forms.Label();
            this.label_SpanLower = new System.Windows.Forms.Label();
            this.textBox_SpanUpper = new System.Windows.Forms.TextBox();
            this.textBox_SpanLower = new System.Windows.Forms.TextBox();
            this.textBox_Unit = new System.Windows.Forms.TextBox();
            this.label_Unit = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label_CH = new System.Windows.Forms.Label();
            this.textBox_CH = new System.Windows.Forms.TextBox();
            this.textBox_Limit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_SpanUpper
            // 
            resources.ApplyResources(this.label_SpanUpper, "label_SpanUpper");
            this.label_SpanUpper.Name = "label_SpanUpper";
            // 
            // label_SpanLower
            // 
            resources.ApplyResources(this.label_SpanLower, "label_SpanLower");
            this.label_SpanLower.Name = "label_SpanLower";
            // 
            // textBox_SpanUpper
            // 
            resources.ApplyResources(this.textBox_SpanUpper, "textBox_SpanUpper");
            this.textBox_SpanUpper.Name = "textBox_SpanUpper";
            this.textBox_SpanUpper.TextChanged += new System.EventHandler(this.textBox_SpanUpper_TextChanged);
            // 
            // textBox_SpanLower
            // 
            resources.ApplyResources(this.textBox_SpanLower, "textBox_SpanLower");
            this.textBox_SpanLower.Name = "textBox_SpanLower";
            this.textBox_SpanLower.TextChanged += new System.EventHandler(this.textBox_SpanLower_TextChanged);
            // 
            // textBox_Unit
            // 
            resources.ApplyResources(this.textBox_Unit, "textBox_Unit");
            this.textBox_Unit.Name = "textBox_Unit";
            this.textBox_Unit.ReadOnly = true;
            this.textBox_Unit.TabStop = false;
            // 
            // label_Unit
            // 
            resources.ApplyResources(this.label_Unit, "label_Unit");
            this.label_Unit.Name = "label_Unit";
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label_CH
            // 
            resources.ApplyResources(this.label_CH, "label_CH");
            this.label_CH.Name = "label_CH";
            // 
            // textBox_CH
            // 
            resources.ApplyResources(this.textBox_CH, "textBox_CH");
            this.textBox_CH.Name = "textBox_CH";
            this.textBox_CH.ReadOnly = true;
            this.textBox_CH.TabStop = false;
            // 
            // textBox_Limit
            // 
            resources.ApplyResources(this.textBox_Limit, "textBox_Limit");
            this.textBox_Limit.Name = "textBox_Limit";
            this.textBox_Limit.ReadOnly = true;
            this.textBox_Limit.TabStop = false;
            // 
            // SpanSettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.textBox_Limit);
            this.Controls.Add(this.textBox_CH);
            this.Controls.Add(this.label_CH);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Unit);
            this.Controls.Add(this.textBox_Unit);
            this.Controls.Add(this.textBox_SpanLower);
            this.Controls.Add(this.textBox_SpanUpper);
            this.Controls.Add(this.label_SpanLower);
            this.Controls.Add(this.label_SpanUpper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SpanSettingsForm";
            this.Load += new System.EventHandler(this.SpanSettingsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label_SpanUpper;
		private System.Windows.Forms.Label label_SpanLower;
		private System.Windows.Forms.TextBox textBox_SpanUpper;
		private System.Windows.Forms.TextBox textBox_SpanLower;
		private System.Windows.Forms.TextBox textBox_Unit;
		private System.Windows.Forms.Label label_Unit;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Label label_CH;
		private System.Windows.Forms.TextBox textBox_CH;
		private System.Windows.Forms.TextBox textBox_Limit;
	}
}
