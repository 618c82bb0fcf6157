using Component;
using SettingWindow.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SettingWindow
{
    partial class MailSendSettingForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailSendSettingForm));
            this.groupBox_DestinationSettings = new System.Windows.Forms.GroupBox();
            this.textBox_Subject = new System.Windows.Forms.TextBox();
            this.textBox_CC3 = new System.Windows.Forms.TextBox();
            this.textBox_CC2 = new System.Windows.Forms.TextBox();
            this.textBox_CC1 = new System.Windows.Forms.TextBox();
            this.label_Subject = new System.Windows.Forms.Label();
            this.textBox_To = new System.Windows.Forms.TextBox();
            this.label_CC3 = new System.Windows.Forms.Label();
            this.label_CC2 = new System.Windows.Forms.Label();
            this.label_CC1 = new System.Windows.Forms.Label();
            this.label_To = new System.Windows.Forms.Label();
            this.groupBox_NotificationSettings = new System.Windows.Forms.GroupBox();
            this.dateTimePicker_PeriodicTime = new System.Windows.Forms.DateTimePicker();
            this.comboBox_PeriodicNotification = new System.Windows.Forms.ComboBox();
            this.comboBox_SDCard = new System.Windows.Forms.ComboBox();
            this.comboBox_LowSignal = new System.Windows.Forms.ComboBox();
            this.comboBox_Alarm = new System.Windows.Forms.ComboBox();
            this.label_PeriodicNotification = new System.Windows.Forms.Label();
            this.label_SDCard = new System.Windows.Forms.Label();
            this.label_LowSignal = new System.Windows.Forms.Label();
            this.label_Alarm = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.label_Error = new System.Windows.Forms.Label();
            this.comboBox_Error = new System.Windows.Forms.ComboBox();
            this.groupBox_DestinationSettings.SuspendLayout();
            this.groupBox_NotificationSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_DestinationSettings
            // 
            this.groupBox_DestinationSettings.Controls.Add(this.textBox_Subject);
            this.groupBox_DestinationSettings.Controls.Add(this.textBox_CC3);
            this.groupBox_DestinationSettings.Controls.Add(this.textBox_CC2);
            this.groupBox_DestinationSettings.Controls.Add(this.textBox_CC1);
            this.groupBox_DestinationSettings.Controls.Add(this.label_Subject);
            this.groupBox_DestinationSettings.Controls.Add(this.textBox_To);
            this.groupBox_DestinationSettings.Controls.Add(this.label_CC3);
            this.groupBox_DestinationSettings.Controls.Add(this.label_CC2);
            this.groupBox_DestinationSettings.Controls.Add(this.label_CC1);
            this.groupBox_DestinationSettings.Controls.Add(this.label_To);
            resources.ApplyResources(this.groupBox_DestinationSettings, "groupBox_DestinationSettings");
            this.groupBox_DestinationSettings.Name = "groupBox_DestinationSettings";
            this.groupBox_DestinationSettings.TabStop = false;
            // 
            // textBox_Subject
            // 
            resources.ApplyResources(this.textBox_Subject, "textBox_Subject");
            this.textBox_Subject.Name = "textBox_Subject";
            this.textBox_Subject.Enter += new System.EventHandler(this.textBox_Subject_Enter);
            this.textBox_Subject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Subject_KeyPress);
            this.textBox_Subject.Leave += new System.EventHandler(this.textBox_Subject_Leave);
            // 
            // textBox_CC3
            // 
            resources.ApplyResources(this.textBox_CC3, "textBox_CC3");
            this.textBox_CC3.Name = "textBox_CC3";
            this.textBox_CC3.Enter += new System.EventHandler(this.textBox_CC3_Enter);
            this.textBox_CC3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CC3_KeyPress);
            this.textBox_CC3.Leave += new System.EventHandler(this.textBox_CC3_Leave);
            // 
            // textBox_CC2
            // 
            resources.ApplyResources(this.textBox_CC2, "textBox_CC2");
            this.textBox_CC2.Name = "textBox_CC2";
            this.textBox_CC2.Enter += new System.EventHandler(this.textBox_CC2_Enter);
            this.textBox_CC2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CC2_KeyPress);
            this.textBox_CC2.Leave += new System.EventHandler(this.textBox_CC2_Leave);
            // 
            // textBox_CC1
            // 
            resources.ApplyResources(this.textBox_CC1, "textBox_CC1");
            this.textBox_CC1.Name = "textBox_CC1";
            this.textBox_CC1.Enter += new System.EventHandler(this.textBox_CC1_Enter);
            this.textBox_CC1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CC1_KeyPress);
            this.textBox_CC1.Leave += new System.EventHandler(this.textBox_CC1_Leave);
            // 
            // label_Subject
            // 
            resources.ApplyResources(this.label_Subject, "label_Subject");
            this.label_Subject.Name = "label_Subject";
            // 
            // textBox_To
            // 
            resources.ApplyResources(this.textBox_To, "textBox_To");
            this.textBox_To.Name = "textBox_To";
            this.textBox_To.Enter += new System.EventHandler(this.textBox_To_Enter);
            this.textBox_To.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_To_KeyPress);
            this.textBox_To.Leave += new System.EventHandler(this.textBox_To_Leave);
            // 
            // label_CC3
            // 
            resources.ApplyResources(this.label_CC3, "label_CC3");
            this.label_CC3.Name = "label_CC3";
            // 
            // label_CC2
            // 
            resources.ApplyResources(this.label_CC2, "label_CC2");
            this.label_CC2.Name = "label_CC2";
            // 
            // label_CC1
            // 
            resources.ApplyResources(this.label_CC1, "label_CC1");
            this.label_CC1.Name = "label_CC1";
            // 
            // label_To
            // 
            resources.ApplyResources(this.label_To, "label_To");
            this.label_To.Name = "label_To";
            // 
            // groupBox_NotificationSettings
            // 
            this.groupBox_NotificationSettings.Controls.Add(this.dateTimePicker_PeriodicTime);
            this.groupBox_NotificationSettings.Controls.Add(this.comboBox_PeriodicNotification);
            this.groupBox_NotificationSettings.Controls.Add(this.comboBox_SDCard);
            this.groupBox_NotificationSettings.Controls.Add(this.comboBox_LowSignal);
            this.groupBox_NotificationSettings.Controls.Add(this.comboBox_Alarm);
            this.groupBox_NotificationSettings.Controls.Add(this.label_PeriodicNotification);
            this.groupBox_NotificationSettings.Controls.Add(this.label_SDCard);
            this.groupBox_NotificationSettings.Controls.Add(this.label_LowSignal);
            this.groupBox_NotificationSettings.Controls.Add(this.label_Alarm);
            resources.ApplyResources(this.groupBox_NotificationSettings, "groupBox_NotificationSettings");
            this.groupBox_NotificationSettings.Name = "groupBox_NotificationSettings";
            this.groupBox_NotificationSettings.TabStop = false;
            // 
            // dateTimePicker_PeriodicTime
            // 
            resources.ApplyResources(this.dateTimePicker_PeriodicTime, "dateTimePicker_PeriodicTime");
            this.dateTimePicker_PeriodicTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_PeriodicTime.Name = "dateTimePicker_PeriodicTime";
            this.dateTimePicker_PeriodicTime.ShowUpDown = true;
            this.dateTimePicker_PeriodicTime.ValueChanged += new System.EventHandler(this.dateTimePicker_PeriodicTime_ValueChanged);
            // 
            // comboBox_PeriodicNotification
            // 
            this.comboBox_PeriodicNotification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PeriodicNotification.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_PeriodicNotification, "comboBox_PeriodicNotification");
            this.comboBox_PeriodicNotification.Name = "comboBox_PeriodicNotification";
            this.comboBox_PeriodicNotification.SelectedIndexChanged += new System.EventHandler(this.comboBox_PeriodicNotification_SelectedIndexChanged);
            // 
            // comboBox_SDCard
            // 
            this.comboBox_SDCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SDCard.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_SDCard, "comboBox_SDCard");
            this.comboBox_SDCard.Name = "comboBox_SDCard";
            this.comboBox_SDCard.SelectedIndexChanged += new System.EventHandler(this.comboBox_SDCard_SelectedIndexChanged);
            // 
            // comboBox_LowSignal
            // 
            this.comboBox_LowSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LowSignal.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_LowSignal, "comboBox_LowSignal");
            this.comboBox_LowSignal.Name = "comboBox_LowSignal";
            this.comboBox_LowSignal.SelectedIndexChanged += new System.EventHandler(this.comboBox_LowSignal_SelectedIndexChanged);
            // 
            // comboBox_Alarm
            // 
            this.comboBox_Alarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Alarm.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Alarm, "comboBox_Alarm");
            this.comboBox_Alarm.Name = "comboBox_Alarm";
            this.comboBox_Alarm.SelectedIndexChanged += new System.EventHandler(this.comboBox_Alarm_SelectedIndexChanged);
            // 
            // label_PeriodicNotification
            // 
            resources.ApplyResources(this.label_PeriodicNotification, "label_PeriodicNotification");
            this.label_PeriodicNotification.Name = "label_PeriodicNotification";
            // 
            // label_SDCard
            // 
            resources.ApplyResources(this.label_SDCard, "label_SDCard");
            this.label_SDCard.Name = "label_SDCard";
            // 
            // label_LowSignal
            // 
            resources.ApplyResources(this.label_LowSignal, "label_LowSignal");
            this.label_LowSignal.Name = "label_LowSignal";
            // 
            // label_Alarm
            // 
            resources.ApplyResources(this.label_Alarm, "label_Alarm");
            this.label_Alarm.Name = "label_Alarm";
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label_Error
            // 
            resources.ApplyResources(this.label_Error, "label_Error");
            this.label_Error.Name = "label_Error";
            // 
            // comboBox_Error
            // 
            this.comboBox_Error.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Error.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Error, "comboBox_Error");
            this.comboBox_Error.Name = "comboBox_Error";
            // 
            // MailSendSettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ControlBox = false;
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBox_NotificationSettings);
            this.Controls.Add(this.groupBox_DestinationSettings);
            this.Controls.Add(this.comboBox_Error);
            this.Controls.Add(this.label_Error);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MailSendSettingForm";
            this.Load += new System.EventHandler(this.MailSendSettingForm_Load);
            this.Shown += new System.EventHandler(this.MailSendSettingForm_Shown);
            this.groupBox_DestinationSettings.ResumeLayout(false);
            this.groupBox_DestinationSettings.PerformLayout();
            this.groupBox_NotificationSettings.ResumeLayout(false);
            this.groupBox_NotificationSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_DestinationSettings;
        private System.Windows.Forms.TextBox textBox_Subject;
        private System.Windows.Forms.TextBox textBox_CC3;
        private System.Windows.Forms.TextBox textBox_CC2;
        private System.Windows.Forms.TextBox textBox_CC1;
        private System.Windows.Forms.Label label_Subject;
        private System.Windows.Forms.TextBox textBox_To;
        private System.Windows.Forms.Label label_CC3;
        private System.Windows.Forms.Label label_CC2;
        private System.Windows.Forms.Label label_CC1;
        private System.Windows.Forms.Label label_To;
        private System.Windows.Forms.GroupBox groupBox_NotificationSettings;
        private System.Windows.Forms.ComboBox comboBox_PeriodicNotification;
        private System.Windows.Forms.ComboBox comboBox_SDCard;
        private System.Windows.Forms.ComboBox comboBox_LowSignal;
        private System.Windows.Forms.ComboBox comboBox_Alarm;
        private System.Windows.Forms.Label label_PeriodicNotification;
        private System.Windows.Forms.Label label_SDCard;
        private System.Windows.Forms.Label label_LowSignal;
        private System.Windows.Forms.Label label_Alarm;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.DateTimePicker dateTimePicker_PeriodicTime;
        private System.Windows.Forms.Label label_Error;
        private System.Windows.Forms.ComboBox comboBox_Error;

        public ControllerManager ManagerMain { get; set; }
        public Channel Channel { get; set; }
        public ControllerManager ManagerMailSend { get; set; }
        public bool SkipEvent { get; set; }

        public string Key { get; set; } = "MAILSEND";

        public TextBox TextBox_To { get => textBox_To; set => textBox_To = value; }
        public TextBox TextBox_CC1 { get => textBox_CC1; set => textBox_CC1 = value; }
        public TextBox TextBox_CC2 { get => textBox_CC2; set => textBox_CC2 = value; }
        public TextBox TextBox_CC3 { get => textBox_CC3; set => textBox_CC3 = value; }
        public TextBox TextBox_Subject { get => textBox_Subject; set => textBox_Subject = value; }
        public ComboBox ComboBox_Alarm { get => comboBox_Alarm; set => comboBox_Alarm = value; }
        public ComboBox ComboBox_Error { get => comboBox_Error; set => comboBox_Error = value; }
        public ComboBox ComboBox_LowSignal { get => comboBox_LowSignal; set => comboBox_LowSignal = value; }
        public ComboBox ComboBox_SDCard { get => comboBox_SDCard; set => comboBox_SDCard = value; }
        public ComboBox ComboBox_PeriodicNotification { get => comboBox_PeriodicNotification; set => comboBox_PeriodicNotification = value; }
        public DateTimePicker DateTimePicker_PeriodicTime { get => dateTimePicker_PeriodicTime; set => dateTimePicker_PeriodicTime = value; }
    }
}
