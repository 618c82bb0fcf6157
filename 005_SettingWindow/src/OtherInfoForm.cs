/*
 * Shows read-only device information. OtherInfoForm_Load builds a ControllerManager from this
 * form, the decimal-point setting and the key in Key, then calls Init, which shows a modal
 * progress bar, reads through InitReadOnly on a background task and runs InitOnly on the UI thread
 * before closing the bar. A false result from Init closes the form. The designer marks every text
 * box read-only and out of the tab order, and the public properties expose them outside the form.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ProcessingWindow;
using Component;
using ErrorLogWindow;
using SettingWindow.Properties;

namespace SettingWindow
{
    public partial class OtherInfoForm : Form
    {
        public ControllerManager ManagerMain { get; set; }
        public Channel Channel { get; set; }
        /// <summary>
        /// Null until OtherInfoForm_Load builds it; Init depends on it.
        /// </summary>
        public ControllerManager ManagerOtherInfo { get; set; }
        public string Key { get; set; } = "OTHERINFO";

        public OtherInfoForm()
        {
            InitializeComponent();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OtherInfoForm_Load(object sender, EventArgs e)
        {
            // The decimal-point setting is passed to the builder here, which NetworkTimeForm does
            // not do.
            ManagerOtherInfo = ControllerManager.Builder.Instance
                .SetView(this)
                .SetDecimalPoint(Properties.Settings.Default.DecimalPoint)
                .Build(Key);

            //初期設定
            if(!Init())
            {
                Close();
            }
        }

        /// <summary>
        /// ret is shared by both closures and is final once ShowDialog returns, because only the
        /// BeginInvoke callback closes the bar. An exception from InitReadOnly sets ret to false,
        /// so InitOnly is skipped and Init returns false.
        /// </summary>
        public bool Init()
        {
            bool ret = true;
            var form = new ProcessingFormBar(Resources.Msg_Reading, false);

            form.Shown += (s, args) => Task.Run(() =>
            {
                // This wait sits outside the try, so only the InitReadOnly call is covered by the
                // catch.
                System.Threading.Thread.Sleep(100);

                //IFモジュールとの通信開始
                try
                {
                    ret = ManagerOtherInfo.InitReadOnly(typeof(ControllerFactoryOtherInfo));
                }
                catch (Exception)
                {
                    ret = false;
                }

                // The finally closes the bar even if InitOnly throws; without it ShowDialog would
                // never return.
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (ret)
                        {
                            //以下設定
                            ManagerOtherInfo.InitOnly(typeof(ControllerFactoryOtherInfo));
                        }
                    }
                    finally
                    {
                        form.Close();
                    }
                }));
            });

            form.ShowDialog();

            return ret;
        }

        /// <summary>
        /// Setters swap only the field reference, not the control placed in the group box.
        /// </summary>
        public TextBox TextBox_Firmware
        {
            get { return textBox_Firmware; }
            set { textBox_Firmware = value; }
        }

        public TextBox TextBox_Revision
        {
            get { return textBox_Revision; }
            set { textBox_Revision = value; }
        }

        public TextBox TextBox_FPGA
        {
            get { return textBox_FPGA; }
            set { textBox_FPGA = value; }
        }

        public TextBox TextBox_MacAddress
        {
            get { return textBox_MacAddress; }
            set { textBox_MacAddress = value; }
        }

        public TextBox TextBox_WLANMacAddress
        {
            get { return textBox_WLANMacAddress; }
            set { textBox_WLANMacAddress = value; }
        }

        public Label Label_WLANMacAddress
        {
            get { return label_WLANMacAddress; }
            set { label_WLANMacAddress = value; }
        }

        public Label Label_Bluetooth
        {
            get { return label_Bluetooth; }
            set { label_Bluetooth = value; }
        }

        public TextBox TextBox_Bluetooth
        {
            get { return textBox_Bluetooth; }
            set { textBox_Bluetooth = value; }
        }

        public TextBox TextBox_Serial
        {
            get { return textBox_Serial; }
            set { textBox_Serial = value; }
        }

        public Label Label_BTVersion
        {
            get { return label_BTVersion; }
            set { label_BTVersion = value; }
        }

        public TextBox TextBox_BTVersion
        {
            get { return textBox_BTVersion; }
            set { textBox_BTVersion = value; }
        }
    }
}
