/*
 * Edits mail-send-server settings by routing each control event, as a code string, to a
 * ControllerManager that the Load event builds from Key. Init runs the read-only controller setup
 * on a worker thread behind a modal progress bar, then finishes setup on the UI thread; if it
 * fails, the form closes. Each text box sends a focus event on Enter and on every non-Enter key
 * press, and commits its value when the user presses Enter or focus leaves the box. When a Leave
 * commit succeeds, ForcusOutOnButton runs the click handler of any listed button under the mouse
 * cursor. SkipEvent stops the Leave handlers from committing again while the Enter-key path clears
 * focus.
 */
using _DevIoManager;
using Component;
using ProcessingWindow;
using SettingWindow.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static SettingWindow.ControllerFactoryMailSendServer;

namespace SettingWindow
{
    public partial class MailSendServerSettingForm : Form
    {
        #region プロパティ定義
        /// <summary>
        /// メインControllerManager
        /// </summary>
        public ControllerManager ManagerMain { get; set; }
        /// <summary>
        /// 表示するチャンネル
        /// </summary>
        public Channel Channel { get; set; }
        /// <summary>
        /// 画面Controllerマネージャ
        /// </summary>
        public ControllerManager ManagerMailSendServer { get; set; }
        /// <summary>
        /// 設定ボタン一覧
        /// </summary>
        public List<ControlListButton> ButtonList { get; set; }
        /// <summary>
        /// イベントをスキップするか
        /// </summary>
        public bool SkipEvent { get; set; }
        /// <summary>
        /// Name passed to ControllerManager.Builder.Build when the form loads; changing it changes
        /// what Build receives.
        /// </summary>
        public string Key { get; set; } = "MAILSENDSERVER";
        #endregion

        #region 画面イベント定義
        // コンストラクタ
        public MailSendServerSettingForm()
        {
            // ManagerMailSendServer stays null until the Load event builds it, so nothing here may
            // use the manager.
            InitializeComponent();
        }
        // ロードイベント
        private void MailSendServerSettingForm_Load(object sender, EventArgs e)
        {
            // コントローラ生成
            ManagerMailSendServer = ControllerManager.Builder.Instance.SetView(this).Build(Key);

            // 初期化
            if(!Init())
            {
                // Closing from Load and returning skips SetButtonList, so ButtonList is never
                // filled on this path.
                this.Close();
                return;
            }

            // ボタンリスト設定
            SetButtonList();
        }
        #endregion

        #region 初期化処理
        /// <summary>
        /// 初期化処理
        /// </summary>
        public bool Init()
        {
            // 戻り値
            bool ret = true;

            // プログレス表示
            ProcessingFormBar form = new ProcessingFormBar(Resources.Msg_Reading, false);

            // 継続的な処理を実行
            form.Shown += (s, e) => Task.Run(() => {
                // Starts on a thread-pool thread once the dialog is shown, so the ShowDialog call
                // below blocks until form.Close runs. Any exception becomes ret = false instead of
                // escaping the task.
                try
                {
                    // 時間がかかっている感を出す
                    System.Threading.Thread.Sleep(100);

                    // ReadOnlyは読み取りOnly
                    ret = ManagerMailSendServer.InitReadOnly(typeof(ControllerFactoryMailSendServer));
                }
                catch (Exception)
                {
                    // The dialog still closes through the BeginInvoke below, because that call
                    // sits outside this try.
                    ret = false;
                }

                // Forn画面を操作するのでBeginInvokeする
                form.BeginInvoke(new Action(() =>
                {
                    // Runs on the UI thread through BeginInvoke. The finally block closes the
                    // progress bar even if InitOnly throws, so the modal ShowDialog always
                    // returns.
                    try
                    {
                        // 読み取りのみ出なかったらReadにする
                        if (ret)
                        {
                            // Runs only after the read-only step succeeded. Its outcome is not
                            // written back to ret.
                            ManagerMailSendServer.InitOnly(typeof(ControllerFactoryMailSendServer));
                        }
                    }
                    finally
                    {
                        // プログレスバーを閉じる
                        form.Close();
                    }
                }));
            });

            // プログレスバー表示（このプログレスバーは上記処理が完了するまで消えない）
            form.ShowDialog();

            // True only when InitReadOnly returned true without throwing. The caller closes the
            // form on false.
            return ret;
        }
        #endregion

        #region ボタン一覧
        /// <summary>
        /// ボタン一覧
        /// </summary>
        public void SetButtonList()
        {
            // Only the connection-test button is registered, so ForcusOutOnButton can run only
            // that button's click handler.
            ButtonList = new List<ControlListButton>()
            {
                new ControlListButton(this.button_ConnectionTest, button_ConnectionTest_Click),
            };
        }
        #endregion

