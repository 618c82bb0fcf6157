/*
 * Shows and edits a connected unit's Opt, Mode and ten Amp unit settings by sending text commands
 * through the device manager. On load, the ten Unit combo boxes are gathered in order into
 * ListAmp. InitControl then queries the three settings on a background task while a modal
 * ProcessingForm blocks input, and each reply is written back on the UI thread through Invoke. The
 * eventflg fields mute the SelectedIndexChanged handlers while code sets values, so reading a
 * setting never sends it back. Opt and Mode changes are sent at once and then reread; Amp choices
 * are sent only by Save, followed by a save command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using SellaNor;
using _DevIoManager;
using ProcessingWindow;

namespace _20RL5_SettingTool
{
    public partial class DemoForm : Form
    {
        /// <summary>
        /// Must actually hold a _DevIoManager.DevIoManager: every command method casts it to that
        /// type to reach SendRead and result, and any other type would throw InvalidCastException.
        /// </summary>
        public DevIoManagerSync DevIoManager { get; set; }

        public AllCommand Command { get; set; }
        /// <summary>
        /// Unit1 to Unit10 in order, filled in DemoForm_Load; a box's position is its index into
        /// the comma-separated AMP reply and its place in the NC chain rule.
        /// </summary>
        private List<ComboBox> ListAmp = new List<ComboBox>();

        /// <summary>
        /// Set true only after the reboot command has been sent, and still readable once the form
        /// has closed.
        /// </summary>
        public bool isDisConnect { get; set; } = false;

        /// <summary>
        /// While false, the matching SelectedIndexChanged handler returns at once; each flag is
        /// cleared only around a programmatic SelectedItem assignment on the UI thread.
        /// </summary>
        private bool eventflgopt = true;
        private bool eventflgmode = true;
        private bool eventflgamp = true;

        public DemoForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used by Builder.Build; the command object is built from the same manager the builder was
        /// given.
        /// </summary>
        public DemoForm(Builder builder) : this()
        {
            this.DevIoManager = builder._devIoManager;
            this.Command = new AllCommand(this.DevIoManager);
        }

        /// <summary>
        /// 閉じるボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DemoForm_Load(object sender, EventArgs e)
        {
            ListAmp.Add(comboBox_Unit1);
            ListAmp.Add(comboBox_Unit2);
            ListAmp.Add(comboBox_Unit3);
            ListAmp.Add(comboBox_Unit4);
            ListAmp.Add(comboBox_Unit5);
            ListAmp.Add(comboBox_Unit6);
            ListAmp.Add(comboBox_Unit7);
            ListAmp.Add(comboBox_Unit8);
            ListAmp.Add(comboBox_Unit9);
            ListAmp.Add(comboBox_Unit10);

            InitControl();
        }
        /// <summary>
        /// ShowDialog blocks input but keeps pumping messages, so the task's Invoke calls can run
        /// while the dialog is up; the finally block closes the dialog even when a query throws.
        /// </summary>
        private void InitControl()
        {
            var form = new ProcessingForm("Reading...");
            Task.Run(() =>
            {
                try
                {
                    InitControlOpt(form);
                    Thread.Sleep(100);
                    InitControlMode(form);
                    Thread.Sleep(100);
                    InitControlAmp(form);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    this.Invoke(new Action(() =>
                    {
                        form.Close();
                    }));
                }
            });
            form.ShowDialog();
        }

        private void InitControlOpt(ProcessingForm form)
        {
            // Waits up to 1000 for the reply, and the reply text itself is what gets selected, so
            // it is matched against the items OFF and ON.
            var ret = ((_DevIoManager.DevIoManager)DevIoManager)?.SendRead(":DEMO:OPT?", null, 1000, 1000);
            // A failed read only shows a message; the reply is still applied below.
            if (!((_DevIoManager.DevIoManager)DevIoManager).result.result) MessageBox.Show("OPT Error");
            this.Invoke(new Action(() =>
            {
                // Muting the handler keeps this assignment from sending the value straight back to
                // the unit.
                eventflgopt = false;
                comboBox_Opt.SelectedItem = ret;
                eventflgopt = true;
            }));
        }

        private void InitControlMode(ProcessingForm form)
        {
            var ret = ((_DevIoManager.DevIoManager)DevIoManager)?.SendRead(":DEMO:MODE?", null, 1000, 1000);
            if (!((_DevIoManager.DevIoManager)DevIoManager).result.result) MessageBox.Show("MODE Error");
            this.Invoke(new Action(() =>
            {
                eventflgmode = false;
                comboBox_Mode.SelectedItem = ret;
                eventflgmode = true;
            }));
        }
        private void InitControlAmp(ProcessingForm form)
        {
            // The reply is a comma-separated list with one entry per unit, in ListAmp order.
            var ret = ((_DevIoManager.DevIoManager)DevIoManager)?.SendRead(":DEMO:AMP?", null, -1, -1).Split(',');
            if (!((_DevIoManager.DevIoManager)DevIoManager).result.result) MessageBox.Show("AMP Error");
            if (ret == null) return;
            this.Invoke(new Action(() =>
            {
                eventflgamp = false;
                foreach (var s in this.ListAmp.Select((item, index) => new { item, index }))
                {
                    // Missing entries become NC; for example, the reply "M,WV" sets Unit1 to M,
                    // Unit2 to WV and Units 3 to 10 to NC.
                    s.item.SelectedItem = ret.Length > s.index ? ret[s.index] : "NC";
                }
                eventflgamp = true;
                // Run once here, after the muted assignments, instead of once per assignment.
                UodateControlAmp();
            }));
        }

        /// <summary>
        /// Keeps the chain rule: a unit is usable only while the unit before it is not NC. Example:
        /// with Unit1 M, Unit2 NC and Unit3 WV, Units 1 and 2 are enabled; at index 2 the method
        /// sees that Unit2 is NC, forces Units 3 to 10 to NC, disables them and stops.
        /// </summary>
        private void UodateControlAmp()
        {
            if (eventflgamp == false) return;
            foreach (var s in this.ListAmp.Select((item, index) => new { item, index }))
            {
                var flg = true;
                if (s.index > 0)
                {
                    if ((string)ListAmp[s.index - 1].SelectedItem == "NC")
                    {
                        for (int i = s.index; i < ListAmp.Count; i++)
                        {
                            // Changing SelectedItem here raises the unit handlers, which rerun
                            // this method on the updated chain.
                            ListAmp[i].SelectedItem = "NC";
                            ListAmp[i].Enabled = false;
                        }
                        break;
                    }
                    else
                    {
                        flg = true;
                    }
                }
                else
                {
                    flg = true;
                }
                s.item.Enabled = flg;
            }
        }

        private void comboBox_Opt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (eventflgopt == false) return;
            var form = new ProcessingForm("Sending...");
            // Read on the UI thread before the task starts, because the task does not touch the
            // control.
            var item = comboBox_Opt.SelectedItem;
            Task.Run(() =>
            {
                ((_DevIoManager.DevIoManager)DevIoManager)?.SendRead($":DEMO:OPT {item}", null, -1, -1);
                // Rereads after sending so the box shows the value the unit reports; for example,
                // choosing ON sends ":DEMO:OPT ON" and then ":DEMO:OPT?".
                InitControlOpt(form);
                this.Invoke(new Action(() =>
                {
                    form.Close();
                }));
            });
            form.ShowDialog();
        }

        private void comboBox_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (eventflgmode == false) return;
            var form = new ProcessingForm("Sending...");
            var item = comboBox_Mode.SelectedItem;
            Task.Run(() =>
            {
                ((_DevIoManager.DevIoManager)DevIoManager)?.SendRead($":DEMO:MODE {item}", null, -1, -1);
                InitControlMode(form);
                this.Invoke(new Action(() =>
                {
                    form.Close();
                }));
            });
            form.ShowDialog();
        }

        /// <summary>
        /// Each unit handler only reapplies the chain rule; nothing is sent until Save.
        /// </summary>
        private void comboBox_Unit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit4_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit5_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit6_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit7_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit8_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit9_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void comboBox_Unit10_SelectedIndexChanged(object sender, EventArgs e)
        {
            UodateControlAmp();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Collects units up to the first NC; for M, WV, NC the text becomes "M,WV," and the
            // trailing comma is cut before ":DEMO:AMP M,WV" is sent.
            var txt = "";
            foreach (var s in ListAmp)
            {
                var item = (string)s.SelectedItem;
                if (item == "NC") break;
                txt += item + ",";
            }
            var form = new ProcessingForm("Sending...");
            var mode = comboBox_Mode.SelectedItem;
            Task.Run(() =>
            {
                // When Unit1 is NC the text stays empty and only the save command is sent.
                if (txt != string.Empty)
                {
                    ((_DevIoManager.DevIoManager)DevIoManager)?.SendRead($":DEMO:AMP {txt.Substring(0, txt.Length - 1)}", null, -1, -1);
                }
                ((_DevIoManager.DevIoManager)DevIoManager)?.SendRead($":DEMO:SAVE", null, -1, -1);

                this.Invoke(new Action(() =>
                {
                    MessageBox.Show("Disconnect and reboot the unit.");
                    form.Close();
                }));
            });
            form.ShowDialog();
        }

        private void button_Reset_Click(object sender, EventArgs e)
        {
            var form = new ProcessingForm("Sending...");
            Task.Run(() =>
            {
                ((_DevIoManager.DevIoManager)DevIoManager)?.SendRead(":OPT:RES", null, -1, -1);
                // Set on the task before the Invoke that closes the form, so it is already true
                // when the form closes.
                this.isDisConnect = true;

                this.Invoke(new Action(() =>
                {
                    form.Close();
                    this.Close();
                }));
            });
            form.ShowDialog();
        }

        /// <summary>
        /// Used as Builder.Instance.SetDevIoManager(manager).Build(); Instance creates a new
        /// builder on each access, so a manager set in one chain does not carry over to the next.
        /// </summary>
        public class Builder
        {
            internal DevIoManagerSync _devIoManager = null;

            private Builder()
            {
            }
            public Builder SetDevIoManager(DevIoManagerSync deviomanager)
            {
                this._devIoManager = deviomanager;
                return this;
            }
            public static Builder Instance => new Builder();
            public DemoForm Build()
            {
                return new DemoForm(this);
            }
        }
    }
}
