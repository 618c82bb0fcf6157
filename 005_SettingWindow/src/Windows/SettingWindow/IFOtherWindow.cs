/*
 * Provides a fixed-size Windows Forms dialog for a line code, a host name and four sub-settings
 * buttons, and forwards every edit to a ControllerManager built for the key "IFOTHER". On Load the
 * manager is built with this form as its view. Init then shows a modal progress bar while a
 * background task runs the read-only initialisation, and the UI thread finishes the second step.
 * If either step fails the form closes before the connect-window callback is handed to the
 * manager. Each handler passes a fixed event name such as "NLCODE" or "HOSTNAME" to the manager
 * under a wait cursor. SkipEvent is shared by the host-name key-press and leave handlers so that a
 * value committed with Enter is not sent again.
 */
using Component;
using ProcessingWindow;
using SettingWindow.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// その他IF設定画面
    /// </summary>
    public class IFOtherForm : Form
    {
        /// <summary> 画面のキー名称 </summary>
        public string Key { get; set; } = "IFOTHER";
        /// <summary> オブジェクト解放の指定 </summary>
        private IContainer components = null;
        /// <summary>
        /// Drop-down list of line codes; its SelectedIndexChanged handler sends "NLCODE", and it is
        /// exposed publicly through ComboBox_LineCode.
        /// </summary>
        private ComboBox comboBox_LineCode;
        private Label label_LineCode;
        /// <summary>
        /// Wired to button_Cancel_Click; ControlBox is false in InitializeComponent, so the title
        /// bar has no close box and this button is the on-screen way to close.
        /// </summary>
        private Button button_Close;
        private Label label_FTPClientSettings;
        private Button button_FTPClientSettings;
        private Button button_NetworkTimeSettings;
        private Label label_NetworkTimeSettings;
        private Button button_FTPServerSettings;
        private Label label_FTPServerSettings;
        private Button button_WEBServerSettings;
        private Label label_WEBServerSettings;
        private Label label_HostName;
        /// <summary>
        /// Host-name input; its Enter, KeyPress and Leave handlers send the focus notice and the
        /// "HOSTNAME" commit to the manager.
        /// </summary>
        private TextBox textBox_HostName;
        /// <summary> 親コントローラマネージャ </summary>
        public ControllerManager ManagerMain { get; set; }
        /// <summary> 親CH管理 </summary>
        public Channel Channel { get; set; }
        /// <summary> 子コントローラマネージャ </summary>
        public ControllerManager ManagerIFOther { get; set; }
        /// <summary> 拡張変更:要求207対応 IF間移動コールバック用：ボタンを押したら、コールバックメソッドを実行する </summary>
        public Func<Object> funcConnectWindow { get; set; }
        /// <summary> イベントスキップフラグ </summary>
        public bool SkipEvent { get; set; }

        /// <summary>
        /// その他IF設定画面.
        /// </summary>
        public IFOtherForm()
        {
            // Creates the controls and hooks Load only; ManagerIFOther is not built here but in
            // IFOtherForm_Load, so handlers that use it depend on Load having run.
            InitializeComponent();
        }

        /// <summary>
        /// 終了ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Clicking this button first moves focus to it, so a pending host-name edit is
            // committed by textBox_HostName_Leave before Close runs.
            Close();
        }

        /// <summary>
        /// その他IF設定_ロード.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IFOtherForm_Load(object sender, EventArgs e)
        {
            // マネージャを生成
            ManagerIFOther = ControllerManager.Builder.Instance.SetView(this).Build(Key);

            // 初期化処理 エラーならフォームを閉じる
            if (!Init())
            {
                // Closing inside Load ends the form before it is shown, and the return keeps
                // SetFuncConnectWindow from running after a failed initialisation.
                Close();
                return;
            }

            // 拡張変更:要件207対応.
            SetFuncConnectWindow();
        }

        /// <summary>
        /// フォームロード時にのコントローラ群の初期化処理を行う
        /// </summary>
        public bool Init()
        {
            // Written both by the background task and by the UI-thread callback; the value
            // returned is final because ShowDialog only returns after form.Close, which runs after
            // both writes.
            bool ret = true;

            // 待機画面を表示する
            ProcessingFormBar form = new ProcessingFormBar(Resources.Msg_Reading, false);

            // 処理を別スレッドにて実行開始する
            form.Shown += (s, e) => Task.Run(() => {
                // エラーダイアログ同時に出るのが嫌なので、やむをえず処理をとめる
                try
                {
                    // Gives the progress dialog 100 ms to appear before the manager starts
                    // reading; any exception from the read is turned into a false result by the
                    // catch below.
                    Thread.Sleep(100);
                    // Runs on a thread-pool thread, not the UI thread; its result decides whether
                    // the UI-thread step below is attempted at all.
                    ret = ManagerIFOther.InitReadOnly(typeof(ControllerFactoryIFOther));
                }
                catch (Exception)
                {
                    ret = false;
                }
                // BeginInvoke queues the rest on the progress form's UI thread, so InitOnly and
                // form.Close run where controls may be touched.
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (ret)
                        {
                            // Second phase, run only after a successful read; an exception here
                            // also makes Init return false.
                            ManagerIFOther.InitOnly(typeof(ControllerFactoryIFOther));
                        }
                    }
                    catch (Exception)
                    {
                        ret = false;
                    }
                    // Runs on success and failure alike, and it is what ends the ShowDialog call
                    // below.
                    form.Close();
                }));            
            });
            // Blocks Init while still pumping messages until the progress form closes; the work
            // starts from its Shown event, so nothing runs before the bar is visible.
            form.ShowDialog();

            // True only when InitReadOnly returned true and neither phase threw.
            return ret;
        }

        // 拡張変更.
        /// <summary>
        /// InterFace画面に遷移するイベントの呼び出し方に
        /// 対応するイベントを設定する.
        /// </summary>
        public void SetFuncConnectWindow()
        {
            // InterFace画面に遷移するイベントを登録.
            ManagerIFOther.funcConnectWindow = funcConnectWindow;
        }

        /// <summary>
        /// comboBox_LineCode_SelectedIndexChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_LineCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Raised on any change of SelectedIndex, whether by the user or by code, and not
            // guarded by SkipEvent.
            ManagerIFOther.EventChange("NLCODE");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// button_FTPClientSettings_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_FTPClientSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The form opens nothing itself; each settings button only hands its own event name
            // ("FTP_CLIENT", "FTP_SERVER", "WEB_SERVER", "NETWORKTIME") to the manager.
            ManagerIFOther.EventChange("FTP_CLIENT");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// button_FTPServerSettings_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_FTPServerSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            ManagerIFOther.EventChange("FTP_SERVER");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// button_WEBServerSettings_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_WEBServerSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            ManagerIFOther.EventChange("WEB_SERVER");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// button_NetworkTimeSettings_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_NetworkTimeSettings_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            ManagerIFOther.EventChange("NETWORKTIME");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// textBox_HostName_TextChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_HostName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// textBox_HostName_Enter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_HostName_Enter(object sender, EventArgs e)
        {
            // Tells the manager that the "HOSTNAME" item has focus; the same notice is repeated on
            // every non-Enter key press below.
            ManagerIFOther.ForcusEnter("HOSTNAME");
        }

        /// <summary>
        /// textBox_HostName_KeyPress.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_HostName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // キーが開業文字だった場合
            if (e.KeyChar == '\r')
            {
                // イベントの呼出し
                this.Cursor = Cursors.WaitCursor;

                // A carriage return commits the host name at once instead of waiting for focus to
                // leave the box.
                ManagerIFOther.EventChange("HOSTNAME");

                this.Cursor = Cursors.Default;

                // Tabキー処理
                SkipEvent = true;
                // Clearing ActiveControl moves focus off the box and raises Leave; SkipEvent is
                // true during that, so textBox_HostName_Leave returns early and "HOSTNAME" is not
                // sent twice.
                this.ActiveControl = null;
                SkipEvent = false;
                return;
            }
            // Any other key, including each typed character, re-sends the focus notice for the
            // item.
            ManagerIFOther.ForcusEnter("HOSTNAME");
        }

        /// <summary>
        /// textBox_HostName_Leave.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_HostName_Leave(object sender, EventArgs e)
        {
            // Tab操作を防止する
            if (SkipEvent) return;

            this.Cursor = Cursors.WaitCursor;

            // Commits on Tab or a click elsewhere; the result of EventChange is not inspected
            // here.
            ManagerIFOther.EventChange("HOSTNAME");

            this.Cursor = Cursors.Default;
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
            // controls themselves are disposed by base.Dispose through the Controls collection.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IFOtherForm));
            this.comboBox_LineCode = new System.Windows.Forms.ComboBox();
            this.label_LineCode = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.label_FTPClientSettings = new System.Windows.Forms.Label();
            this.button_FTPClientSettings = new System.Windows.Forms.Button();
            this.button_NetworkTimeSettings = new System.Windows.Forms.Button();
            this.label_NetworkTimeSettings = new System.Windows.Forms.Label();
            this.button_FTPServerSettings = new System.Windows.Forms.Button();
            this.label_FTPServerSettings = new System.Windows.Forms.Label();
            this.button_WEBServerSettings = new System.Windows.Forms.Button();
            this.label_WEBServerSettings = new System.Windows.Forms.Label();
            this.label_HostName = new System.Windows.Forms.Label();
            this.textBox_HostName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // comboBox_LineCode
            // 
            resources.ApplyResources(this.comboBox_LineCode, "comboBox_LineCode");
            this.comboBox_LineCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LineCode.FormattingEnabled = true;
            this.comboBox_LineCode.Name = "comboBox_LineCode";
            this.comboBox_LineCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_LineCode_SelectedIndexChanged);
            // 
            // label_LineCode
            // 
            resources.ApplyResources(this.label_LineCode, "label_LineCode");
            this.label_LineCode.Name = "label_LineCode";
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label_FTPClientSettings
            // 
            resources.ApplyResources(this.label_FTPClientSettings, "label_FTPClientSettings");
            this.label_FTPClientSettings.Name = "label_FTPClientSettings";
            // 
            // button_FTPClientSettings
            // 
            resources.ApplyResources(this.button_FTPClientSettings, "button_FTPClientSettings");
            this.button_FTPClientSettings.Name = "button_FTPClientSettings";
            this.button_FTPClientSettings.UseVisualStyleBackColor = true;
            this.button_FTPClientSettings.Click += new System.EventHandler(this.button_FTPClientSettings_Click);
            // 
            // button_NetworkTimeSettings
            // 
            resources.ApplyResources(this.button_NetworkTimeSettings, "button_NetworkTimeSettings");
            this.button_NetworkTimeSettings.Name = "button_NetworkTimeSettings";
            this.button_NetworkTimeSettings.UseVisualStyleBackColor = true;
            this.button_NetworkTimeSettings.Click += new System.EventHandler(this.button_NetworkTimeSettings_Click);
            // 
            // label_NetworkTimeSettings
            // 
            resources.ApplyResources(this.label_NetworkTimeSettings, "label_NetworkTimeSettings");
            this.label_NetworkTimeSettings.Name = "label_NetworkTimeSettings";
            // 
            // button_FTPServerSettings
            // 
            resources.ApplyResources(this.button_FTPServerSettings, "button_FTPServerSettings");
            this.button_FTPServerSettings.Name = "button_FTPServerSettings";
            this.button_FTPServerSettings.UseVisualStyleBackColor = true;
            this.button_FTPServerSettings.Click += new System.EventHandler(this.button_FTPServerSettings_Click);
            // 
            // label_FTPServerSettings
            // 
            resources.ApplyResources(this.label_FTPServerSettings, "label_FTPServerSettings");
            this.label_FTPServerSettings.Name = "label_FTPServerSettings";
            // 
            // button_WEBServerSettings
            // 
            resources.ApplyResources(this.button_WEBServerSettings, "button_WEBServerSettings");
            this.button_WEBServerSettings.Name = "button_WEBServerSettings";
            this.button_WEBServerSettings.UseVisualStyleBackColor = true;
            this.button_WEBServerSettings.Click += new System.EventHandler(this.button_WEBServerSettings_Click);
            // 
            // label_WEBServerSettings
            // 
            resources.ApplyResources(this.label_WEBServerSettings, "label_WEBServerSettings");
            this.label_WEBServerSettings.Name = "label_WEBServerSettings";
            // 
            // label_HostName
            // 
            resources.ApplyResources(this.label_HostName, "label_HostName");
            this.label_HostName.Name = "label_HostName";
            // 
            // textBox_HostName
            // 
            resources.ApplyResources(this.textBox_HostName, "textBox_HostName");
            this.textBox_HostName.Name = "textBox_HostName";
            this.textBox_HostName.TextChanged += new System.EventHandler(this.textBox_HostName_TextChanged);
            this.textBox_HostName.Enter += new System.EventHandler(this.textBox_HostName_Enter);
            this.textBox_HostName.Leave += new System.EventHandler(this.textBox_HostName_Leave);
            this.textBox_HostName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_HostName_KeyPress);
            // 
            // IFOtherForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.textBox_HostName);
            this.Controls.Add(this.label_HostName);
            this.Controls.Add(this.button_WEBServerSettings);
            this.Controls.Add(this.label_WEBServerSettings);
            this.Controls.Add(this.button_FTPServerSettings);
            this.Controls.Add(this.label_FTPServerSettings);
            this.Controls.Add(this.button_NetworkTimeSettings);
            this.Controls.Add(this.label_NetworkTimeSettings);
            this.Controls.Add(this.button_FTPClientSettings);
            this.Controls.Add(this.label_FTPClientSettings);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.comboBox_LineCode);
            this.Controls.Add(this.label_LineCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "IFOtherForm";
            this.Load += new System.EventHandler(this.IFOtherForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// comboBox_LineCode.
        /// </summary>
        public ComboBox ComboBox_LineCode
        {
            // Exposes the private control so code holding the form can read it.
            get
            {
                return this.comboBox_LineCode;
            }
            // Assigning a new instance here only swaps the field; the new control is not added to
            // Controls and gets none of the event handlers wired in InitializeComponent.
            set
            {
                this.comboBox_LineCode = value;
            }
        }

        /// <summary>
        /// button_NetworkTimeSettings.
        /// </summary>
        public Button Button_NetworkTimeSettings
        {
            get
            {
                return this.button_NetworkTimeSettings;
            }
            set
            {
                this.button_NetworkTimeSettings = value;
            }
        }

        /// <summary>
        /// button_FTPClientSettings.
        /// </summary>
        public Button Button_FTPClientSettings
        {
            get
            {
                return this.button_FTPClientSettings;
            }
            set
            {
                this.button_FTPClientSettings = value;
            }
        }

        /// <summary>
        /// button_FTPServerSettings.
        /// </summary>
        public Button Button_FTPServerSettings
        {
            get
            {
                return this.button_FTPServerSettings;
            }
            set
            {
                this.button_FTPServerSettings = value;
            }
        }

        /// <summary>
        /// button_WEBServerSettings.
        /// </summary>
        public Button Button_WEBServerSettings
        {
            get
            {
                return this.button_WEBServerSettings;
            }
            set
            {
                this.button_WEBServerSettings = value;
            }
        }

        /// <summary>
        /// textBox_HostName.
        /// </summary>
        public TextBox TextBox_HostName
        {
            // The host-name box is reachable from outside through this property, while commits
            // still go through the handlers above.
            get
            {
                return this.textBox_HostName;
            }
            set
            {
                this.textBox_HostName = value;
            }
        }
        /// <summary>
        /// label_FTPClientSettings.
        /// </summary>
        public Label Label_FTPClientSettings
        {
            get
            {
                return this.label_FTPClientSettings;
            }
            set
            {
                this.label_FTPClientSettings = value;
            }
        }

        /// <summary>
        /// label_NetworkTimeSettings.
        /// </summary>
        public Label Label_NetworkTimeSettings
        {
            get
            {
                return this.label_NetworkTimeSettings;
            }
            set
            {
                this.label_NetworkTimeSettings = value;
            }
        }

        /// <summary>
        /// label_FTPServerSettings.
        /// </summary>
        public Label Label_FTPServerSettings
        {
            get
            {
                return this.label_FTPServerSettings;
            }
            set
            {
                this.label_FTPServerSettings = value;
            }
        }

        /// <summary>
        /// label_WEBServerSettings.
        /// </summary>
        public Label Label_WEBServerSettings
        {
            get
            {
                return this.label_WEBServerSettings;
            }
            set
            {
                this.label_WEBServerSettings = value;
            }
        }
    }
}
