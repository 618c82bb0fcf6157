/*
 * Builds a ControllerManager under the key "IFWEBS" with this form as its view and passes each
 * user action on the web server settings controls to it as a key string such as "PORT", "USER" or
 * "APPLY". Load builds the manager and runs Init behind a modal progress bar. If Init succeeds,
 * Load then gives the manager the connect-window callback and registers the apply button. Enter
 * handlers and ordinary key presses report focus through ForcusEnter. The Enter key and Leave
 * commit the value through EventChange, with SkipEvent keeping a focus change the form makes
 * itself from committing twice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ProcessingWindow;
using SettingWindow.Properties;
using Component;
using System.Threading.Tasks;
using System.Threading;

namespace SettingWindow
{
    public partial class WEBServerForm : Form
    {
        // メインマネージャ
        public ControllerManager ManagerMain { get; set; }
        // チャンネル
        public Channel Channel { get; set; }
        // WEBサーバのマネージャ
        public ControllerManager ManagerIFWEBServer { get; set; }
        // イベント処理を抑止するか
        public bool SkipEvent { get; set; }
        // 切断されたか
        public bool isDisConnect { get; set; }
        // ConnectWindowを開く関数
        public Func<object> funcConnectWindow { get; set; }
        // ControlListButton
        public List<ControlListButton> ButtonList { get; set; }
        // キー
        public string Key { get; set; } = "IFWEBS";

        // フォームの初期化
        public WEBServerForm()
        {
            InitializeComponent();
        }
        // 閉じるボタンのクリックイベント
        private void button_Close_Click(object sender, EventArgs e)
        {
            // isDisConnect stays false on this path; only the callback installed by SetFunc sets
            // it before closing.
            Close();
        }
        // WEBサーバーフォームのロードイベント
        private void WEBServerForm_Load(object sender, EventArgs e)
        {
            // The manager has to exist before Init, because Init and every handler below use
            // ManagerIFWEBServer.
            ManagerIFWEBServer = ControllerManager.Builder.Instance.SetView(this).Build(Key);
            // When Init returns false the form closes at once, so funcConnectWindow is never
            // passed on and ButtonList stays null.
            if (!Init())
            {
                Close();
                return;
            }
            SetFuncConnectWindow();
            SetButtonList();
        }
        // コントローラー初期化
        public bool Init()
        {
            // Starts as true, but the background task always overwrites it with the result of
            // InitReadOnly before the dialog closes.
            bool ret = true;
            var form = new ProcessingFormBar(Resources.Msg_Reading, false);
            // The work starts from the progress form's Shown event on a thread-pool task, so the
            // modal bar is already on screen while the read runs.
            form.Shown += (s, e) => Task.Run((Action)(() =>
            {
                Thread.Sleep(100);
                // The result of InitReadOnly decides whether InitOnly runs, and it is also what
                // Init returns.
                ret = ManagerIFWEBServer.InitReadOnly(typeof(ControllerFactoryWEBServer));
                // BeginInvoke moves the rest back to the thread that owns the progress form, so
                // InitOnly, SetFunc and form.Close run on the UI thread.
                form.BeginInvoke((Action)(() =>
                {
                    //初期化
                    if (ret)
                    {
                        ManagerIFWEBServer.InitOnly(typeof(ControllerFactoryWEBServer));
                    }
                    // SetFunc runs whether or not the read succeeded, so the close callback is
                    // installed even on a failed init.
                    SetFunc();
                    form.Close();
                }));
            }));
            // ShowDialog blocks until the marshalled callback closes the progress form, and that
            // happens only after ret has been assigned, so the returned value is the read result.
            form.ShowDialog();
            return ret;
        }
        //ControllerにControlWindowを閉じる関数セット
        public void SetFunc()
        {
            // The manager may call this delegate from a non-UI thread, so it uses Invoke to set
            // isDisConnect and then close on this form's thread.
            Action func = (() =>
            {
                this.Invoke((Action)(() =>
                {
                    isDisConnect = true;
                    Close();
                }));
            });
            this.ManagerIFWEBServer.func = func;
        }
        // ControllerにConnectWindowを開く関数のセット
        public void SetFuncConnectWindow()
        {
            // Copies whatever delegate the caller assigned to funcConnectWindow before Load. If
            // none was assigned, the manager receives null.
            ManagerIFWEBServer.funcConnectWindow = funcConnectWindow;
        }
        /// <summary>
        /// ControlListButtonをセットする。
        /// </summary>
        public void SetButtonList()
        {
            // Only the apply button is listed, so ForcusOutOnButton can replay no other button's
            // click.
            ButtonList = new List<ControlListButton>()
            {
                new ControlListButton(button_ApplySettings,button_ApplySettings_Click)
            };
        }
        /// <summary>
        /// ポート番号テキストボックスの文字が変更されたときのイベント
        /// </summary>
        private void textBox_PortNum_WEBServer_TextChanged(object sender, EventArgs e)
        {

        }
        // コンボボックス、認証方式選択、SelectedIndexChanged イベント ハンドラ
        private void comboBox_Encryption_WEBServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait cursor covers the synchronous EventChange call for "AUTH" and is reset
            // afterwards.
            this.Cursor = Cursors.WaitCursor;
            //認証方式選択が変更されたときのイベント
            ManagerIFWEBServer.EventChange("AUTH");
            this.Cursor = Cursors.Default;
            return;
        }
        // ユーザ名テキストボックス、TextChanged イベント ハンドラ
        private void textBox_UserName_TextChanged(object sender, EventArgs e)
        {
        }
        // パスワードテキストボックス、TextChanged イベント ハンドラ
        private void textBox_PassWord_TextChanged(object sender, EventArgs e)
        {
            return;
        }
        // 通信暗号化コンボボックス、SelectedIndexChanged イベント ハンドラ
        private void comboBox_Encrypt_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //通信暗号化が変更されたときのイベント
            ManagerIFWEBServer.EventChange("SECURE");
            this.Cursor = Cursors.Default;
            return;
        }
        //エンターキーの入力で、フォーカスのアウトを発動させる関数
        private void EnterKey(char key, string Event, string Forcus)
        {
            // KeyPress reports the Enter key as '\r'. That key commits the value immediately
            // through EventChange and then drops focus.
            if (key == '\r')
            {
                this.Cursor = Cursors.WaitCursor;
                ManagerIFWEBServer.EventChange(Event);
                this.Cursor = Cursors.Default;
                SkipEvent = true;
                // Clearing ActiveControl raises the text box's Leave event synchronously.
                // SkipEvent is true at that moment, so the Leave handler returns early and
                // EventChange is not called a second time.
                this.ActiveControl = null;
                SkipEvent = false;
            }
            else
            {
                // Every key other than Enter, printable keys included, reports focus again under
                // the given key.
                ManagerIFWEBServer.ForcusEnter(Forcus);
            }
            return;
        }
        // ポート番号テキストボックス、Enterイベント ハンドラ
        private void textBox_PortNum_WEBServer_Enter(object sender, EventArgs e)
        {
            ManagerIFWEBServer.ForcusEnter("PORT");
            return;
        }
        // ポート番号テキストボックス、KeyPressイベント ハンドラ
        private void textBox_PortNum_WEBServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same key string serves both the commit event and the focus report.
            EnterKey(e.KeyChar, "PORT", "PORT");
            return;
        }
        // ユーザ名テキストボックス、Enterイベントハンドラ
        private void textBox_UserName_Enter(object sender, EventArgs e)
        {
            ManagerIFWEBServer.ForcusEnter("USER");
            return;
        }
        // フォーム、Shownイベント ハンドラー
        private void WEBServerForm_Shown(object sender, EventArgs e)
        {
            // SkipEvent is set while focus moves to the close button, so any Leave raised here
            // does not commit a value.
            SkipEvent = true;
            button_Close.Focus();
            // Every controller is told focus has left. The cast assumes each element's controller
            // is a ControllerConcrete.
            ManagerIFWEBServer.ControllerList.ForEach((ControllerElement x) => { ((ControllerConcrete)x.controller).ForcusLeave(); });
            SkipEvent = false;
        }
        // ユーザ名テキストボックス、KeyPressイベントハンドラ
        private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "USER", "USER");
            return;
        }
        // パスワードテキストボックス、Enterイベントハンドラ
        private void textBox_PassWord_Enter(object sender, EventArgs e)
        {
            ManagerIFWEBServer.ForcusEnter("PASSWORD");
            return;
        }
        // パスワードテキストボックス、KeyPressイベントハンドラ
        private void textBox_PassWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "PASSWORD", "PASSWORD");
            return;
        }
        // 証明書を削除ボタンのクリックイベント
        private void button_DeleteCertificate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //証明書を削除ボタンが押されたときのイベント
            ManagerIFWEBServer.EventChange("DELETE_CERT");
            this.Cursor = Cursors.Default;
            return;
        }
        // 秘密鍵を削除ボタンのクリックイベント
        private void button_DeletePrivateKey_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //秘密鍵を削除ボタンが押されたときのイベント
            ManagerIFWEBServer.EventChange("DELETE_PRIV");
            this.Cursor = Cursors.Default;
            return;
        }
        // 証明書ボタンのクリックイベント
        private void button_Certificate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //証明書ボタンが押されたときのイベント
            ManagerIFWEBServer.EventChange("CERT");
            this.Cursor = Cursors.Default;
            return;
        }
        // 秘密鍵ボタンのクリックイベント
        private void button_PrivateKey_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //秘密鍵ボタンが押されたときのイベント
            ManagerIFWEBServer.EventChange("PRIV");
            this.Cursor = Cursors.Default;
            return;
        }
        // ポート番号が変更されたときのイベント
        private void textBox_PortNum_WEBServer_Leave(object sender, EventArgs e)
        {
            // SkipEvent is true while EnterKey or Shown moves focus themselves, so those focus
            // changes do not call EventChange again.
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            // A click is replayed on a listed button under the mouse only when the Value returned
            // by EventChange is true.
            if (ManagerIFWEBServer.EventChange("PORT").Value)
                ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
            return;
        }
        // ユーザ名が変更されたときのイベント
        private void textBox_UserName_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (ManagerIFWEBServer.EventChange("USER").Value)
                ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
            return;
        }
        // パスワードが変更されたときのイベント
        private void textBox_PassWord_Leave(object sender, EventArgs e)
        {
            if (SkipEvent) return;
            this.Cursor = Cursors.WaitCursor;
            if (ManagerIFWEBServer.EventChange("PASSWORD").Value)
                ForcusOutOnButton(sender, e);
            this.Cursor = Cursors.Default;
            return;
        }
        // 設定適用ボタンのクリックイベント
        private void button_ApplySettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //設定適用ボタンが押されたときのイベント
            ManagerIFWEBServer.EventChange("APPLY");
            this.Cursor = Cursors.Default;
            return;
        }
        /// <summary>
        /// カーソル位置にあるボタンのクリック処理を実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ForcusOutOnButton(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, and PointToClient converts it into this
            // form's client coordinates. The buttons are added directly to the form, so their
            // Location values are in the same space.
            Point p = System.Windows.Forms.Cursor.Position;
            var pc = this.PointToClient(p);
            Action<ControlListButton> func = new Action<ControlListButton>((button) => {
                // For example, with the client origin at screen (100,200) and the cursor at
                // (150,260), pc is (50,60). A button at (40,50) with size (80,25) covers x 40 to
                // 119 and y 50 to 74, so it matches and its handler runs.
                Rectangle rect = new Rectangle(button.button.Location, button.button.Size);
                if (rect.Contains(pc))
                {
                    // The handler receives the original sender, which is the text box that lost
                    // focus, not the button.
                    button.method(sender, e);
                }
            });
            ButtonList.ForEach((x) => { func(x); });
        }

        // ポート番号テキストボックス
        public TextBoxNum TextBox_PortNum_WEBServer
        {
            // These properties expose the designer controls to other code. A setter only replaces
            // the field; it does not add the new control to the form's Controls or wire its
            // events.
            get { return textBox_PortNum_WEBServer; }
            set { textBox_PortNum_WEBServer = value; }
        }
        // 認証方式コンボボックス
        public ComboBox ComboBox_Encryption_WEBServer
        {
            get { return comboBox_Encryption_WEBServer; }
            set { comboBox_Encryption_WEBServer = value; }
        }
        // ユーザ名テキストボックス
        public TextBox TextBox_UserName
        {
            get { return textBox_UserName; }
            set { textBox_UserName = value; }
        }
        // パスワードテキストボックス
        public TextBox TextBox_PassWord
        {
            get { return textBox_PassWord; }
            set { textBox_PassWord = value; }
        }
        // 通信暗号化コンボボックス
        public ComboBox ComboBox_Encrypt
        {
            get { return comboBox_Encrypt; }
            set { comboBox_Encrypt = value; }
        }
        // 初期パスワードラベル
        public Label Label_DefaultPass
        {
            get { return label_DefaultPass; }
            set { label_DefaultPass = value; }
        }
        // 設定適用ボタン
        public Button Button_ApplySettings
        {
            get { return button_ApplySettings; }
            set { button_ApplySettings = value; }
        }
    }
}
