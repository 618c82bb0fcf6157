/*
 * Controllers for the web server settings screen. Certificate and private key import reuse the FTP
 * certificate button, replacing only the command and, for the key, the CertData object; the delete
 * buttons send their Param's command directly. Text and combo controllers bind to Param and Limit
 * pairs: the text boxes copy their text into Param on UpdateParam and redraw from Param on Init,
 * and the port box runs its read result on the form's UI thread.
 */
using Component;
using ProcessingWindow;
using System;
using System.Windows.Forms;
using Resources = SettingWindow.Properties.Resources;

namespace SettingWindow
{
    //--------------------------------
    //-- WEBサーバ設定画面コントローラ
    //--------------------------------
    // WEBサーバ証明書取得ボタン
    internal class ControllerButtonWEBServerCertificate : ControllerButtonFTPServerCertificate
    {
        // コンストラクタ
        public ControllerButtonWEBServerCertificate(Control control, Channel ch = null) : base(control, ch) { Control = (Button)control; }

        /// <summary>
        /// Only the command string differs from the inherited FTP certificate button.
        /// </summary>
        public override string command { get; set; } = ":WEB:CERT:INP";
    }

    // WEBサーバ証明書削除ボタン
    internal class ControllerButtonWEBServerDeleteCertificate : ControllerButton
    {
        // コンストラクタ
        public ControllerButtonWEBServerDeleteCertificate(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamWEBServerDeleteCertificate(Channel);
        }
        // イベント
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The command result is returned unchanged; no confirmation is asked before sending.
            return SendCommand();
        }
        // パラメータリセット時
        public override void DisableRecord()
        {
            if (Manager.Stat != Stat.Normal)
                Control.Enabled = false;
        }
    }

    // WEBサーバ秘密鍵削除ボタン
    internal class ControllerButtonWEBServerDeletePrivateKey : ControllerButton
    {
        // コンストラクタ
        public ControllerButtonWEBServerDeletePrivateKey(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamWEBServerDeletePrivateKey(Channel);
        }
        // イベント
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            return SendCommand();
        }
        // パラメータリセット時
        public override void DisableRecord()
        {
            if (Manager.Stat != Stat.Normal)
                Control.Enabled = false;
        }
    }

    // WEBサーバ秘密鍵取得ボタン
    internal class ControllerButtonWEBServerPrivateKey : ControllerButtonFTPServerCertificate
    {
        // コンストラクタ
        public ControllerButtonWEBServerPrivateKey(Control control, Channel ch = null) : base(control, ch) { Control = (Button)control; }

        public override string command { get; set; } = ":WEB:PRIV:INP";

        /// <summary>
        /// Each instance gets its own PrivateKeyData in place of the base's CertData.
        /// </summary>
        public override CertData certData { get; set; } = new PrivateKeyData();

    }

    // WEBサーバ 認証コンボボックス
    internal class ControllerComboBoxWEBServerAuth : ControllerCombo
    {
        // コンストラクタ
        public ControllerComboBoxWEBServerAuth(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamWEBServerAuth(Channel);
        }
    }

    // WEBサーバ 暗号化コンボボックス
    internal class ControllerComboBoxWEBServerSecure : ControllerCombo
    {
        // コンストラクタ
        public ControllerComboBoxWEBServerSecure(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamWEBServerSecure(Channel);
        }
        // サブジェクトのセット
        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            // Only the PORT controller is subscribed; the list argument is not used.
            Subscribe(GetController("PORT"));
        }
    }

    // WEBサーバ パスワードテキストボックス
    internal class ControllerTextBoxWEBServerPassWord : ControllerTextBoxStr
    {
        // コンストラクタ
        public ControllerTextBoxWEBServerPassWord(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFWEBServerPassword(Channel);
            Limit = new LimitFTPPass();
        }
        // 初期化
        public override bool Init()
        {
            // SkipEvent brackets the text write so it is not handled as an edit, and the error
            // mark is cleared because the text now mirrors Param.
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;

            Disable("");
            return true;
        }
        // アップデート
        public override void UpdateParam()
        {
            // Copies the text as it stands, with no Limit check at this step.
            Param._Param = Control.Text;
        }
    }

    // WEBサーバ ポート番号テキストボックス
    internal class ControllerTextBoxWEBServerPortNum : ControllerTextBoxNum
    {
        // コンストラクタ
        public ControllerTextBoxWEBServerPortNum(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamWEBServerPortNum(Channel);
            Limit = new LimitFTPPortNumber();
        }
        // 読み込み
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            // The view must be a WEBServerForm or the cast throws.
            WEBServerForm form = (WEBServerForm)Manager.View;
            Action<string, _DevIoManager.Result> f = (str, result) =>
            {
                // Invoke runs SetParam on the form's thread whichever thread delivers the result.
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };
            return ReadCommand(f);
        }
    }

    // WEBサーバ ユーザテキストボックス
    internal class ControllerTextBoxWEBServerUser : ControllerTextBoxStr
    {
        // コンストラクタ
        public ControllerTextBoxWEBServerUser(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamWEBServerUser(Channel);
            Limit = new LimitFTPUser();
        }
        // 初期化
        public override bool Init()
        {
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;

            Disable("");
            return true;
        }
        // アップデート
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
}
