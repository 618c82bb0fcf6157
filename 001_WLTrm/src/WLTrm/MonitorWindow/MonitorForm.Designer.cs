namespace MonitorWindow
{
    partial class MonitorForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button_PulseClear = new System.Windows.Forms.Button();
            this.button_AlarmClear = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comboBox_UpdateTime = new System.Windows.Forms.ComboBox();
            this.label_UpdateTime = new System.Windows.Forms.Label();
            this.button_ErrorCheck = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelAlarm = new System.Windows.Forms.Label();
            this.buttonAlarm4 = new System.Windows.Forms.Button();
            this.buttonAlarm3 = new System.Windows.Forms.Button();
            this.buttonAlarm2 = new System.Windows.Forms.Button();
            this.buttonAlarm1 = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_Start = new System.Windows.Forms.Button();
            this.dataGridView_Monitor = new System.Windows.Forms.DataGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Monitor)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.button_PulseClear);
            this.splitContainer1.Panel1.Controls.Add(this.button_AlarmClear);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_UpdateTime);
            this.splitContainer1.Panel1.Controls.Add(this.label_UpdateTime);
            this.splitContainer1.Panel1.Controls.Add(this.button_ErrorCheck);
            this.splitContainer1.Panel1.Controls.Add(this.labelStatus);
            this.splitContainer1.Panel1.Controls.Add(this.labelAlarm);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAlarm4);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAlarm3);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAlarm2);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAlarm1);
            this.splitContainer1.Panel1.Controls.Add(this.button_Stop);
            this.splitContainer1.Panel1.Controls.Add(this.button_Start);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView_Monitor);
            // 
            // button_PulseClear
            // 
            resources.ApplyResources(this.button_PulseClear, "button_PulseClear");
            this.button_PulseClear.Name = "button_PulseClear";
            this.button_PulseClear.UseVisualStyleBackColor = true;
            this.button_PulseClear.Click += new System.EventHandler(this.button_PulseClear_Click);
            // 
            // button_AlarmClear
            // 
            resources.ApplyResources(this.button_AlarmClear, "button_AlarmClear");
            this.button_AlarmClear.Name = "button_AlarmClear";
            this.button_AlarmClear.UseVisualStyleBackColor = true;
            this.button_AlarmClear.Click += new System.EventHandler(this.button_AlarmClear_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::MonitorWindow.Properties.Resources.LAN_icon_C_01;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // comboBox_UpdateTime
            // 
            resources.ApplyResources(this.comboBox_UpdateTime, "comboBox_UpdateTime");
            this.comboBox_UpdateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UpdateTime.FormattingEnabled = true;
            this.comboBox_UpdateTime.Name = "comboBox_UpdateTime";
            this.comboBox_UpdateTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_UpdateTime_SelectedIndexChanged);
            // 
            // label_UpdateTime
            // 
            resources.ApplyResources(this.label_UpdateTime, "label_UpdateTime");
            this.label_UpdateTime.Name = "label_UpdateTime";
            // 
            // button_ErrorCheck
            // 
            resources.ApplyResources(this.button_ErrorCheck, "button_ErrorCheck");
            this.button_ErrorCheck.Name = "button_ErrorCheck";
            this.button_ErrorCheck.UseVisualStyleBackColor = true;
            this.button_ErrorCheck.Click += new System.EventHandler(this.button_ErrorCheck_Click);
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.BackColor = System.Drawing.Color.White;
            this.labelStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStatus.Name = "labelStatus";
            // 
            // labelAlarm
            // 
            resources.ApplyResources(this.labelAlarm, "labelAlarm");
            this.labelAlarm.Name = "labelAlarm";
            // 
            // buttonAlarm4
            // 
            resources.ApplyResources(this.buttonAlarm4, "buttonAlarm4");
            this.buttonAlarm4.BackColor = System.Drawing.Color.Black;
            this.buttonAlarm4.ForeColor = System.Drawing.Color.White;
            this.buttonAlarm4.Name = "buttonAlarm4";
            this.buttonAlarm4.TabStop = false;
            this.buttonAlarm4.UseVisualStyleBackColor = false;
            // 
            // buttonAlarm3
            // 
            resources.ApplyResources(this.buttonAlarm3, "buttonAlarm3");
            this.buttonAlarm3.BackColor = System.Drawing.Color.Black;
            this.buttonAlarm3.ForeColor = System.Drawing.Color.White;
            this.buttonAlarm3.Name = "buttonAlarm3";
            this.buttonAlarm3.TabStop = false;
            this.buttonAlarm3.UseVisualStyleBackColor = false;
            // 
            // buttonAlarm2
            // 
            resources.ApplyResources(this.buttonAlarm2, "buttonAlarm2");
            this.buttonAlarm2.BackColor = System.Drawing.Color.Black;
            this.buttonAlarm2.ForeColor = System.Drawing.Color.White;
            this.buttonAlarm2.Name = "buttonAlarm2";
            this.buttonAlarm2.TabStop = false;
            this.buttonAlarm2.UseVisualStyleBackColor = false;
            // 
            // buttonAlarm1
            // 
            resources.ApplyResources(this.buttonAlarm1, "buttonAlarm1");
            this.buttonAlarm1.BackColor = System.Drawing.Color.Black;
            this.buttonAlarm1.ForeColor = System.Drawing.Color.White;
            this.buttonAlarm1.Name = "buttonAlarm1";
            this.buttonAlarm1.TabStop = false;
            this.buttonAlarm1.UseVisualStyleBackColor = false;
            // 
            // button_Stop
            // 
            resources.ApplyResources(this.button_Stop, "button_Stop");
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // button_Start
            // 
            resources.ApplyResources(this.button_Start, "button_Start");
            this.button_Start.Name = "button_Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // dataGridView_Monitor
            // 
            resources.ApplyResources(this.dataGridView_Monitor, "dataGridView_Monitor");
            this.dataGridView_Monitor.AllowUserToAddRows = false;
            this.dataGridView_Monitor.AllowUserToDeleteRows = false;
            this.dataGridView_Monitor.AllowUserToResizeColumns = false;
            this.dataGridView_Monitor.AllowUserToResizeRows = false;
            this.dataGridView_Monitor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Monitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Monitor.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_Monitor.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Monitor.EnableHeadersVisualStyles = false;
            this.dataGridView_Monitor.MultiSelect = false;
            this.dataGridView_Monitor.Name = "dataGridView_Monitor";
            this.dataGridView_Monitor.ReadOnly = true;
            this.dataGridView_Monitor.RowHeadersVisible = false;
            this.dataGridView_Monitor.RowTemplate.Height = 21;
            this.dataGridView_Monitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_Monitor.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Monitor_CellEnter);
            this.dataGridView_Monitor.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView_Monitor_CellPainting);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "LAN_icon_C_01.png");
            this.imageList1.Images.SetKeyName(1, "LAN_icon_C_02.png");
            this.imageList1.Images.SetKeyName(2, "LAN_icon_C_03.png");
            this.imageList1.Images.SetKeyName(3, "LAN_icon_C_04.png");
            this.imageList1.Images.SetKeyName(4, "LAN_icon_C_05.png");
            // 
            // MonitorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.MinimizeBox = false;
            this.Name = "MonitorForm";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MonitorForm_FormClosing);
            this.Load += new System.EventHandler(this.MonitorForm_Load);
            this.Resize += new System.EventHandler(this.MonitorForm_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Monitor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView_Monitor;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelAlarm;
        private System.Windows.Forms.Button buttonAlarm4;
        private System.Windows.Forms.Button buttonAlarm3;
        private System.Windows.Forms.Button buttonAlarm2;
        private System.Windows.Forms.Button buttonAlarm1;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Button button_ErrorCheck;
        private System.Windows.Forms.Label label_UpdateTime;
        private System.Windows.Forms.ComboBox comboBox_UpdateTime;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button_PulseClear;
        private System.Windows.Forms.Button button_AlarmClear;
    }
}
