/*
 * Edits network time settings through a ControllerManager that NetworkTimeForm_Load builds with
 * this form as its view and the key in Key. Init then shows a modal progress bar whose Shown event
 * starts a background read via InitReadOnly, marshals back to the UI thread to run InitOnly, and
 * closes the bar; a false result closes this form. Each control's change handler sends a fixed
 * event name such as "FUNC", "TIMEZONE" or "SERV" to EventChange. SkipEvent and ButtonList tie the
 * NTP server box's Enter-key and Leave handling together, and the public properties expose the
 * designer controls outside the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ProcessingWindow;
using Component;
using ErrorLogWindow;
using SettingWindow.Properties;

namespace SettingWindow
{
    public partial class NetworkTimeForm : Form
    {
        public ControllerManager ManagerMain { get; set; }
        public Channel Channel { get; set; }
        /// <summary>
        /// Null until NetworkTimeForm_Load builds it; every event handler below dereferences it.
        /// </summary>
        public ControllerManager ManagerIFNetworkTime { get; set; }
        /// <summary>
        /// Read only by the Build call in NetworkTimeForm_Load, so a change must be made before the
        /// form loads to take effect.
        /// </summary>
        public string Key { get; set; } = "NETTIME";

        /// <summary>
        /// Raised only while EnterKey clears ActiveControl, so the Leave that this raises on the
        /// NTP server box returns early instead of sending "SERV" a second time.
        /// </summary>
        public bool SkipEvent { get; set; }

        //ボタンリスト
        public List<ControlListButton> ButtonList { get; set; }

        public NetworkTimeForm()
        {
            InitializeComponent();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The manager must exist before Init runs, because Init's background task uses it.
        /// </summary>
        private void NetworkTimeForm_Load(object sender, EventArgs e)
        {
            ManagerIFNetworkTime = ControllerManager.Builder.Instance
                .SetView(this)
                .Build(Key);

            //初期設定
            if(!Init())
            {
                // Close does not leave this method, so SetButtonList still runs after a failed
                // Init.
                Close();
            }

            SetButtonList();
        }

        /// <summary>
        /// ret is captured by both closures; ShowDialog blocks until the BeginInvoke callback
        /// closes the bar, so by the return ret holds the read result. If InitReadOnly throws, ret
        /// becomes false, InitOnly is skipped, the bar still closes and Init returns false.
        /// </summary>
        public bool Init()
        {
            bool ret = true;
            var form = new ProcessingFormBar(Resources.Msg_Reading, false);

            // Starting the work from Shown means the bar is on screen and has a window handle
            // before the read begins and before BeginInvoke targets it.
            form.Shown += (s, args) => Task.Run(() =>
            {
                try
                {
                    System.Threading.Thread.Sleep(100);

                    //IFモジュールとの通信開始
                    ret = ManagerIFNetworkTime.InitReadOnly(typeof(ControllerFactoryIFNetworkTime));
                }
                catch (Exception)
                {
                    ret = false;
                }

                // InitOnly runs on the UI thread; the finally closes the bar even if it throws,
                // since otherwise ShowDialog below would never return.
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (ret)
                        {
                            //以下設定
                            ManagerIFNetworkTime.InitOnly(typeof(ControllerFactoryIFNetworkTime));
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
        /// Lists the buttons that ForcusOutOnButton may invoke when focus leaves the NTP server box
        /// while the mouse is over one of them.
        /// </summary>
        public void SetButtonList()
        {
            ButtonList =
            new List<ControlListButton>()
            {
                new ControlListButton(button_ConnectTest, button_ConnectTest_Click)
            };
        }

        /// <summary>
        /// Each change handler forwards one event name to the manager, with a wait cursor shown for
        /// the duration of the call.
        /// </summary>
        private void comboBox_InternetTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            //イベント化
            Cursor = Cursors.WaitCursor;

            ManagerIFNetworkTime.EventChange("FUNC");

            Cursor = Cursors.Default;
        }

        private void textBox_NTPServer_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_TimeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            //イベント化
            Cursor = Cursors.WaitCursor;

            ManagerIFNetworkTime.EventChange("TIMEZONE");

            Cursor = Cursors.Default;
        }

        private void dateTimePicker_SynchronizedTime_ValueChanged(object sender, EventArgs e)
        {
            //イベント化
            Cursor = Cursors.WaitCursor;

            ManagerIFNetworkTime.EventChange("SYNCTIME");

            Cursor = Cursors.Default;
        }

        private void comboBox_AdjustMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //イベント化
            Cursor = Cursors.WaitCursor;

            ManagerIFNetworkTime.EventChange("ADJUST");

            Cursor = Cursors.Default;
        }

        private void button_ConnectTest_Click(object sender, EventArgs e)
        {
            //イベント化
            Cursor = Cursors.WaitCursor;

            ManagerIFNetworkTime.EventChange("TEST");

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// On Enter ('\r') the event is sent once, then focus is removed with SkipEvent raised so
        /// the Leave handler skips its own send. Any other key calls ForcusEnter again. Example:
        /// typing "a" calls ForcusEnter("SERV"); pressing Enter calls EventChange("SERV") exactly
        /// once.
        /// </summary>
        private void EnterKey(char key, string Event, string Forcus)
        {
            //エンターキーでイベント発生、ディフォルト入力
            if (key == '\r')
            {
                //イベント化
                Cursor = Cursors.WaitCursor;

                ManagerIFNetworkTime.EventChange(Event);

                Cursor = Cursors.Default;

                //編集完了をセット
                SkipEvent = true;

                //キーを消去、閉じる
                ActiveControl = null;

                SkipEvent = false;

                return;
            }
            else
            {
                //フォーカスありの際に再フォーカスセット
                ManagerIFNetworkTime.ForcusEnter(Forcus);
            }
        }

        //NTPサーバー
        private void textBox_NTPServer_Enter(object sender, EventArgs e)
        {
            ManagerIFNetworkTime.ForcusEnter("SERV");
        }
        private void textBox_NTPServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "SERV", "SERV");
        }

        /// <summary>
        /// Clears focus from the form and tells every controller to drop focus; each entry's
        /// controller must be a ControllerConcrete, or the cast throws.
        /// </summary>
        private void NetworkTimeForm_Shown(object sender, EventArgs e)
        {
            //フォーカスを外す
            ActiveControl = null;

            //コントローラーすべてのフォーカスを外す
            ManagerIFNetworkTime.ControllerList.ForEach(x => ((ControllerConcrete)x.controller).ForcusLeave());
        }
        /// <summary>
        /// Leaving the box by other means than Enter sends "SERV"; when that reports success,
        /// ForcusOutOnButton runs the handler of any listed button under the mouse, so a click that
        /// moved focus out of the box still reaches that button.
        /// </summary>
        private void textBox_NTPServer_Leave(object sender, EventArgs e)
        {
            if(SkipEvent)
            {
                return;
            }
            
            //イベント化
            Cursor = Cursors.WaitCursor;

            if (ManagerIFNetworkTime.EventChange("SERV").Value)
            {
                ForcusOutOnButton(sender, e);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Does nothing when the device I/O manager's result flag is false. Converts the screen
        /// cursor position to client coordinates and tests it against each button's Location and
        /// Size. Example: a button at (10,20) sized 80x25 covers x 10 to 89 and y 20 to 44, so a
        /// cursor at client (50,30) calls its method.
        /// </summary>
        public void ForcusOutOnButton(object sender, EventArgs e)
        {
            if(!((_DevIoManager.DevIoManager)ManagerIFNetworkTime.DevIoManager).result.result)
            {
                return;
            }

            Point point = Cursor.Position;
            Point pointTest = this.PointToClient(point);

            Action<ControlListButton> func = button =>
            {
                Rectangle rect = new Rectangle(button.button.Location, button.button.Size);

                if (rect.Contains(pointTest))
                {
                    button.method(sender, e);
                }
            };

            //関数登録
            ButtonList.ForEach(x => func(x));
        }

        /// <summary>
        /// These setters replace only the field reference; the control already added to Controls
        /// stays on the form.
        /// </summary>
        public ComboBox ComboBox_InternetTime
        {
            get { return comboBox_InternetTime; }
            set { comboBox_InternetTime = value; }
        }

        public TextBox TextBox_NTPServer
        {
            get { return textBox_NTPServer; }
            set { textBox_NTPServer = value; }
        }

        public ComboBox ComboBox_TimeZone
        {
            get { return comboBox_TimeZone; }
            set { comboBox_TimeZone = value; }
        }

        public DateTimePicker DateTimePicker_SynchronizedTime
        {
            get { return dateTimePicker_SynchronizedTime; }
            set { dateTimePicker_SynchronizedTime = value; }
        }

        public ComboBox ComboBox_AdjustMode
        {
            get { return comboBox_AdjustMode; }
            set { comboBox_AdjustMode = value; }
        }

        public Button Button_ConnectTest
        {
            get { return button_ConnectTest; }
            set { button_ConnectTest = value; }
        }

        public Label Label_NTPServer
        {
            get { return label_NTPServer; }
            set { label_NTPServer = value; }
        }

        public Label Label_TimeZone
        {
            get { return label_TimeZone; }
            set { label_TimeZone = value; }
        }

        public Label Label_SynchronizedTime
        {
            get { return label_SynchronizedTime; }
            set { label_SynchronizedTime = value; }
        }

        public Label Label_AdjustMode
        {
            get { return label_AdjustMode; }
            set { label_AdjustMode = value; }
        }

        public Label Label_ConnectTest
        {
            get { return label_ConnectTest; }
            set { label_ConnectTest = value; }
        }
    }
}
