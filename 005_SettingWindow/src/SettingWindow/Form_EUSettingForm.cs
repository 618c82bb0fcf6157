/*
 * Modal dialog for a channel's EU scaling: input and output bounds, unit, unit type and exponent.
 * Load builds a controller manager for this view, and Init fills the controls while a progress
 * dialog is shown. Each control event forwards a code string to ManagerEu.EventChange. For pulse
 * input, that code gets a PULSE_ prefix. Entering a bound box sends LIMIT with that field's code.
 * OK sends EU_PARAM and closes unless the result is false. The public accessors at the end expose
 * the designer controls.
 */
using Component;
using ProcessingWindow;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SettingWindow.Properties;

namespace SettingWindow
{
    public partial class EUSettingForm : Form
    {
        // ------------------ プロパティ
        public ControllerManager ManagerMain { get; set; }
        public Channel Channel { get; set; }
        public ControllerManager ManagerEu { get; set; }
        /// <summary>
        /// Name passed to Build when Load creates ManagerEu.
        /// </summary>
        public string Key { get; set; } = "EU";
        /// <summary>
        /// Chooses plain or PULSE_ codes and is passed to both init calls as an int, so it must be
        /// set before the form loads.
        /// </summary>
        public InputSelect input { get; set; }

        // ------------------ コンストラクタ
        public EUSettingForm()
        {
            InitializeComponent();
        }

        // ------------------イベント
        private void EUSettingForm_Load(object sender, EventArgs e)
        {
            // Every event handler uses ManagerEu, so it has to be built here before Init runs.
            ManagerEu = ControllerManager.Builder.Instance.SetView(this).SetDecimalPoint(Properties.Settings.Default.DecimalPoint).Build(Key);
            Init();
        }
		public void Init()
		{
			bool ret = true;
			ProcessingFormBar form = new ProcessingFormBar(Resources.Msg_Reading, false);
			// The work starts only after the progress dialog is shown, so its Invoke and Close
			// calls target a window that exists.
			form.Shown += (s, ev) => Task.Run(() =>
			{
				try
				{
					Thread.Sleep(100);
					ManagerEu.Set(typeof(ControllerFactoryEU));
					ManagerEu.SetSubscribes();
					// Controllers are registered and subscribed before the read-only
					// initialization. Its result decides whether the second step runs.
					ret = ManagerEu.InitReadOnly(typeof(ControllerFactoryEU),(int)input);
				}
				catch (Exception)
				{
					// Any exception counts as failure, and the settings form is closed after the
					// dialog.
					ret = false;
				}
				// InitOnly runs on the dialog's thread and only after a successful read. The
				// dialog is closed either way, which ends ShowDialog below.
				form.Invoke(new Action(() =>
				{
					try
					{
						if (ret)
						{
							ret = ManagerEu.InitOnly(typeof(ControllerFactoryEU), (int)input);
						}
					}
					catch (Exception)
					{
						ret = false;
					}
                    form.Close();
                }));
			});
			// ShowDialog blocks until the worker closes the dialog, so ret holds the final result
			// on the next line.
			form.ShowDialog();
			if (!ret)
			{
				// A failed initialization closes this form right after it loads.
				Close();
			}
        }

        private void comboBox_EUFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            EventChange("FUNC");
        }

