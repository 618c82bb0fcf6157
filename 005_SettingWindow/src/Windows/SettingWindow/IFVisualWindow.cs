/*
 * Provides a fixed-size dialog for FTP server settings and forwards every edit as a named event to
 * a ControllerManager built for the key "IFFTPS". Load builds the manager. Init runs InitReadOnly
 * on a background task behind a modal progress bar, then runs InitOnly and SetFunc on the UI
 * thread. The connect-window callback and the apply-button list are installed only if Init returns
 * true. Text boxes send a focus notice on entry and commit on the Enter key or on Leave, with
 * SkipEvent muting Leave when focus is moved by code. After a successful Leave commit,
 * ForcusOutOnButton replays a click on the apply button if the mouse is over it.
 */
using Component;
using ProcessingWindow;
using SettingWindow.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// IF-FTPクライアント設定画面
    /// </summary>
    public class FTPServerForm : Form
    {
        /// <summary> オブジェクト解放の指定 </summary>
        private IContainer components = null;
        private ComboBox comboBox_Encryption_FTPServer;
        private Label label_Encryption_FTPServer;
        private Label label_PortNum_FTPServer;
        /// <summary>
        /// Port input of type TextBoxNum; it is exposed through TextBox_PortNum_FTPServer with that
        /// same type.
        /// </summary>
        private TextBoxNum textBox_PortNum_FTPServer;
        private ComboBox comboBox_Anonymous;
        private Label label_Anonymous;
        private Label label_UserName;
        private TextBox textBox_UserName;
        private Label label_PassWord;
        private TextBox textBox_PassWord;
        /// <summary>
        /// Wired to button_Close_Click; with ControlBox false it is the on-screen way out, and
        /// FTPServerForm_Shown moves the initial focus to it.
        /// </summary>
        private Button button_Close;
        private Label label_DefaultPort;
        private Label label_DefaultPass;
        /// <summary>
        /// The only entry SetButtonList puts into ButtonList, so it is the only button
        /// ForcusOutOnButton can click on the user's behalf.
        /// </summary>
        private Button button_ApplySettings;
        private Label label_ApplySettings;
        /// <summary> 親コントローラマネージャ </summary>
        public ControllerManager ManagerMain { get; set; }
        /// <summary> 親CH管理 </summary>
        public Channel Channel { get; set; }
        /// <summary> 子コントローラマネージャ </summary>
        public ControllerManager ManagerIFFtpServer { get; set; }
        /// <summary> 画面のキー名称 </summary>
        public string Key { get; set; } = "IFFTPS";
        /// <summary> イベントスキップフラグ </summary>
        public bool SkipEvent { get; set; }

        // 拡張変更:要求92対応.
        /// <summary> 拡張切断エベント </summary>
        public bool isDisConnect { get; set; }
        // 拡張変更:要件207対応.
        /// <summary> IF遷移実装用 </summary>
        public Func<Object> funcConnectWindow { get; set; }
        // 拡張変更:IF遷移実装用20200310.
        /// <summary> フォームボタンリスト </summary>
        public List<ControlListButton> ButtonList { get; set; }

        /// <summary>
        /// IF-FTPクライアント設定画面.
        /// </summary>
        public FTPServerForm()
        {
            // Creates the controls and hooks Load and Shown; ManagerIFFtpServer is built in
            // FTPServerForm_Load, which WinForms raises before Shown.
            InitializeComponent();
        }

        /// <summary>
        /// 終了ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Close_Click(object sender, EventArgs e)
        {
            // Clicking moves focus here first, so the Leave handler of the active text box commits
            // its value before Close.
            Close();
        }

        /// <summary>
        /// IF-FTPクライアント設定_ロード.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FTPServerForm_Load(object sender, EventArgs e)
        {
            // マネージャを生成
            ManagerIFFtpServer = ControllerManager.Builder.Instance.SetView(this).Build(Key);

            // 初期化処理 エラーならフォームを閉じる
            if (!Init())
            {
                // SetFunc has already run inside Init, so the manager's close action is registered
                // even when initialisation fails and the form closes here.
                Close();
                return;
            }

            // 拡張変更:要件207のために処理追加
            SetFuncConnectWindow();
            // 拡張変更:IF遷移実装用20200310.
            SetButtonList();
        }

        /// <summary>
        /// フォームロード時にのコントローラ群の初期化処理を行う
        /// </summary>
        public bool Init()
        {
            // Shared by the background task and the UI-thread callback; ShowDialog returns only
            // after form.Close, so the value returned below is final.
            bool ret = true;

            // 待機画面を表示する
            ProcessingFormBar form = new ProcessingFormBar(Resources.Msg_Reading, false);

            // 処理を別スレッドにて実行開始する
            form.Shown += (s, e) => Task.Run(() => {
                // エラーダイアログ同時に出るのが嫌なので、やむをえず処理をとめる
                Thread.Sleep(100);
                // Runs on a thread-pool thread after a 100 ms pause that lets the progress bar
                // appear; its result decides whether InitOnly runs.
                ret = ManagerIFFtpServer.InitReadOnly(typeof(ControllerFactoryFTPServer));
                // 終わったらフォームを閉じる
                form.BeginInvoke(new Action(() =>
                {
                    if (ret)
                    {
                        // Runs on the progress form's UI thread and only after a successful read.
                        ManagerIFFtpServer.InitOnly(typeof(ControllerFactoryFTPServer));
                    }
                    // 親画面依存で、必ずSetFuncでデバイス切断イベントを設定すること.
                    SetFunc();
                    // Closing the progress form ends ShowDialog, so Init returns only after
                    // InitOnly and SetFunc have finished.
                    form.Close();
                }));
            });
            // Modal wait that keeps pumping messages; the work starts from the progress form's
            // Shown event.
            form.ShowDialog();
            // True only when InitReadOnly returned true; InitOnly's outcome does not change it
            // here.
            return ret;
        }

        // 親依存IF仕様.
        /// <summary>
        /// デバイス未接続時のイベントを設定する.
        /// </summary>
        public void SetFunc()
        {
            // 対応端末が未接続となった場合に、閉じるイベントを発生させるfunc登録.
            // この画面では親フォームを閉じる方法が無いので、
            // この画面を閉じる方法で対応.
            Action a = () => {
                // Invoke runs the flag change and Close on this form's UI thread and waits for
                // them, so the action can be called from any thread.
                this.Invoke(new Action(() =>
                {
                    // 通信できないと判断して画面を閉じるときにtrueにする.
                    isDisConnect = true;
                    // isDisConnect is set before Close, so it is already true while the form's
                    // closing events run.
                    Close();
                }));
            };
            // Overwrites any action the manager held before; Init calls SetFunc on every load.
            ManagerIFFtpServer.func = a;
        }

        // 親フォームに依存.
        /// <summary>
        /// InterFace画面に遷移するイベントの呼び出し方に
        /// 対応するイベントを設定する.
        /// </summary>
        public void SetFuncConnectWindow()
        {
            // InterFace画面に遷移するイベントを登録.
            ManagerIFFtpServer.funcConnectWindow = funcConnectWindow;
        }

        // 拡張変更:誤動作対策20200310.
        /// <summary>
        /// イベントスキップさせたいControlのリストを登録する.
        /// </summary>
        public void SetButtonList()
        {
            // スキップ対象を限定する
            ButtonList = new List<ControlListButton>(){
                new ControlListButton(button_ApplySettings, button_ApplySettings_Click)
            };
        }

        /// <summary>
        /// combobox_Anonymous_SelectedIndexChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Anonymous_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Raised on any SelectedIndexChanged, whether by the user or by code, with no
            // SkipEvent check.
            ManagerIFFtpServer.EventChange("ANONYMOUS");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// textBox_UserName_TextChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_UserName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// textBox_PassWord_TextChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PassWord_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// textBox_PortNum_FTPServer_TextChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PortNum_FTPServer_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// comboBox_Encryption_FTPServer_SelectedIndexChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Encryption_FTPServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Same pattern as the anonymous combo box: every index change sends "ENCRYPT" at once,
            // with no Leave step.
            ManagerIFFtpServer.EventChange("ENCRYPT");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// EnterKeyと上下キーの移動処理にて共通メソッド　Combobox
        /// </summary>
        /// <param name="key"></param>
        /// <param name="Event"></param>
        private void EnterKey(char key,string Event,string Forcus)
        {
            // キーが開業文字だった場合
            if (key == '\r')
            {
                // イベントの呼出し
                this.Cursor = Cursors.WaitCursor;

                // Example: Enter in the port box calls EnterKey('\r', "PORT", "PORT"), which sends
                // "PORT" once here; the Leave raised by clearing ActiveControl then returns early
                // because SkipEvent is true.
                ManagerIFFtpServer.EventChange(Event);

                this.Cursor = Cursors.Default;

                // Tabキー処理
                SkipEvent = true;
                // Removes focus from every control; SkipEvent must be set around this line, or the
                // Leave handler would commit the same value a second time.
                this.ActiveControl = null;
                SkipEvent = false;
                return;
            }
            // Any other key only refreshes the focus notice, using the separate Forcus name rather
            // than the event name.
            ManagerIFFtpServer.ForcusEnter(Forcus);
        }

        /// <summary>
        /// textBox_UserName_Enter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_UserName_Enter(object sender, EventArgs e)
        {
            ManagerIFFtpServer.ForcusEnter("USER");
        }

        /// <summary>
        /// textBox_UserName_KeyPress.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Event and focus names are both "USER" here; EnterKey takes them as separate
            // parameters.
            EnterKey(e.KeyChar, "USER", "USER");
        }

        /// <summary>
        /// textBox_PassWord_Enter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PassWord_Enter(object sender, EventArgs e)
        {
            ManagerIFFtpServer.ForcusEnter("PASSWORD");
        }

        /// <summary>
        /// textBox_PassWord_KeyPress.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PassWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "PASSWORD", "PASSWORD");
        }

        /// <summary>
        /// textBox_PortNum_FTPServer_Enter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PortNum_FTPServer_Enter(object sender, EventArgs e)
        {
            ManagerIFFtpServer.ForcusEnter("PORT");
        }

        /// <summary>
        /// textBox_PortNum_FTPServer_KeyPress.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PortNum_FTPServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnterKey(e.KeyChar, "PORT", "PORT");
        }

        /// <summary>
        /// FTPServerForm_Shown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FTPServerForm_Shown(object sender, EventArgs e)
        {
            // SkipEvent is raised while focus is forced to the close button, so a Leave from
            // whichever box first got focus does not commit a value.
            SkipEvent = true;
            button_Close.Focus();
            // Tells every controller in the manager's list that focus has left, after any Enter
            // notice raised by the initial focus; each entry's controller is cast with as to
            // ControllerConcrete.
            ManagerIFFtpServer.ControllerList.ForEach(x => (x.controller as ControllerConcrete).ForcusLeave());
            SkipEvent = false;
        }

        /// <summary>
        /// Button_Certificate_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Certificate_Click(object sender, EventArgs e)
        {
            // Certificate and key handlers forward only the name, without the wait cursor used
            // elsewhere.
            ManagerIFFtpServer.EventChange("CERT");
        }

        /// <summary>
        /// button_PrivateKey_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_PrivateKey_Click(object sender, EventArgs e)
        {
            ManagerIFFtpServer.EventChange("PRIV");
        }

        /// <summary>
        /// button_DeleteCertificate_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_DeleteCertificate_Click(object sender, EventArgs e)
        {
            ManagerIFFtpServer.EventChange("DELETE_CERT");
        }

        /// <summary>
        /// button_DeletePrivateKey_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_DeletePrivateKey_Click(object sender, EventArgs e)
        {
            ManagerIFFtpServer.EventChange("DELETE_PRIV");
        }

        /// <summary>
        /// textBox_UserName_Leave.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_UserName_Leave(object sender, EventArgs e)
        {
            // Tab操作を防止する
            if (SkipEvent) return;

            this.Cursor = Cursors.WaitCursor;

            // Only a true result goes on to ForcusOutOnButton; on false any click on a button that
            // caused this Leave is not replayed.
            if (ManagerIFFtpServer.EventChange("USER").Value)
            {
                ForcusOutOnButton(sender, e);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// textBox_PassWord_Leave.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PassWord_Leave(object sender, EventArgs e)
        {
            // Tab操作を防止する
            if (SkipEvent) return;

            this.Cursor = Cursors.WaitCursor;

            // Same rule as the user-name Leave: a true "PASSWORD" result lets a pending click on a
            // listed button run.
            if (ManagerIFFtpServer.EventChange("PASSWORD").Value)
            {
                ForcusOutOnButton(sender, e);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// textBox_PortNum_FTPServer_Leave.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PortNum_FTPServer_Leave(object sender, EventArgs e)
        {
            // Tab操作を防止する
            if (SkipEvent) return;

            this.Cursor = Cursors.WaitCursor;

            // Same rule for "PORT"; the port is committed before any replayed apply click, so
            // "APPLY" sees the new value.
            if (ManagerIFFtpServer.EventChange("PORT").Value)
            {
                ForcusOutOnButton(sender, e);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// ApplySettings_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ApplySettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Reached either by a real click or by ForcusOutOnButton, which calls it with the text
            // box as sender.
            ManagerIFFtpServer.EventChange("APPLY");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 機器の読込/書込が失敗,eventが成功だった場合に
        /// イベント発生元がボタンだった場合は呼ばれた処理を実行する.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ForcusOutOnButton(object sender, EventArgs e)
        {
            // Checks the device I/O manager's last result through a cast to
            // _DevIoManager.DevIoManager; after a failed read or write no button click is
            // replayed.
            if ( !((_DevIoManager.DevIoManager)ManagerIFFtpServer.DevIoManager).result.result )
            {
                // 失敗していたら何もしない.
                return;
            }
            // 失敗していない場合は.
            // クリックしたボタンを調べる.
            Point point = Cursor.Position;
            // Cursor.Position is in screen coordinates; PointToClient converts it to this form's
            // client area, the same space as each button's Location because the buttons sit
            // directly on the form.
            Point targetPos = PointToClient(point);
            Action<ControlListButton> func = (button) => {
                // Example: a button at Location (300,200) with Size (80,25) covers x 300–379 and y
                // 200–224, so a cursor at client point (310,210) is inside and its method runs.
                Rectangle rect = new Rectangle(button.button.Location,button.button.Size);
                if ( rect.Contains(targetPos) )
                {
                    // The handler receives the Leave handler's sender and e, that is the text box,
                    // not the button.
                    button.method(sender,e);
                }
            };
            // Every listed button under the cursor is clicked; with only button_ApplySettings in
            // the list, at most one handler runs.
            ButtonList.ForEach(x => func(x));
        }

        #region オブジェクト解放

        /// <summary>
        /// 使用されているリソースに、後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を
        /// 指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer adds non-visual components; the
            // controls are disposed by base.Dispose through Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTPServerForm));
            this.comboBox_Encryption_FTPServer = new System.Windows.Forms.ComboBox();
            this.label_Encryption_FTPServer = new System.Windows.Forms.Label();
            this.label_PortNum_FTPServer = new System.Windows.Forms.Label();
            this.comboBox_Anonymous = new System.Windows.Forms.ComboBox();
            this.label_Anonymous = new System.Windows.Forms.Label();
            this.label_UserName = new System.Windows.Forms.Label();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.label_PassWord = new System.Windows.Forms.Label();
            this.textBox_PassWord = new System.Windows.Forms.TextBox();
            this.button_Close = new System.Windows.Forms.Button();
            this.label_DefaultPort = new System.Windows.Forms.Label();
            this.label_DefaultPass = new System.Windows.Forms.Label();
            this.button_ApplySettings = new System.Windows.Forms.Button();
            this.label_ApplySettings = new System.Windows.Forms.Label();
            this.textBox_PortNum_FTPServer = new Component.TextBoxNum();
            this.SuspendLayout();
            // 
            // comboBox_Encryption_FTPServer
            // 
            this.comboBox_Encryption_FTPServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Encryption_FTPServer.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Encryption_FTPServer, "comboBox_Encryption_FTPServer");
            this.comboBox_Encryption_FTPServer.Name = "comboBox_Encryption_FTPServer";
            this.comboBox_Encryption_FTPServer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Encryption_FTPServer_SelectedIndexChanged);
            // 
            // label_Encryption_FTPServer
            // 
            resources.ApplyResources(this.label_Encryption_FTPServer, "label_Encryption_FTPServer");
            this.label_Encryption_FTPServer.Name = "label_Encryption_FTPServer";
            // 
            // label_PortNum_FTPServer
            // 
            resources.ApplyResources(this.label_PortNum_FTPServer, "label_PortNum_FTPServer");
            this.label_PortNum_FTPServer.Name = "label_PortNum_FTPServer";
            // 
            // comboBox_Anonymous
            // 
            this.comboBox_Anonymous.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anonymous.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Anonymous, "comboBox_Anonymous");
            this.comboBox_Anonymous.Name = "comboBox_Anonymous";
            this.comboBox_Anonymous.SelectedIndexChanged += new System.EventHandler(this.comboBox_Anonymous_SelectedIndexChanged);
            // 
            // label_Anonymous
            // 
            resources.ApplyResources(this.label_Anonymous, "label_Anonymous");
            this.label_Anonymous.Name = "label_Anonymous";
            // 
            // label_UserName
            // 
            resources.ApplyResources(this.label_UserName, "label_UserName");
            this.label_UserName.Name = "label_UserName";
            // 
            // textBox_UserName
            // 
            resources.ApplyResources(this.textBox_UserName, "textBox_UserName");
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.TextChanged += new System.EventHandler(this.textBox_UserName_TextChanged);
            this.textBox_UserName.Enter += new System.EventHandler(this.textBox_UserName_Enter);
            this.textBox_UserName.Leave += new System.EventHandler(this.textBox_UserName_Leave);
            this.textBox_UserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UserName_KeyPress);
            // 
            // label_PassWord
            // 
            resources.ApplyResources(this.label_PassWord, "label_PassWord");
            this.label_PassWord.Name = "label_PassWord";
            // 
            // textBox_PassWord
            // 
            resources.ApplyResources(this.textBox_PassWord, "textBox_PassWord");
            this.textBox_PassWord.Name = "textBox_PassWord";
            this.textBox_PassWord.TextChanged += new System.EventHandler(this.textBox_PassWord_TextChanged);
            this.textBox_PassWord.Enter += new System.EventHandler(this.textBox_PassWord_Enter);
            this.textBox_PassWord.Leave += new System.EventHandler(this.textBox_PassWord_Leave);
            this.textBox_PassWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PassWord_KeyPress);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label_DefaultPort
            // 
            resources.ApplyResources(this.label_DefaultPort, "label_DefaultPort");
            this.label_DefaultPort.Name = "label_DefaultPort";
            // 
            // label_DefaultPass
            // 
            resources.ApplyResources(this.label_DefaultPass, "label_DefaultPass");
            this.label_DefaultPass.Name = "label_DefaultPass";
            // 
            // button_ApplySettings
            // 
            resources.ApplyResources(this.button_ApplySettings, "button_ApplySettings");
            this.button_ApplySettings.Name = "button_ApplySettings";
            this.button_ApplySettings.UseVisualStyleBackColor = true;
            this.button_ApplySettings.Click += new System.EventHandler(this.button_ApplySettings_Click);
            // 
            // label_ApplySettings
            // 
            resources.ApplyResources(this.label_ApplySettings, "label_ApplySettings");
            this.label_ApplySettings.Name = "label_ApplySettings";
            // 
            // textBox_PortNum_FTPServer
            // 
            resources.ApplyResources(this.textBox_PortNum_FTPServer, "textBox_PortNum_FTPServer");
            this.textBox_PortNum_FTPServer.Name = "textBox_PortNum_FTPServer";
            this.textBox_PortNum_FTPServer.TextChanged += new System.EventHandler(this.textBox_PortNum_FTPServer_TextChanged);
            this.textBox_PortNum_FTPServer.Enter += new System.EventHandler(this.textBox_PortNum_FTPServer_Enter);
            this.textBox_PortNum_FTPServer.Leave += new System.EventHandler(this.textBox_PortNum_FTPServer_Leave);
            this.textBox_PortNum_FTPServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PortNum_FTPServer_KeyPress);
            // 
            // FTPServerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.button_ApplySettings);
            this.Controls.Add(this.label_ApplySettings);
            this.Controls.Add(this.label_DefaultPass);
            this.Controls.Add(this.label_DefaultPort);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label_UserName);
            this.Controls.Add(this.textBox_UserName);
            this.Controls.Add(this.label_PassWord);
            this.Controls.Add(this.textBox_PassWord);
            this.Controls.Add(this.comboBox_Anonymous);
            this.Controls.Add(this.label_Anonymous);
            this.Controls.Add(this.comboBox_Encryption_FTPServer);
            this.Controls.Add(this.label_Encryption_FTPServer);
            this.Controls.Add(this.label_PortNum_FTPServer);
            this.Controls.Add(this.textBox_PortNum_FTPServer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FTPServerForm";
            this.Load += new System.EventHandler(this.FTPServerForm_Load);
            this.Shown += new System.EventHandler(this.FTPServerForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// ComboBox_Anonymous.
        /// </summary>
        public ComboBox ComboBox_Anonymous
        {
            // Exposes the private control; the setter only swaps the field and neither adds the
            // new control to Controls nor wires its handlers.
            get
            {
                return this.comboBox_Anonymous;
            }
            set
            {
                this.comboBox_Anonymous = value;
            }
        }

        /// <summary>
        /// TextBox_UserName.
        /// </summary>
        public TextBox TextBox_UserName
        {
            get
            {
                return this.textBox_UserName;
            }
            set
            {
                this.textBox_UserName = value;
            }
        }

        /// <summary>
        /// TextBox_PassWord.
        /// </summary>
        public TextBox TextBox_PassWord
        {
            get
            {
                return this.textBox_PassWord;
            }
            set
            {
                this.textBox_PassWord = value;
            }
        }

        /// <summary>
        /// TextBox_PortNum_FTPServer.
        /// </summary>
        public TextBoxNum TextBox_PortNum_FTPServer
        {
            // Typed as TextBoxNum, the same as the field, rather than plain TextBox.
            get
            {
                return this.textBox_PortNum_FTPServer;
            }
            set
            {
                this.textBox_PortNum_FTPServer = value;
            }
        }

        /// <summary>
        /// comboBox_Encryption_FTPServer.
        /// </summary>
        public ComboBox ComboBox_Encryption_FTPServer
        {
            get
            {
                return this.comboBox_Encryption_FTPServer;
            }
            set
            {
                this.comboBox_Encryption_FTPServer = value;
            }
        }

        /// <summary>
        /// label_DefaultPort.
        /// </summary>
        public Label Label_DefaultPort
        {
            get
            {
                return this.label_DefaultPort;
            }
            set
            {
                this.label_DefaultPort = value;
            }
        }

        /// <summary>
        /// label_DefaultPass.
        /// </summary>
        public Label Label_DefaultPass
        {
            get
            {
                return this.label_DefaultPass;
            }
            set
            {
                this.label_DefaultPass = value;
            }
        }

        /// <summary>
        /// Button_ApplySettings.
        /// </summary>
        public Button Button_ApplySettings
        {
            // Replacing the button through this setter leaves ButtonList holding the instance
            // captured by SetButtonList.
            get
            {
                return this.button_ApplySettings;
            }
            set
            {
                this.button_ApplySettings = value;
            }
        }
    }
}