        #region ×ボタン
        /// <summary>
        /// The designer sets ControlBox to false, so this button is the form's own way to close.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region AutoPopUp
        /// <summary>
        /// Enterキー押下
        /// </summary>
        /// <param name="key"></param>
        /// <param name="Event"></param>
        private void EnterKey(char key, string Event, string Forcus)
        {
            // Enterキーの時
            if (key == (char)Keys.Enter)
            {
                // 処理中の表示開始
                this.Cursor = Cursors.WaitCursor;

                // 変更イベント
                ManagerMailSendServer.EventChange(Event);

                // 処理中の表示終了
                this.Cursor = Cursors.Default;
                // Setting ActiveControl to null raises Leave on the focused text box, whose
                // handler would send the same change again. With SkipEvent true, EventChange
                // returns false without calling the manager, which also skips ForcusOutOnButton.
                // The flag is cleared right afterwards.
                SkipEvent = true;

                //フォーカスはずす
                this.ActiveControl = null;

                SkipEvent = false;
            }
            else
            {
                // シーケンス送信するためのフォーカスイベント
                ManagerMailSendServer.ForcusEnter(Forcus);
            }
        }
        /// <summary>
        /// Used by the Leave handlers. While SkipEvent is set, it returns false without contacting
        /// the manager. Otherwise it returns the manager's result through Value.
        /// </summary>
        public bool EventChange(string code)
        {
            // イベントスキップは処理なし
            if (SkipEvent) { return false; }

            // 処理中の表示開始
            this.Cursor = Cursors.WaitCursor;

            // 変更イベント
            bool b = ManagerMailSendServer.EventChange(code).Value;

            // 処理中の表示終了
            this.Cursor = Cursors.Default;
            // A true result lets the calling Leave handler go on to ForcusOutOnButton.
            return b;
        }
        #endregion

        #region SendMailComboBox
        /// <summary>
        /// The combo-box handlers call the manager directly, not EventChange. So SkipEvent does not
        /// affect them, and they never trigger the button check.
        /// </summary>
        private void comboBox_SendMailSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 処理中の表示開始
            this.Cursor = Cursors.WaitCursor;

            // 変更イベント
            ManagerMailSendServer.EventChange("MAILSETTING");

            // 処理中の表示終了
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region SendServer
        /// <summary>
        /// Sends the same focus code that EnterKey sends for non-Enter keys, so the controller sees
        /// focus both on entry and while typing.
        /// </summary>
        private void textBox_SendServer_Enter(object sender, EventArgs e)
        {
            // シーケンス送信するためのフォーカスイベント
            ManagerMailSendServer.ForcusEnter("SENDSERVER");
        }
        private void textBox_SendServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same code serves as both the change event and the focus event.
            this.EnterKey(e.KeyChar, "SENDSERVER", "SENDSERVER");
        }

        /// <summary>
        /// Committing on Leave covers focus moving by Tab or mouse without Enter being pressed.
        /// </summary>
        private void textBox_SendServer_Leave(object sender, EventArgs e)
        {
            if(EventChange("SENDSERVER"))
            {
                ForcusOutOnButton(sender, e);
            }
        }
        #endregion

        #region PortNum
        /// <summary>
        /// The port box is a TextBoxNum but follows the same Enter/KeyPress/Leave pattern as the
        /// plain text boxes.
        /// </summary>
        private void textBox_PortNum_Enter(object sender, EventArgs e)
        {
            // シーケンス送信するためのフォーカスイベント
            ManagerMailSendServer.ForcusEnter("PORT");
        }

