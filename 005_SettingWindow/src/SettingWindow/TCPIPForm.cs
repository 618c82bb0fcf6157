/*
 * Edits TCP/IP settings: the IP address, subnet mask, gateway and DNS address as four octet boxes
 * each, a port number, and DHCP and keep-alive choices, by passing UI events by name to a
 * ControllerManager built for the key "TCPIP". On Load the manager is built with this form as its
 * view, Init reads and initialises it behind a modal progress dialog, and only then are
 * subscriptions, the close and connect-window callbacks and the button list set. Key presses,
 * focus entry and focus loss in the boxes call EventChange or ForcusEnter. A Leave that commits
 * successfully may then run the handler of a listed button under the mouse pointer. SkipEvent lets
 * EnterKey clear focus without the Leave handlers committing a second time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Component;
using ProcessingWindow;

namespace SettingWindow
{
	public partial class TCPIPForm : Form
	{
		/// <summary>
		/// Passed to ControllerManager.Builder.Build in Load to name the manager this form drives.
		/// </summary>
		public string Key { get; set; } = "TCPIP";
		/// <summary>
		/// Supplied by the caller; only its func is used here, invoked after this form closes
		/// through the close callback.
		/// </summary>
		public ControllerManager ManagerMain { get; set; }
		public Channel Channel { get; set; }

		/// <summary>
		/// Created in TCPIPForm_Load; every handler below dereferences it, so they rely on Load
		/// having run first.
		/// </summary>
		public ControllerManager ManagerTCPIP { get; set; }

		/// <summary>
		/// Handed to ManagerTCPIP unchanged by SetFuncConnectWindow, so it must be assigned before
		/// the form loads to have any effect.
		/// </summary>
		public Func<object> funcConnectWindow { get; set; }

		/// <summary>
		/// True only while EnterKey clears ActiveControl, so the Leave event that this raises
		/// returns early instead of sending EventChange again.
		/// </summary>
		public bool SkipEvent { get; set; }

		/// <summary>
		/// Null until SetButtonList runs at the end of Load; ForcusOutOnButton walks it to find a
		/// button under the pointer.
		/// </summary>
		public List<ControlListButton> ButtonList { get; set; }

		public TCPIPForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Same as the default constructor, but also sets the window title from str.
		/// </summary>
		public TCPIPForm(string str)
		{
			InitializeComponent();

			this.Text = str;
			
		}                         

		private void button_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void TCPIPForm_Load(object sender, EventArgs e)
		{
			// Must precede Init, which calls InitReadOnly and InitOnly on this manager.
			this.ManagerTCPIP = ControllerManager.Builder.Instance
				.SetView(this).Build(this.Key);

			// When reading fails the form closes and returns at once, so no subscriptions,
			// callbacks or button list are set up.
			if (Init() == false)
			{
				this.Close();
				return;
			}

			ManagerTCPIP.SetSubscribes();

			// Focus goes to the Close button so that no octet box starts focused and raises Enter
			// or Leave events at startup.
			this.button_Close.Focus();

			// The callbacks are installed only after Init, so anything the manager raises during
			// Init does not see them.
			SetFuncFormClose();
			SetFuncConnectWindow();
			SetButtonList();
		}

		public void SetFuncFormClose()
		{
			// The callback may be raised off the UI thread, so Invoke marshals it; the form closes
			// first, then the main manager's func runs if it is set.
			Action funcFormClose = () =>
			{
				this.Invoke(new Action(() =>
				{
					this.Close();
					ManagerMain.func?.Invoke();
				}));
			};

			// Stored on the manager, which decides when to call it.
			ManagerTCPIP.func = funcFormClose;
		}

		public void SetFuncConnectWindow()
		{
			ManagerTCPIP.funcConnectWindow = funcConnectWindow;
		}

		public void SetButtonList()
		{
			// Apply is the only button registered, so it is the only one ForcusOutOnButton can
			// trigger.
			this.ButtonList = new List<ControlListButton>()
			{
				new ControlListButton(this.button_ApplySettings,
					this.button_ApplySettings_Click),
			};
		}

		public bool Init()
		{
			// Written by the background task and read after ShowDialog returns.
			bool ret = true;

			ProcessingFormBar processingForm =
				new ProcessingFormBar(SettingWindow.Properties.Resources.Msg_Reading, false);

            // The work starts from the dialog's Shown event, so the modal dialog is already open
            // when the task begins.
            processingForm.Shown += (s, e) => Task.Run(new Action(() =>
			{
				Thread.Sleep(100);
				// When this returns false, InitOnly is skipped and Init reports failure to Load.
				ret = ManagerTCPIP.InitReadOnly(typeof(ControllerFactoryLAN));

				// BeginInvoke runs InitOnly and the dialog close on the UI thread instead of the
				// task's thread.
				processingForm.BeginInvoke((Action)(() =>
					{
						if (ret != false)
						{
							ManagerTCPIP.InitOnly(typeof(ControllerFactoryLAN));
						}
						processingForm.Close();
					}
				));
			}));

			// Blocks until processingForm.Close runs in the callback above, so ret holds the read
			// result when it is returned.
			processingForm.ShowDialog();

			return ret;
		}

		/// <summary>
		/// The empty TextChanged handlers are wired in InitializeComponent and must stay for it to
		/// compile.
		/// </summary>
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


		/// <summary>
		/// IPアドレス 値の更新
		/// </summary>
		private void button_IPUpdate_Click(object sender, EventArgs e)
		{
			// Wait cursor while the synchronous EventChange runs; its result is ignored here.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			ManagerTCPIP.EventChange("UPDATE", null, "");

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_SubnetMask1_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_SubnetMask2_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_SubnetMask3_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_SubnetMask4_TextChanged(object sender, EventArgs e)
		{

		}

		private void comboBox_DHCP_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Sends "DHCP" each time the selection changes; SkipEvent is not checked here.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			ManagerTCPIP.EventChange("DHCP", null, "");

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}


		private void textBox_Gateway1_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_Gateway2_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_Gateway3_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_Gateway4_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_DNSAddress1_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_DNSAddress2_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_DNSAddress3_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_DNSAddress4_TextChanged(object sender, EventArgs e)
		{

		}

		private void textBox_PortNumber_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Sends "KEEPA" on each selection change, with the same wait-cursor pattern.
		/// </summary>
		private void comboBox_KeepAlive_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			ManagerTCPIP.EventChange("KEEPA", null, "");

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}


		/// <summary>
		/// Also reachable from ForcusOutOnButton through ButtonList, with the same sender and
		/// arguments as the Leave that triggered it.
		/// </summary>
		private void button_ApplySettings_Click(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			ManagerTCPIP.EventChange("APPLY", null, "");

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		// キー入力判定
		private void EnterKey(char key, string Event, string Forcus)
		{
			// The Enter key commits the named Event; any other key only reports focus under the
			// Forcus name. Example: Enter in the third IP box sends EventChange("IPADD1"); typing
			// "5" there calls ForcusEnter("IPADD3").
			if (key == '\r')
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				ManagerTCPIP.EventChange(Event, null, "");

				this.Cursor = System.Windows.Forms.Cursors.Default;
				this.SkipEvent = true;
				// Clearing ActiveControl raises Leave on the box, which returns early because
				// SkipEvent is true, so the commit is not sent twice.
				this.ActiveControl = null;
				this.SkipEvent = false;
			}
			else
			{
				ManagerTCPIP.ForcusEnter(Forcus, null);
			}
		}

		/// <summary>
		/// Each Enter handler reports focus under its own box's name, for example "IPADD1" through
		/// "IPADD4".
		/// </summary>
		private void textBox_IPAdd1_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("IPADD1", null);
		}

		private void textBox_IPAdd1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A '.' moves focus to the next box and is not passed on to EnterKey.
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "IPADD1", "IPADD1");
		}

		private void textBox_IPAdd2_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("IPADD2", null);
		}

		private void textBox_IPAdd2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			// Octets 2 to 4 commit under the first octet's event name "IPADD1" but report focus
			// under their own name; the subnet, gateway and DNS groups follow the same pattern.
			EnterKey(e.KeyChar, "IPADD1", "IPADD2");
		}

		private void textBox_IPAdd3_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("IPADD3", null);
		}

		private void textBox_IPAdd3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "IPADD1", "IPADD3");
		}

		private void textBox_IPAdd4_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("IPADD4", null);
		}

		private void textBox_IPAdd4_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "IPADD1", "IPADD4");
		}

		private void textBox_SubnetMask1_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("SUBNET1", null);
		}

		private void textBox_SubnetMask1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "SUBNET1", "SUBNET1");
		}

		private void textBox_SubnetMask2_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("SUBNET2", null);
		}

		private void textBox_SubnetMask2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "SUBNET1", "SUBNET2");
		}

		private void textBox_SubnetMask3_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("SUBNET3", null);
		}

		private void textBox_SubnetMask3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "SUBNET1", "SUBNET3");
		}

		private void textBox_SubnetMask4_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("SUBNET4", null);
		}

		private void textBox_SubnetMask4_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "SUBNET1", "SUBNET4");
		}

		private void textBox_PortNumber_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("PORT", null);
		}

		/// <summary>
		/// The port box has no EnterPeriod check, so '.' is not turned into a Tab here and reaches
		/// EnterKey as an ordinary key.
		/// </summary>
		private void textBox_PortNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			EnterKey(e.KeyChar, "PORT", "PORT");
		}

		private void textBox_Gateway1_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("GATEWAY1", null);
		}

		private void textBox_Gateway1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "GATEWAY1", "GATEWAY1");
		}

		private void textBox_Gateway2_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("GATEWAY2", null);
		}

		private void textBox_Gateway2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "GATEWAY1", "GATEWAY2");
		}

		private void textBox_Gateway3_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("GATEWAY3", null);
		}

		private void textBox_Gateway3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "GATEWAY1", "GATEWAY3");
		}

		private void textBox_Gateway4_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("GATEWAY4", null);
		}

		private void textBox_Gateway4_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "GATEWAY1", "GATEWAY4");
		}

		private void textBox_DNSAddress1_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("DNS1", null);
		}

		private void textBox_DNSAddress1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "DNS1", "DNS1");
		}

		private void textBox_DNSAddress2_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("DNS2", null);
		}

		private void textBox_DNSAddress2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "DNS1", "DNS2");
		}

		private void textBox_DNSAddress3_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("DNS3", null);
		}

		private void textBox_DNSAddress3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "DNS1", "DNS3");
		}

		private void textBox_DNSAddress4_Enter(object sender, EventArgs e)
		{
			ManagerTCPIP.ForcusEnter("DNS4", null);
		}

		private void textBox_DNSAddress4_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EnterPeriod(e)) return;

			EnterKey(e.KeyChar, "DNS1", "DNS4");
		}

		private void TCPIPForm_Shown(object sender, EventArgs e)
		{
			// No control is left focused once the form is shown.
			this.ActiveControl = null;

			//各コントローラがイベント（値の変更が遅い場合に）を受け付けないように
			ManagerTCPIP.ControllerList.ForEach(x =>
			{
				((ControllerConcrete)x.controller).ForcusLeave();
			});
		}

		/// <summary>
		/// Leave commits the group under its first box's event name; a true result may run a button
		/// under the pointer.
		/// </summary>
		private void textBox_IPAdd1_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// .Value takes the outcome from EventChange's result.
			bool b = ManagerTCPIP.EventChange("IPADD1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_IPAdd2_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("IPADD1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_IPAdd3_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("IPADD1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_IPAdd4_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("IPADD1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_SubnetMask1_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("SUBNET1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_SubnetMask2_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("SUBNET1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_SubnetMask3_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("SUBNET1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_SubnetMask4_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("SUBNET1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// The port uses its own "PORT" event on leave, as on the Enter key.
		/// </summary>
		private void textBox_PortNumber_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("PORT", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_Gateway1_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("GATEWAY1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_Gateway2_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("GATEWAY1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_Gateway3_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("GATEWAY1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_Gateway4_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("GATEWAY1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_DNSAddress1_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("DNS1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_DNSAddress2_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("DNS1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_DNSAddress3_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("DNS1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void textBox_DNSAddress4_Leave(object sender, EventArgs e)
		{
			if (SkipEvent) return;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			bool b = ManagerTCPIP.EventChange("DNS1", null, "").Value;

			if (b)
                ForcusOutOnButton(sender, e);

            this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		public void ForcusOutOnButton(object sender, EventArgs e)
		{
			// Does nothing unless the device manager's last result succeeded.
			if (((_DevIoManager.DevIoManager)ManagerTCPIP.DevIoManager).result.result == false) return;

			// The pointer's screen position is converted to form client coordinates, the same
			// space as the Location of buttons placed directly on the form.
			Point ClickPos = System.Windows.Forms.Cursor.Position;
			Point RightClickPos = this.PointToClient(ClickPos);	

			// Example: Apply at (300,400) with size 80x25 spans x 300–379 and y 400–424; a pointer
			// at client (320,410) is inside it, so button_ApplySettings_Click runs.
			Action<ControlListButton> func = (button) =>
			{
				Rectangle ControlRec = new Rectangle(button.button.Location, button.button.Size);

				if (ControlRec.Contains(RightClickPos))
				{
					button.method(sender, e);
				}
			};

			ButtonList.ForEach(x =>
			{
				func(x);
			});
		}
		/// <summary>
		/// Example: typing "192." in the first IP box sends Tab, which moves focus on to the next
		/// control, marks the key handled so '.' is not inserted, and returns true so the caller
		/// skips EnterKey.
		/// </summary>
		private bool EnterPeriod(KeyPressEventArgs key)
		{
			if (key.KeyChar == '.')
			{
				SendKeys.Send("{TAB}");
				key.Handled = true;
				return true;
			}

			return false;
		}

	}
}
