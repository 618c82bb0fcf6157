/*
 * Runs a WLAN settings dialog in either station or access-point mode and sends each user action to
 * a ControllerManager as a named event string. The constructor builds a label/control row list for
 * each mode and a list of buttons, then fills the layout table with the list for the chosen mode
 * and sizes the form to it. On Load the manager is built for this view and Init reads the settings
 * behind a modal progress bar; if that read fails the dialog closes before subscriptions are set.
 * Focus-enter handlers report focus by name and Leave handlers commit the typed value. The
 * SkipEvent flag mutes those Leave handlers while the form moves focus by itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using ProcessingWindow;
using _DevIoManager;
using Component;

namespace SettingWindow
{
    public partial class WLANSettings : Form
    {
        public ControllerManager ManagerMain { get; set; }
        public Channel Channel { get; set; }
        /// <summary>
        /// Built in WLANSettings_Load. Every event handler below calls into it.
        /// </summary>
        public ControllerManager ManagerWLAN { get; set; }
        /// <summary>
        /// Passed to the manager builder's Build call in WLANSettings_Load.
        /// </summary>
        public string Key { get; set; } = "WLAN";
        /// <summary>
        /// Chooses the row list and window title in the constructor, and the controller factory
        /// type used in Init.
        /// </summary>
        public bool isStation { get; set; } = true;
        /// <summary>
        /// Set to true only by the callback installed in SetFunc, just before that callback closes
        /// the form; otherwise it stays false.
        /// </summary>
        public bool isDisConnect { get; set; }
        /// <summary>
        /// While true, the SSID, password and WEP key Leave handlers return without sending an
        /// event. Shown and EnterKey set it around focus changes the code makes itself.
        /// </summary>
        public bool SkipEvent { get; set; }
        public List<ControlList> StationList { get; set; }
        public List<ControlList> AccessPointList { get; set; }
        /// <summary>
        /// Buttons whose click ForcusOutOnButton replays when a text box loses focus because that
        /// button was pressed.
        /// </summary>
        public List<ControlListButton> ButtonList { get; set; }

        /// <summary>
        /// InitializeComponent must run first because the three list builders capture the
        /// designer-created controls. The lists must also exist before Set...ModeControls reads
        /// them.
        /// </summary>
        public WLANSettings(bool isStation)
        {
            InitializeComponent();
            SetStationModeList();
            SetAccessPointModeList();
            SetButtonList();
            this.isStation = isStation;
            if (this.isStation)
            {
                this.Text = Properties.Resources.Station_Title;
                SetStationModeControls();
            }
            else
            {
                this.Text = Properties.Resources.AccessPoint_Title;
                SetAccessPointModeControls();
            }
        }

        /// <summary>
        /// Each entry is one table row: the label goes in column 0 and the control in column 1, in
        /// list order. Channel, stealth and 11n rows are left out, so those controls are not in the
        /// table in station mode.
        /// </summary>
        public void SetStationModeList()
        {
            StationList = new List<ControlList>()
            {
                new ControlList(label_WPS, button_WPS),
                new ControlList(label_SSID, textBox_SSIDInput),
                new ControlList(label_SSIDSearch, button_SSIDSearch),
                new ControlList(label_Encryption, comboBox_Encryption),
                new ControlList(flowLayoutPanel_EnctryptionLabel, flowLayoutPanel_EnctryptionControl),
                new ControlList(label_STIP, button_STIPSettings),
                new ControlList(label_Apply, button_Apply),
                new ControlList(flowLayoutPanel_ConnectLabel, flowLayoutPanel_ConnectControl),
                new ControlList(label_Close, button_Close),
            };
        }

        /// <summary>
        /// Access-point rows drop SSID search, STIP and connect/disconnect, and add channel,
        /// stealth and 11n.
        /// </summary>
        public void SetAccessPointModeList()
        {
            AccessPointList = new List<ControlList>()
            {
                new ControlList(label_WPS, button_WPS),
                new ControlList(label_SSID, textBox_SSIDInput),
                new ControlList(label_Encryption, comboBox_Encryption),
                new ControlList(flowLayoutPanel_EnctryptionLabel, flowLayoutPanel_EnctryptionControl),
                new ControlList(label_Channel, comboBox_Channel),
                new ControlList(label_Stealth, comboBox_Stealth),
                new ControlList(label_11n, comboBox_11n),
                new ControlList(label_Apply, button_Apply),
                new ControlList(label_Close, button_Close),
            };
        }

        /// <summary>
        /// Only Apply is listed, so Apply is the only click that ForcusOutOnButton can replay after
        /// a focus loss.
        /// </summary>
        public void SetButtonList()
        {
            ButtonList = new List<ControlListButton>()
            {
                new ControlListButton(button_Apply, button_Apply_Click),
            };
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void WLANSettings_Load(object sender, EventArgs e)
        {
            // The builder gets this form as its view; the Button_… and TextBox_… properties at the
            // end expose the controls to it.
            ManagerWLAN = Component.ControllerManager.Builder.Instance.SetView(this).Build(Key);
            // If reading fails, the form closes and SetSubscribes is never called.
            if (!Init())
            {
                Close();
                return;
            }
            ManagerWLAN.SetSubscribes();
        }

        public void SetStationModeControls()
        {
            SetTableControls(StationList);
        }

        public void SetAccessPointModeControls()
        {
            SetTableControls(AccessPointList);
        }

        /// <summary>
        /// Clears the table, then places entry i in row i. The form height assumes every row is as
        /// tall as row 0. With 9 rows at 30 px, hei2 = 270, so the height becomes top2 + 270 + 5.
        /// </summary>
        public void SetTableControls(List<ControlList> list)
        {
            tableLayoutPanel1.Controls.Clear();
            Action<int> func = (index) =>
            {
                tableLayoutPanel1.Controls.Add(list[index].label, 0, index);
                tableLayoutPanel1.Controls.Add(list[index].control, 1, index);
            };
            Enumerable.Range(0, list.Count).ToList().ForEach(x => func.Invoke(x));
            int hei2 = tableLayoutPanel1.GetRowHeights()[0] * list.Count;
            // The table's Location is taken through PointToScreen and only its Y coordinate is
            // kept.
            int top2 = tableLayoutPanel1.PointToScreen(tableLayoutPanel1.Location).Y;
            this.Size = new System.Drawing.Size(this.Size.Width, top2 + hei2 + 5);
        }

        /// <summary>
        /// ShowDialog blocks the UI thread until the progress form closes. The form's Shown event
        /// starts a background task that waits 100 ms, runs the read for the current mode, and in
        /// finally posts form.Close and SetFunc back to the UI thread. The closure writes ret. Init
        /// reads ret only after ShowDialog returns, which is after that Close. Any exception from
        /// the read makes the result false.
        /// </summary>
        public bool Init()
        {
            bool ret = true;
            ProcessingFormBar form = new ProcessingFormBar(Properties.Resources.Msg_Reading, false);
            form.Shown += (s, e) => Task.Run(() =>
            {
                System.Threading.Thread.Sleep(100);
                try
                {
                    if (isStation)
                    {
                        ret = InitWLANStation(form);
                    }
                    else
                    {
                        ret = InitWLANAccessPoint(form);
                    }
                }
                catch (Exception)
                {
                    ret = false;
                }
                finally
                {
                    form.BeginInvoke(new Action(() =>
                    {
                        form.Close();
                        SetFunc();
                    }));
                }
            });
            form.ShowDialog();
            return ret;
        }

        /// <summary>
        /// InitReadOnly runs on the background thread. InitOnly runs only if that read succeeded,
        /// and it is posted to the UI thread through the progress form. It is queued before the
        /// finally block's BeginInvoke in Init, so it runs before the progress form closes and
        /// before SetFunc.
        /// </summary>
        public bool InitWLANStation(ProcessingFormBar form)
        {
            bool ret = ManagerWLAN.InitReadOnly(typeof(ControllerFactoryWLAN));
            form.BeginInvoke(new Action(() =>
            {
                if (ret)
                {
                    ManagerWLAN.InitOnly(typeof(ControllerFactoryWLAN));
                }
            }));
            return ret;
        }

        /// <summary>
        /// Same sequence as InitWLANStation, using the access-point controller factory.
        /// </summary>
        public bool InitWLANAccessPoint(ProcessingFormBar form)
        {
            bool ret = ManagerWLAN.InitReadOnly(typeof(ControllerFactoryWLANAccessPoint));
            form.BeginInvoke(new Action(() =>
            {
                if (ret)
                {
                    ManagerWLAN.InitOnly(typeof(ControllerFactoryWLANAccessPoint));
                }
            }));
            return ret;
        }

        /// <summary>
        /// The callback uses Invoke, so the manager can call it from any thread. It marks the close
        /// as a disconnect and then closes the dialog.
        /// </summary>
        public void SetFunc()
        {
            Action func = new Action(() =>
            {
                this.Invoke(new Action(() =>
                {
                    isDisConnect = true;
                    this.Close();
                }));
            });
            ManagerWLAN.func = func;
        }

        private void textBox_SSIDInput_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The wait cursor is shown only while EventChange runs synchronously on the UI thread. The
        /// same pattern is used by the other event handlers below.
        /// </summary>
        private void button_SSIDSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("SSID_SEARCH", null, "");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_Encryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("ENCRYPTION", null, "");
            this.Cursor = Cursors.Default;
        }

        private void textBox_Password_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_WEPKey_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_WLAN_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("WLAN", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_Reset_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("WLAN_RESTART", null, "");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_11n_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("N_MODE", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_Apply_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("APPLY", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_STIPSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("STIP", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_WPS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("WPSEXEC", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_Conect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("CONNECT", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_DisConnect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("DISCONNECT", null, "");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// On Enter ('\r') this sends Event, then clears ActiveControl with SkipEvent set. That
        /// focus loss raises the text box's Leave handler, and the flag stops it from sending the
        /// same event a second time. Any other key reports focus on Forcus again.
        /// </summary>
        private void EnterKey(char key, string Event, string Forcus)
        {
            if (key == '\r')
            {
                this.Cursor = Cursors.WaitCursor;
                ManagerWLAN.EventChange(Event, null, "");
                this.Cursor = Cursors.Default;
                this.SkipEvent = true;
                this.ActiveControl = null;
                this.SkipEvent = false;
            }
            else
            {
                ManagerWLAN.ForcusEnter(Forcus, null);
            }
        }

        private void textBox_SSIDInput_Enter(object sender, EventArgs e)
        {
            ManagerWLAN.ForcusEnter("SSID_INPUT", null);
        }

        private void textBox_SSIDInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "SSID_INPUT", "SSID_INPUT");
        }

        private void textBox_Password_Enter(object sender, EventArgs e)
        {
            ManagerWLAN.ForcusEnter("PASSWORD", null);
        }

        private void textBox_Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "PASSWORD", "PASSWORD");
        }

        private void textBox_WEPKey_Enter(object sender, EventArgs e)
        {
            ManagerWLAN.ForcusEnter("WEPKEY", null);
        }

        private void textBox_WEPKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "WEPKEY", "WEPKEY");
        }

        /// <summary>
        /// Moves the initial focus to the Close button and calls ForcusLeave on every controller.
        /// SkipEvent is held true so that focus move sends no Leave events.
        /// </summary>
        private void WLANSettings_Shown(object sender, EventArgs e)
        {
            this.SkipEvent = true;
            this.button_Close.Focus();
            ManagerWLAN.ControllerList.ForEach(x => ((ControllerConcrete)x.controller).ForcusLeave());
            this.SkipEvent = false;
        }

        /// <summary>
        /// Commits the SSID when focus leaves the box. If the event's Value is true,
        /// ForcusOutOnButton may replay the button click that took the focus away.
        /// </summary>
        private void textBox_SSIDInput_Leave(object sender, EventArgs e)
        {
            if (this.SkipEvent)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            var result = ManagerWLAN.EventChange("SSID_INPUT", null, "").Value;
            this.Cursor = Cursors.Default;
            if (result)
            {
                ForcusOutOnButton(sender, e);
            }
        }

        private void textBox_Password_Leave(object sender, EventArgs e)
        {
            if (this.SkipEvent)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            var result = ManagerWLAN.EventChange("PASSWORD", null, "").Value;
            this.Cursor = Cursors.Default;
            if (result)
            {
                ForcusOutOnButton(sender, e);
            }
        }

        /// <summary>
        /// Does nothing unless the device manager's last result succeeded. The mouse position is
        /// converted to table client coordinates, which are the coordinates a button's Location
        /// uses inside the table. For example, Apply at (120,240) with size 100x30 and the mouse at
        /// (150,250) gives a hit, so button_Apply_Click is invoked with the Leave event's sender
        /// and args.
        /// </summary>
        public void ForcusOutOnButton(object sender, EventArgs e)
        {
            if (!((DevIoManager)ManagerWLAN.DevIoManager).result.result)
            {
                return;
            }
            var point = Control.MousePosition;
            var point2 = tableLayoutPanel1.PointToClient(point);
            Action<ControlListButton> func = (ControlListButton button) =>
            {
                var rec = new System.Drawing.Rectangle(button.button.Location, button.button.Size);
                if (rec.Contains(point2))
                {
                    button.method.Invoke(sender, e);
                }
            };
            ButtonList.ForEach(x => func.Invoke(x));
        }

        /// <summary>
        /// Same commit-then-replay sequence as the password box, for the WEP key.
        /// </summary>
        private void textBox_WEPKey_Leave(object sender, EventArgs e)
        {
            if (this.SkipEvent)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            var result = ManagerWLAN.EventChange("WEPKEY", null, "").Value;
            this.Cursor = Cursors.Default;
            if (result)
            {
                ForcusOutOnButton(sender, e);
            }
        }

        /// <summary>
        /// PasswordChar '\0' shows both keys as plain text only while the mouse button is held.
        /// MouseUp masks them again with '*'.
        /// </summary>
        private void button_ShowWPAWEP_MouseDown(object sender, MouseEventArgs e)
        {
            this.textBox_Password.PasswordChar = '\0';
            this.textBox_WEPKey.PasswordChar = '\0';
        }

        private void button_ShowWPAWEP_MouseUp(object sender, MouseEventArgs e)
        {
            this.textBox_Password.PasswordChar = '*';
            this.textBox_WEPKey.PasswordChar = '*';
        }

        /// <summary>
        /// Sends the channel selection to the manager; it applies only in access-point mode, where
        /// the channel row is shown.
        /// </summary>
        private void comboBox_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("CHANNEL", null, "");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_Stealth_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ManagerWLAN.EventChange("STEALTH", null, "");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This and the following properties expose the designer controls to code outside the form.
        /// The setters replace only the field and do not change the controls placed in the table.
        /// </summary>
        public TextBox TextBox_SSIDInput
        {
            get { return textBox_SSIDInput; }
            set { textBox_SSIDInput = value; }
        }

        public ComboBox ComboBox_Encryption
        {
            get { return comboBox_Encryption; }
            set { comboBox_Encryption = value; }
        }

        public Button Button_SSIDSearch
        {
            get { return button_SSIDSearch; }
            set { button_SSIDSearch = value; }
        }

        public Label Label_Password
        {
            get { return label_Password; }
            set { label_Password = value; }
        }

        public Label Label_WEPKey
        {
            get { return label_WEPKey; }
            set { label_WEPKey = value; }
        }

        public TextBox TextBox_Password
        {
            get { return textBox_Password; }
            set { textBox_Password = value; }
        }

        public TextBox TextBox_WEPKey
        {
            get { return textBox_WEPKey; }
            set { textBox_WEPKey = value; }
        }

        public ComboBox ComboBox_11n
        {
            get { return comboBox_11n; }
            set { comboBox_11n = value; }
        }

        public Button Button_Apply
        {
            get { return button_Apply; }
            set { button_Apply = value; }
        }

        public Button Button_WPS
        {
            get { return button_WPS; }
            set { button_WPS = value; }
        }

        public Label Label_Conect
        {
            get { return label_Conect; }
            set { label_Conect = value; }
        }

        public Label Label_DisConnect
        {
            get { return label_DisConnect; }
            set { label_DisConnect = value; }
        }

        public Button Button_Conect
        {
            get { return button_Conect; }
            set { button_Conect = value; }
        }

        public Button Button_DisConnect
        {
            get { return button_DisConnect; }
            set { button_DisConnect = value; }
        }

        public Label Label_SSIDSearch
        {
            get { return label_SSIDSearch; }
            set { label_SSIDSearch = value; }
        }

        public ComboBox ComboBox_Stealth
        {
            get { return comboBox_Stealth; }
            set { comboBox_Stealth = value; }
        }

        public ComboBox ComboBox_Channel
        {
            get { return comboBox_Channel; }
            set { comboBox_Channel = value; }
        }

        public Button Button_STIPSettings
        {
            get { return button_STIPSettings; }
            set { button_STIPSettings = value; }
        }
    }
}
