/*
 * A dialog for span upper and lower values. On load it builds its own ControllerManager bound to
 * this form and reads the values under a modal progress bar. Only after a successful read does it
 * set up controls and subscribe events. Text edits and OK are forwarded to the manager as named
 * events.
 */
using Component;
using ProcessingWindow;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow {
	public partial class SpanSettingsForm : Form {
		public SpanSettingsForm() {
			InitializeComponent();
		}


		public ControllerManager ManagerMain { get; set; }

		public Channel Channel { get; set; }

		public ControllerManager ManagerSpan { get; set; }

		public bool isAll { get; set; }
		public string Key { get; set; } = "SPAN";

		public TextBox TextBox_CH { get => textBox_CH; set => textBox_CH = value; }
		public TextBox TextBox_SpanUpper { get => textBox_SpanUpper; set => textBox_SpanUpper = value; }
		public TextBox TextBox_SpanLower { get => textBox_SpanLower; set => textBox_SpanLower = value; }
		public TextBox TextBox_Unit { get => textBox_Unit; set => textBox_Unit = value; }
		public Label Label_Unit { get => label_Unit; set => label_Unit = value; }
		public TextBox TextBox_Limit { get => textBox_Limit; set => textBox_Limit = value; }
		public Button Button_OK { get => button_OK; set => button_OK = value; }

		/// <summary>
		/// ManagerSpan exists only after Load, so isAll must be set before the form is shown.
		/// </summary>
		private void SpanSettingsForm_Load(object sender, EventArgs e) {
            ManagerSpan = ControllerManager.Builder.Instance
				.SetView(this)
				.SetDecimalPoint(Properties.Settings.Default.DecimalPoint)
				.Build(Key);
			Init();
		}

		public void Init() {
			var ret = true;
			var form = new ProcessingFormBar(Properties.Resources.Msg_Reading, false);
			// The read starts once the progress form is shown; isAll picks
			// ControllerFactorySpanAll over ControllerFactorySpan for both steps.
			form.Shown += (s, e) => Task.Run(() => {
				System.Threading.Thread.Sleep(100);
				ret = ManagerSpan.InitReadOnly(isAll ? typeof(ControllerFactorySpanAll) : typeof(ControllerFactorySpan));
				form.BeginInvoke(new Action(() => {
					if (ret) {
						ManagerSpan.InitOnly(isAll ? typeof(ControllerFactorySpanAll) : typeof(ControllerFactorySpan));
					}
					form.Close();
				}));
			});

			form.ShowDialog();
			// After a failed read the form closes without subscribing events.
			if (!ret) { this.Close(); }
			if (ret) { ManagerSpan.SetSubscribes(); }
		}
		private void button_Cancel_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void button_OK_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			bool? ret = ManagerSpan.EventChange("SPAN_PARAM");
			this.Cursor = Cursors.Default;
			// Only an explicit false keeps the dialog open; true or null closes it.
			if (ret == false) { return; }
			this.Close();
		}
		private void textBox_SpanUpper_TextChanged(object sender, EventArgs e) {
			ManagerSpan.EventChange("UPPER");
		}

		private void textBox_SpanLower_TextChanged(object sender, EventArgs e) {
			ManagerSpan.EventChange("LOWER");
		}
	}
}
