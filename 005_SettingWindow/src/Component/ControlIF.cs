/*
 * Hosts the interface settings page as a user control and forwards each user action on it to a
 * ControllerManager built under the key "IF". Nearly every handler shows the wait cursor, calls
 * Manager.EventChange with a fixed event name and restores the default cursor. Text boxes also
 * report focus through Manager.ForcusEnter. Editable boxes send their event on the Enter key or
 * when they lose focus, and the shared SkipEvent flag keeps both paths from firing for one
 * keystroke. After a leave-time event that returns true, ForcusOutOnButton replays the click of a
 * listed apply button when the mouse pointer is over it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public partial class ControlIF : UserControl
    {
        /// <summary>
        /// Assigned once in the constructor and read by every handler; any control event raised
        /// while it is null would throw a NullReferenceException.
        /// </summary>
        public ControllerManager Manager { get; set; }
        /// <summary>
        /// Raised only while EnterKey clears ActiveControl, so that the Leave handler triggered by
        /// that focus change returns without sending its event a second time.
        /// </summary>
        public bool SkipEvent { get; set; }
        /// <summary>
        /// The property initializer runs before the constructor body, so Build receives "IF";
        /// changing Key later does not rebuild Manager.
        /// </summary>
        public string Key { get; set; } = "IF";

        /// <summary>
        /// Buttons whose click ForcusOutOnButton may replay, each paired with its click handler and
        /// the container its Location is measured in.
        /// </summary>
        public List<ControlListButton> ButtonList { get; set; }

        /// <summary>
        /// Order matters: InitializeComponent must create the child controls before the manager is
        /// given this view and before SetButtonList reads the button fields, and the factory's
        /// logger is taken from Manager.Logger before Manager.Set registers that factory type.
        /// </summary>
        public ControlIF()
        {
            InitializeComponent();
            // The decimal-point value is read once from the application's stored settings; later
            // changes to that setting do not reach this manager.
            Manager = ControllerManager.Builder.Instance.SetView(this).SetDecimalPoint(Properties.Settings.Default.DecimalPoint).Build(Key);
            ControllerFactory.Instance(typeof(ControllerFactoryIF)).SetLogger(Manager.Logger);
            Manager.Set(typeof(ControllerFactoryIF));
            SetButtonList();
        }
        /// <summary>
        /// Replaces the whole list on each call. Only the LAN and AP apply buttons are listed, so a
        /// pointer over any other button is ignored by ForcusOutOnButton.
        /// </summary>
        public void SetButtonList()
        {
            ButtonList = new List<ControlListButton>
            {
                new ControlListButton(button_ApplySettings, button_ApplySettings_Click, groupBox_LANSettings),
                new ControlListButton(button_APApplySettings, button_APApplySettings_Click, groupBox_APIP),
            };
        }

        /// <summary>
        /// Selection handlers pass null and an empty string, so the event carries only its name and
        /// no value from this handler.
        /// </summary>
        private void comboBox_USBID_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("USBID", null, "");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_DHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("DHCP", null, "");
            this.Cursor = Cursors.Default;
        }

        private void textBox_IPAdd1_TextChanged(object sender, EventArgs e)
        {
        }
        private void textBox_IPAdd2_TextChanged(object sender, EventArgs e)
        {
        }
        private void textBox_IPAdd3_TextChanged(object sender, EventArgs e)
        {
        }
        private void textBox_IPAdd4_TextChanged(object sender, EventArgs e)
        {
        }
        private void button_IPUpdate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("UPDATE", null, "");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends RESET. The same handler is also reached through ForcusOutOnButton, where sender is
        /// the text box that lost focus rather than this button.
        /// </summary>
        private void button_ApplySettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("RESET", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_Detailed_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("DETAILED", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_WLANDitailed_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("WLAN_DETAILED", null, "");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_WLAN_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("WLAN", null ,"");
            this.Cursor = Cursors.Default;
        }

        private void button_Reset_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("WLAN_RESTART", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_LANOther_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("OTHER", null, "");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each octet box reports focus under its own name, IPADD1 to IPADD4.
        /// </summary>
        private void textBox_IPAdd1_Enter(object sender, EventArgs e)
        {
            Manager.ForcusEnter("IPADD1", null);
        }

        /// <summary>
        /// A period moves focus to the next box and stops here; any other key goes to EnterKey,
        /// which for all four octet boxes sends IPADD1 on Enter but reports focus under the box's
        /// own name.
        /// </summary>
        private void textBox_IPAdd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (EnterPeriod(e)) return;
            EnterKey(e.KeyChar, "IPADD1", "IPADD1");
        }

        private void textBox_IPAdd2_Enter(object sender, EventArgs e)
        {
            Manager.ForcusEnter("IPADD2", null);
        }

        private void textBox_IPAdd2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (EnterPeriod(e)) return;
            EnterKey(e.KeyChar, "IPADD1", "IPADD2");
        }

        private void textBox_IPAdd3_Enter(object sender, EventArgs e)
        {
            Manager.ForcusEnter("IPADD3", null);
        }

        private void textBox_IPAdd3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (EnterPeriod(e)) return;
            EnterKey(e.KeyChar, "IPADD1", "IPADD3");
        }

        private void textBox_IPAdd4_Enter(object sender, EventArgs e)
        {
            Manager.ForcusEnter("IPADD4", null);
        }

        private void textBox_IPAdd4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (EnterPeriod(e)) return;
            EnterKey(e.KeyChar, "IPADD1", "IPADD4");
        }

        /// <summary>
        /// For '\r' (the Enter key) it sends Event, then clears ActiveControl with SkipEvent raised
        /// so the Leave handler that focus change triggers returns early. Any other key only
        /// re-reports focus: typing 5 in the second octet box calls ForcusEnter("IPADD2", null).
        /// </summary>
        private void EnterKey(char key , string Event , string Forcus)
        {
            if (key == '\r') {
                this.Cursor = Cursors.WaitCursor;
                Manager.EventChange(Event, null, "");
                this.Cursor = Cursors.Default;
                SkipEvent = true;
                this.ActiveControl = null;
                SkipEvent = false;
                return;
            }
            Manager.ForcusEnter(Forcus, null);
        }

        /// <summary>
        /// Turns a typed period into a Tab so an address can be typed straight across the octet
        /// boxes: typing 12.34 leaves 12 in one box and 34 in the next. Handled keeps the period
        /// out of the box, and true tells the caller to skip EnterKey; any other character returns
        /// false untouched.
        /// </summary>
        private bool EnterPeriod(KeyPressEventArgs key)
        {
            if (key.KeyChar != '.') return false;
            SendKeys.Send("{TAB}");
            key.Handled = true;
            return true;
        }

        /// <summary>
        /// Returns at once while EnterKey is clearing focus; otherwise sends IPADD1, as all four
        /// octet boxes do, and on a true result may replay an apply-button click.
        /// </summary>
        private void textBox_IPAdd1_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (Manager.EventChange("IPADD1",null,"").Value) ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;

        }

        private void textBox_IPAdd2_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (Manager.EventChange("IPADD1", null, "").Value) ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
        }

        private void textBox_IPAdd3_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (Manager.EventChange("IPADD1", null, "").Value) ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
        }

        private void textBox_IPAdd4_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (Manager.EventChange("IPADD1", null, "").Value) ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
        }

        private void comboBox_LineCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("NLCODE", null, "");
            this.Cursor = Cursors.Default;
        }

        private void textBox_HostName_TextChanged(object sender, EventArgs e)
        {

        }

        private void button_FTPClientSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("FTP_CLIENT", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_FTPServerSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("FTP_SERVER", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_WEBServerSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("WEB_SERVER", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_NetworkTimeSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("NETWORKTIME", null, "");
            this.Cursor = Cursors.Default;
        }


        ////HostName
        private void textBox_HostName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No EnterPeriod call here, so a period is typed into the host name like any other
            // character.
            EnterKey(e.KeyChar, "HOSTNAME", "HOSTNAME");
        }

        private void textBox_HostName_Enter(object sender, EventArgs e)
        {
            Manager.ForcusEnter("HOSTNAME", null);
        }

        private void textBox_HostName_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (Manager.EventChange("HOSTNAME",null,"").Value) ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
        }
        

        /// <summary>
        /// The event strings are passed as spelled, including BLUETOOTH_PAIRNG_EXEC, so any edit
        /// must match the name the manager receives elsewhere.
        /// </summary>
        private void button_Pairing_Exec_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("BLUETOOTH_PAIRNG_EXEC", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_Pairing_Release_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("BLUETOOTH_PAIRNG_RELEASE", null, "");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_KeepAlive_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("KEEPA", null, "");
            this.Cursor = Cursors.Default;
        }

        private void textBoxNum_APIPAdd3_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Of the four AP address boxes only this one is wired; it sends AP_IPADD1 on Enter or
        /// leave and reports focus as AP_IPADD3.
        /// </summary>
        private void textBoxNum_APIPAdd3_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "AP_IPADD1", "AP_IPADD3");
        }

        private void textBoxNum_APIPAdd3_Enter(object sender, EventArgs e)
        {
            Manager.ForcusEnter("AP_IPADD3", null);
        }

        private void textBoxNum_APIPAdd3_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (Manager.EventChange("AP_IPADD1", null, "").Value) ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
        }

        private void textBox_PortNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The port box uses AP_PORT both as its event name and as its focus name.
        /// </summary>
        private void textBox_PortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "AP_PORT", "AP_PORT");
        }

        private void textBox_PortNumber_Enter(object sender, EventArgs e)
        {
            Manager.ForcusEnter("AP_PORT", null);
        }

        private void textBox_PortNumber_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (Manager.EventChange("AP_PORT", null, "").Value) ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends AP_RESET, and is the second ButtonList entry, so a leave-time event can also
        /// trigger it.
        /// </summary>
        private void button_APApplySettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("AP_RESET", null, "");
            this.Cursor = Cursors.Default;
        }

        private void comboBox_APKeepAlive_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("AP_KEEPA", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_MailSendSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("MAIL_SEND", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_MailSendServerSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Manager.EventChange("MAIL_SEND_SERVER", null, "");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hit-tests the mouse pointer against each listed button and runs the handler of any
        /// button under it.
        /// </summary>
        public void ForcusOutOnButton(object sender, EventArgs e)
        {
            // Returns unless the result flag held by the manager's device I/O object is true; the
            // cast throws InvalidCastException if that object has another type.
            if (!((_DevIoManager.DevIoManager)Manager.DevIoManager).result.result) return;
            Point p = Cursor.Position;
            // Cursor.Position is in screen coordinates; moving it into flowLayoutPanel1's client
            // space gives one frame shared with every button, whichever group box holds it.
            Point p1 = flowLayoutPanel1.PointToClient(p);
            Action<ControlListButton> func = button =>
            {
                // Location is relative to the parent container, so it goes to screen and then to
                // panel coordinates. Example: Location (10,20) in a box whose client origin is at
                // screen (100,200) gives (110,220); with the panel origin at screen (50,60) that
                // is (60,160), and a 75x23 button covers x 60 to 134, y 160 to 182.
                Point p2 = flowLayoutPanel1.PointToClient(button.parentContainer.PointToScreen(button.button.Location));
                Rectangle rect = new Rectangle(p2, button.button.Size);
                // The handler gets the text box's sender and args. If rectangles overlap, each
                // matching button's handler runs, in list order.
                if (rect.Contains(p1)) button.method(sender, e);
            };
            ButtonList.ForEach(x => func(x));
        }

    }

}
