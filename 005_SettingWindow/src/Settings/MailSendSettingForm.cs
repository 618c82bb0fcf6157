/*
 * Drives the mail send settings dialog through a controller manager built for the MAILSEND key. On
 * load the manager reads the device behind a modal progress bar, and the dialog closes if that
 * read fails. Text boxes report focus entry with ForcusEnter and commit changes with EventChange,
 * either on Enter or on leaving the box. Combo boxes and the time picker commit on every change.
 * SkipEvent suppresses commits caused by focus moves that the form makes itself.
 */
using Component;
using SettingWindow.Properties;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    public partial class MailSendSettingForm : Form
    {
        public MailSendSettingForm()
        {
            InitializeComponent();
            // Hidden on construction; no handler in this class shows them again.
            this.label_Error.Visible = false;
            this.comboBox_Error.Visible = false;
            return;
        }

        private void MailSendSettingForm_Load(object sender, EventArgs e)
        {
            // Built in Load before Init runs, so ManagerMailSend exists when Init and every event
            // handler use it.
            ManagerMailSend = ControllerManager.Builder.Instance
                .SetView(this)
                .Build(Key);

            if (!this.Init())
            {
                Close();
                return;
            }
        }

        public bool Init()
        {
            bool ret = true;
            var form = new ProcessingWindow.ProcessingFormBar(Resources.Msg_Reading, false);
            form.Shown += (s, e) => Task.Run(() =>
            {
                // The worker waits 100 ms, then reads on the background thread. Only on success
                // does InitOnly run, back on the UI thread through BeginInvoke.
                System.Threading.Thread.Sleep(100);
                ret = ManagerMailSend.InitReadOnly(typeof(ControllerFactoryMailSend));
                form.BeginInvoke(new Action(() =>
                {
                    if (ret == true)
                    {
                        ManagerMailSend.InitOnly(typeof(ControllerFactoryMailSend));
                    }
                    form.Close();
                }));
            });
            // ShowDialog blocks until the worker closes the form, so the returned ret is the
            // result of the read.
            form.ShowDialog();
            return ret;
        }

        private void EnterKey(char key, string Event, string Forcus)
        {
            // Enter commits the field. Clearing ActiveControl afterwards can fire the text box's
            // Leave, and SkipEvent makes that second EventChange return at once, so the value is
            // sent only once.
            if (key == '\r')
            {
                this.Cursor = Cursors.WaitCursor;
                this.ManagerMailSend.EventChange(Event);
                this.Cursor = Cursors.Default;

                SkipEvent = true;
                this.ActiveControl = null;
                SkipEvent = false;
            }
            else
            {
                // Any other key, including Backspace, is reported as focus entry for the field
                // code.
                this.ManagerMailSend.ForcusEnter(Forcus);
            }
        }

        public void EventChange(string code)
        {
            // Returns while SkipEvent is set, so focus changes made by the form itself do not send
            // a value.
            if (SkipEvent == true)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            this.ManagerMailSend.EventChange(code);
            this.Cursor = Cursors.Default;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            // The close button is also the form's CancelButton, so Escape closes the dialog as
            // well.
            Close();
        }

        private void textBox_To_Enter(object sender, EventArgs e)
        {
            // Each text box handler passes one field code (TO, CC1, CC2, CC3 or SUBJECT) as both
            // the event and the focus code.
            this.ManagerMailSend.ForcusEnter("TO");
        }

        private void textBox_To_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "TO", "TO");
        }

        private void textBox_To_Leave(object sender, EventArgs e)
        {
            EventChange("TO");
        }

        private void textBox_CC1_Enter(object sender, EventArgs e)
        {
            this.ManagerMailSend.ForcusEnter("CC1");
        }

        private void textBox_CC1_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "CC1", "CC1");
        }

        private void textBox_CC1_Leave(object sender, EventArgs e)
        {
            EventChange("CC1");
        }

        private void textBox_CC2_Enter(object sender, EventArgs e)
        {
            this.ManagerMailSend.ForcusEnter("CC2");
        }

        private void textBox_CC2_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "CC2", "CC2");
        }

        private void textBox_CC2_Leave(object sender, EventArgs e)
        {
            EventChange("CC2");
        }

        private void textBox_CC3_Enter(object sender, EventArgs e)
        {
            this.ManagerMailSend.ForcusEnter("CC3");
        }

        private void textBox_CC3_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "CC3", "CC3");
        }

        private void textBox_CC3_Leave(object sender, EventArgs e)
        {
            EventChange("CC3");
        }

        private void textBox_Subject_Enter(object sender, EventArgs e)
        {
            this.ManagerMailSend.ForcusEnter("SUBJECT");
        }

        private void textBox_Subject_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "SUBJECT", "SUBJECT");
        }

        private void textBox_Subject_Leave(object sender, EventArgs e)
        {
            EventChange("SUBJECT");
        }

        private void comboBox_Alarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box and picker handlers call the manager directly, so SkipEvent does not
            // suppress them and every selection change is sent at once.
            this.Cursor = Cursors.WaitCursor;
            this.ManagerMailSend.EventChange("ALARM");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_LowSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.ManagerMailSend.EventChange("LOW_SIGNAL");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_SDCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.ManagerMailSend.EventChange("SDCARD_SPACE");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_PeriodicNotification_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.ManagerMailSend.EventChange("PERIODIC");
            this.Cursor = Cursors.Default;
        }

        private void dateTimePicker_PeriodicTime_ValueChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.ManagerMailSend.EventChange("PERIODIC_TIME");
            this.Cursor = Cursors.Default;
        }

        private void MailSendSettingForm_Shown(object sender, EventArgs e)
        {
            // SkipEvent is on while focus moves to the close button and every controller gets
            // ForcusLeave. Any Leave handlers these steps trigger therefore do not commit values.
            SkipEvent = true;
            this.button_Close.Focus();
            this.ManagerMailSend.ControllerList.ForEach(x =>
            {
                ((ControllerConcrete)x.controller).ForcusLeave();
            });
            SkipEvent = false;
        }
    }
}