        private void textBox_PortNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.EnterKey(e.KeyChar, "PORT", "PORT");
        }

        private void textBox_PortNum_Leave(object sender, EventArgs e)
        {
            // The button check runs only when the PORT change event reports success.
            if (EventChange("PORT"))
            {
                ForcusOutOnButton(sender, e);
            }
        }
        #endregion

        #region TimeZone
        /// <summary>
        /// Sent on every selection change, including changes the controller makes in code, since no
        /// SkipEvent check applies here.
        /// </summary>
        private void comboBox_TimeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 処理中の表示開始
            this.Cursor = Cursors.WaitCursor;

            // 変更イベント
            ManagerMailSendServer.EventChange("TIMEZONE");

            // 処理中の表示終了
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region SMTPEncryption
        /// <summary>
        /// Same direct-call pattern as the other combo boxes.
        /// </summary>
        private void comboBox_SMTPEncryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 処理中の表示開始
            this.Cursor = Cursors.WaitCursor;

            // 変更イベント
            ManagerMailSendServer.EventChange("SMTPENCRYPT");

            // 処理中の表示終了
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region SMTPAUTH
        /// <summary>
        /// Same direct-call pattern as the other combo boxes.
        /// </summary>
        private void comboBox_SMTPAUTH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 処理中の表示開始
            this.Cursor = Cursors.WaitCursor;

            // 変更イベント
            ManagerMailSendServer.EventChange("SMTPAUTH");

            // 処理中の表示終了
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Username
        /// <summary>
        /// Same focus code as the USER key-press and Leave handlers.
        /// </summary>
        private void textBox_UserName_Enter(object sender, EventArgs e)
        {
            // シーケンス送信するためのフォーカスイベント
            ManagerMailSendServer.ForcusEnter("USER");
        }
        private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.EnterKey(e.KeyChar, "USER", "USER");
        }

        private void textBox_UserName_Leave(object sender, EventArgs e)
        {
            // The button check runs only when the USER change event reports success.
            if (EventChange("USER"))
            {
                ForcusOutOnButton(sender, e);
            }
        }
        #endregion

        #region Password
        private void textBox_PassWord_Enter(object sender, EventArgs e)
        {
            // シーケンス送信するためのフォーカスイベント
            ManagerMailSendServer.ForcusEnter("PASSWORD");
        }
        private void textBox_PassWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.EnterKey(e.KeyChar, "PASSWORD", "PASSWORD");
        }

        private void textBox_PassWord_Leave(object sender, EventArgs e)
        {
            // The button check runs only when the PASSWORD change event reports success.
            if (EventChange("PASSWORD"))
            {
                ForcusOutOnButton(sender, e);
            }
        }
        #endregion

        #region 接続テストボタン
        /// <summary>
        /// Reached either by a direct click or through ForcusOutOnButton, which passes the text box
        /// that lost focus as sender.
        /// </summary>
        private void button_ConnectionTest_Click(object sender, EventArgs e)
        {
            // 処理中の表示開始
            this.Cursor = Cursors.WaitCursor;

            // 変更イベント
            ManagerMailSendServer.EventChange("TEST");

            // 処理中の表示終了
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region ButtonFocusOut
        /// <summary>
        /// ボタンフォーカス処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ForcusOutOnButton(object sender, EventArgs e)
        {
            // Casts to the concrete DevIoManager type to read the last operation's result. If that
            // result failed, no button handler runs.
            if (!((_DevIoManager.DevIoManager)ManagerMailSendServer.DevIoManager).result.result)
            {
                return;
            }

            // Converts the cursor from screen to client coordinates to compare with button
            // locations. This works because the buttons are added directly to the form. Example:
            // client origin at screen (100,200) and cursor at (150,260) give q = (50,60).
            System.Drawing.Point p = System.Windows.Forms.Cursor.Position;
            System.Drawing.Point q = this.PointToClient(p);
            Action<ControlListButton> func = delegate (ControlListButton button) 
            {
                // A button at (40,50) of size 80x25 covers x 40–119 and y 50–74.
                // Rectangle.Contains excludes the right and bottom edges, so q = (50,60) falls
                // inside.
                var r = new Rectangle(button.button.Location, button.button.Size);
                if (r.Contains(q))
                {
                    // Invoked with the text box's sender and EventArgs, not the button's own.
                    button.method(sender, e);
                }
            };
            // Each listed button under the cursor has its handler invoked. With one entry, that
            // happens at most once.
            ButtonList.ForEach(x => func(x));
        }
        #endregion

        #region MailAddress
        private void textBox_MailAddress_Enter(object sender, EventArgs e)
        {
            // シーケンス送信するためのフォーカスイベント
            ManagerMailSendServer.ForcusEnter("MAILADDRESS");
        }

        /// <summary>
        /// The button check runs only when the MAILADDRESS change event reports success.
        /// </summary>
        private void textBox_MailAddress_Leave(object sender, EventArgs e)
        {
            if (EventChange("MAILADDRESS"))
            {
                ForcusOutOnButton(sender, e);
            }
        }
        /// <summary>
        /// Same Enter-key pattern as the other text boxes.
        /// </summary>
        private void textBox_MailAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.EnterKey(e.KeyChar, "MAILADDRESS", "MAILADDRESS");
        }
        #endregion

        #region コントロールプロパティ
        /// <summary>
        /// Exposes the designer's private controls to outside code, such as the view handed to the
        /// builder through SetView(this).
        /// </summary>
        public ComboBox ComboBox_SendMailSetting { get => comboBox_SendMailSetting; set => comboBox_SendMailSetting = value; }
        public TextBox TextBox_SendServer { get => textBox_SendServer; set => textBox_SendServer = value; }
        public TextBoxNum TextBox_PortNum { get => textBox_PortNum; set => textBox_PortNum = value; }
        public Label Label_DefaultPort { get => label_DefaultPort; set => label_DefaultPort = value; }
        public ComboBox ComboBox_TimeZone { get => comboBox_TimeZone; set => comboBox_TimeZone = value; }
        public ComboBox ComboBox_SMTPAUTHMethod { get => comboBox_SMTPAUTHMethod; set => comboBox_SMTPAUTHMethod = value; }
        public ComboBox ComboBox_SMTPAUTH { get => comboBox_SMTPAUTH; set => comboBox_SMTPAUTH = value; }
        public TextBox TextBox_UserName { get => textBox_UserName; set => textBox_UserName = value; }
        public TextBox TextBox_PassWord { get => textBox_PassWord; set => textBox_PassWord = value; }
        public ComboBox ComboBox_SMTPEncryption { get => comboBox_SMTPEncryption; set => comboBox_SMTPEncryption = value; }
        public Button Button_ConnectionTest { get => button_ConnectionTest; set => button_ConnectionTest = value; }
        public Label Label_SMTPAUTHMethod { get => label_SMTPAUTHMethod; set => label_SMTPAUTHMethod = value; }
        public TextBox TextBox_MailAddress { get => textBox_MailAddress; set => textBox_MailAddress = value; }
        #endregion
    }
}