        /// <summary>
        /// A wait cursor is shown while EU_PARAM is processed. The result is a nullable bool, so
        /// only an explicit false keeps the dialog open; true or null closes it.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var ret = EventChange("EU_PARAM");
            Cursor = Cursors.Default;
            if (ret == false)
            {
                return;
            }
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without the EU_PARAM step.
            Close();
        }

        private void comboBox_UnitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            EventChange("UNITTYPE");
        }
        private void comboBox_UnitSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            EventChange("UNITSELECT");
        }

        private void comboBox_Exp_SelectedIndexChanged(object sender, EventArgs e)
        {
            EventChange("EXP");
        }

        /// <summary>
        /// TextChanged fires on every edit, so each keystroke sends its code to the manager.
        /// </summary>
        private void textBox_EUUpper_TextChanged(object sender, EventArgs e)
        {
           EventChange("OUTPUT_UPPER");
        }

        private void textBox_EULower_TextChanged(object sender, EventArgs e)
        {
            EventChange("OUTPUT_LOWER");
        }

        private void textBox_MeasLower_TextChanged(object sender, EventArgs e)
        {
            EventChange("INPUT_LOWER");
        }

        private void textBox_MeasUpper_TextChanged(object sender, EventArgs e)
        {
            EventChange("INPUT_UPPER");
        }
        private void textBox_Unit_TextChanged(object sender, EventArgs e)
        {
            EventChange("UNIT");
        }

        // ------------------ メソッド
        private bool? EventChange(string code)
        {
            // For pulse input, "UNIT" becomes "PULSE_UNIT"; READ and EU_PARAM are prefixed the
            // same way.
            if(input == InputSelect.enum_Pulse)
            {
                code = "PULSE_" + code;
            }
            return ManagerEu.EventChange(code, null, "");
        }

        private void textBox_MeasUpper_Enter(object sender, EventArgs e)
        {
            // The LIMIT code itself stays unprefixed. The field code is passed as the third
            // argument and gets its prefix inline instead.
            ManagerEu.EventChange("LIMIT", null, input == InputSelect.enum_Pulse ? "PULSE_INPUT_UPPER" : "INPUT_UPPER" );
        }

        private void textBox_MeasLower_Enter(object sender, EventArgs e)
        {
            ManagerEu.EventChange("LIMIT", null, input == InputSelect.enum_Pulse ? "PULSE_INPUT_LOWER" : "INPUT_LOWER");
        }

        private void textBox_EUUpper_Enter(object sender, EventArgs e)
        {
            ManagerEu.EventChange("LIMIT", null, input == InputSelect.enum_Pulse ? "PULSE_OUTPUT_UPPER" : "OUTPUT_UPPER");
        }

        private void textBox_EULower_Enter(object sender, EventArgs e)
        {
            ManagerEu.EventChange("LIMIT", null, input == InputSelect.enum_Pulse ? "PULSE_OUTPUT_LOWER" : "OUTPUT_LOWER");
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The return value is ignored, so a failed read leaves the form as it is.
            EventChange("READ");
            Cursor = Cursors.Default;
        }
        // ------------------ 画面再生成防止
        public TextBox TextBox_CH
        {
            // These accessors let code outside the form reach the designer fields. A setter
            // replaces only the field, not the control already placed in the form's Controls
            // collection.
            get { return textBox_CH; }
            set { textBox_CH = value; }
        }
        public GroupBox GroupBox_EUSettings
        {
            get { return groupBox_EUSettings; }
            set { groupBox_EUSettings = value; }
        }
        public TextBox TextBox_MeasUpper
        {
            get { return textBox_MeasUpper; }
            set { textBox_MeasUpper = value; }
        }
        public TextBox TextBox_MeasLower
        {
            get { return textBox_MeasLower; }
            set { textBox_MeasLower = value; }
        }
        public TextBox TextBox_EUUpper
        {
            get { return textBox_EUUpper; }
            set { textBox_EUUpper = value; }
        }
        public TextBox TextBox_EULower
        {
            get { return textBox_EULower; }
            set { textBox_EULower = value; }
        }
        public TextBox TextBox_Unit
        {
            get { return textBox_Unit; }
            set { textBox_Unit = value; }
        }
        public ComboBox ComboBox_Exp
        {
            get { return comboBox_Exp; }
            set { comboBox_Exp = value; }
        }
        public ComboBox ComboBox_UnitSelect
        {
            get { return comboBox_UnitSelect; }
            set { comboBox_UnitSelect = value; }
        }
        public ComboBox ComboBox_UnitType
        {
            get { return comboBox_UnitType; }
            set { comboBox_UnitType = value; }
        }
        public Button Button_Read
        {
            get { return button_Read; }
            set { button_Read = value; }
        }
        public Label Label_Lower
        {
            get { return label_Lower; }
            set { label_Lower = value; }
        }
        public Label Label_Read
        {
            get { return label_Read; }
            set { label_Read = value; }
        }
        public Label Label_UnitSelect
        {
            get { return label_UnitSelect; }
            set { label_UnitSelect = value; }
        }
        public TextBox TextBox_Limit
        {
            get { return textBox_Limit; }
            set { textBox_Limit = value; }
        }
        public Label Label_Unit
        {
            get { return label_Unit; }
            set { label_Unit = value; }
        }
        public Label Label_Exp
        {
            get { return label_Exp; }
            set { label_Exp = value; }
        }
        public Label Label_Upper
        {
            get { return label_Upper; }
            set { label_Upper = value; }
        }
        public Button Button_OK
        {
            get { return button_OK; }
            set { button_OK = value; }
        }
    }
}
