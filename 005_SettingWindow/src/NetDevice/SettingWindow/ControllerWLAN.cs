/*
 * Wireless LAN controllers: an SSID search that fills a result grid, a selection button that
 * copies the chosen row into the SSID and encryption controllers, and an apply button. Search and
 * apply run device I/O on a task while a modal progress bar holds the UI thread, and close the bar
 * through Invoke when done. Apply checks the SSID and whichever key field the encryption mode
 * needs, then either sends without waiting for replies and asks for a reconnect when CONIF is
 * WLAN, or sends, saves through the IF manager's SAV controller and confirms.
 */
using Component;
using ProcessingWindow;
using System;
using System.Linq;
using Resources = SettingWindow.Properties.Resources;

namespace SettingWindow
{
    // WLAN SSID検索実行
    internal class ControllerButtonSSIDSearchExec : ControllerButton
    {
        // コンストラクタ
        public ControllerButtonSSIDSearchExec(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Control = (System.Windows.Forms.Button)control;
            // The search Param is built with a null channel, not the controller's Channel.
            Param = new ParamWLANSSIDSearch(null);
        }
        // セットパラメータ
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false) { ShowConnectErrorMsg(); return; }
            //-- 結果を消去
            var f = (WLANSSIDSearchForm)Manager.View;
            // The grid is cleared only after a successful result; a "NONE" reply leaves it empty
            // and shows the not-found message.
            f.DataGridView_SSID.Rows.Clear();

            if (str == "NONE")
            {
                System.Windows.Forms.MessageBox.Show(Resources.Msg_NotFound);
                return;
            }
            SetDataGridView(str);
        }
        // イベント
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) { return true; }
            return ReadCommand();
        }
        // コマンド読み込み
        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            ProcessingFormBar f = new ProcessingFormBar(Resources.Msg_Searching, false);
            bool ret = true;
            Action<string, _DevIoManager.Result> f2 = (str, result) =>
            {
                f.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };
            System.Threading.Tasks.Task.Run(() =>
            {
                WaitCreateForm(f);
                var comsnd = Param.GetSendCommand();
                var comread = Param.GetQueryCommand();

                // Both timeouts passed to EnQueue are the manager's TimeOut plus 100000, in the
                // same units as TimeOut.
                var time = ((_DevIoManager.DevIoManager)Manager.DevIoManager).TimeOut + 100000;
                // One command component carries both the send and the query command; its callback
                // f2 passes the reply to SetParam on the UI thread through f.Invoke.
                DevIoManager?.EnQueue(CreateCommandComponent(comsnd, comread, true, f2),
                    time, time);

                ret = DevIoManager.result.result;

                f.Invoke(new Action(() =>
                {
                    f.Close();
                    f.Dispose();
                }));
            });
            // ShowDialog returns once the task closes the bar, and only then is ret returned.
            f.ShowDialog();
            return ret;
        }
        // DataGridView_SSID置き換え
        public void SetDataGridView(string str)
        {
            var f = (WLANSSIDSearchForm)Manager.View;
            //--- コンマ区切りを配列に分割
            string[] ret = str.Split(',');
            int cnt = -1;
            for (int i = 0; i < ret.Length; i++)
            {
                // Only every third item starts a row; cnt counts rows from zero, and items i+1 and
                // i+2 are read from the same triple.
                if (i % 3 == 0)
                {
                    cnt++;
                    f.DataGridView_SSID?.Rows.Add();
                    f.DataGridView_SSID["NAME", cnt].Value = ret[i].Trim('"');
                    f.DataGridView_SSID["ENCRYPT", cnt].Value = ret[i + 1].Trim('"');
                    var flag = ret[i + 1].Trim('"') == "OFF" ? "   " : "🔒";

                    var signal = "";
                    // The signal field must parse as an integer; a negative value is clamped to 0
                    // and gives no asterisks.
                    var len = int.Parse(ret[i + 2]);
                    len = len < 0 ? 0 : len;
                    System.Linq.Enumerable.Range(0, len).ToList().ForEach(x => signal += "*");
                    f.DataGridView_SSID["SIGNAL", cnt].Value = flag + signal;
                }
            }
        }

    }
    // WLAN SSID選択
    internal class ControllerButtonSSIDSelect : ControllerButton
    {
        // コンストラクタ
        public ControllerButtonSSIDSelect(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Control = (System.Windows.Forms.Button)control;
        }
        // サブジェクトのセット
        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            //-- SSID
            Subscribe(ControllerManager.GetControllerManager("WLAN")?.GetController("SSID_INPUT"));
        }
        // セットパラメータ
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }
        // イベント
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) { return true; }
            var f = (WLANSSIDSearchForm)Manager.View;
            // Without a selected cell nothing is copied and false is returned.
            if (f.DataGridView_SSID.CurrentCell == null) { return false; }

            //-- SSID
            var SSID = ControllerManager.GetControllerManager("WLAN")?.GetController("SSID_INPUT");
            ((System.Windows.Forms.TextBox)SSID.Control).Text = f.DataGridView_SSID["NAME", f.DataGridView_SSID.CurrentCell.RowIndex].Value.ToString();
            // The row's NAME has just been written into the SSID text box; the SSID controller's
            // own EventChange then runs as if it were edited, and a false result stops the copy.
            if (!SSID.EventChange("SSID_INPUT")) { return false; }

            //-- 暗号化
            var ENC = ControllerManager.GetControllerManager("WLAN")?.GetController("ENCRYPTION");
            ((System.Windows.Forms.ComboBox)ENC.Control).Text = ENC.Param.GetParamValue(f.DataGridView_SSID["ENCRYPT", f.DataGridView_SSID.CurrentCell.RowIndex].Value.ToString());
            // The grid's encryption text is converted through the ENCRYPTION Param's GetParamValue
            // before becoming the combo's text, and the combo's EventChange must also succeed.
            if (!ENC.EventChange("ENCRYPTION")) { return false; }


            // RequestReload runs only after both updates have succeeded.
            return RequestReload(code);
        }
    }

    // WLANで設定反映ボタン
    internal class ControllerButtonWLANApply : ControllerButton
    {
        // コンストラクタ
        public ControllerButtonWLANApply(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Control = (System.Windows.Forms.Button)control;
            Param = new ParamWLANApplySettings(Channel);
        }
        // セットパラメータ
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false) { ShowConnectErrorMsg(); return; }
        }
        // イベント
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            ProcessingFormBar f = new ProcessingFormBar(Resources.Msg_Sending, false);
            bool ret = true;

            // Validation runs before the progress bar is shown, so a bad SSID or key ends here
            // with false.
            if (CheckControlErrorOccured() == true) { return false; }
            System.Threading.Tasks.Task.Run(() =>
            {
                WaitCreateForm(f);
                // When CONIF is WLAN the send-only path is used, and success is followed by the
                // reconnect message.
                if (GetController("CONIF")?.Param._Param == "WLAN")
                {
                    ret = SendComandSameInterface();
                    f.Invoke(new Action(() =>
                    {
                        if (ret) { ShowReconnectMsg(""); }
                        f.Close();
                        f.Dispose();
                    }));
                }
                else
                {
                    // The IF manager's SAV command is sent only if the settings command succeeded,
                    // and the apply message shows only when both succeed.
                    ret = SendCommand();
                    var sav = ControllerManager.GetControllerManager("IF")?.GetController("SAV");
                    if (ret) { ret = (bool)sav?.SendCommand(); }

                    f.Invoke(new Action(() =>
                    {
                        if (ret) { System.Windows.Forms.MessageBox.Show(Resources.Msg_ApplySetting); }
                        f.Close();
                        f.Dispose();
                    }));
                }
            });
            f.ShowDialog();

            return ret;
        }
        // 同じインターフェースのときのコマンド（継承用）
        public virtual bool SendComandSameInterface()
        {
            // SAV is sent first, then this button's command, both send-only; only the second
            // result decides failure.
            ControllerManager.GetControllerManager("IF")?.GetController("SAV")?.SendCommandSendOnly();

            var ret = SendCommandSendOnly();
            if (!ret) { ShowConnectErrorMsg(); return ret; }
            //-- ビューに通知
            Manager.func?.Invoke();
            return ret;
        }
        // SSIDが入力エラーか
        public override bool CheckControlErrorOccured()
        {
            // The SSID is always checked: isError shows the error message, while a failed
            // CompareLimit returns true with no message shown here.
            if (GetController("SSID_INPUT").isError) { ShowErrorMsg(); return true; }
            if (GetController("SSID_INPUT").CompareLimit() == false) { return true; }

            var encryp = GetController("ENCRYPTION");
            // OFF needs no key, WPA checks PASSWORD, and any other value checks WEPKEY.
            if (encryp.Param._Param == "OFF") { return false; }
            if (encryp.Param._Param == "WPA")
            {
                if (GetController("PASSWORD").isError) { ShowErrorMsg(); return true; }
                if (GetController("PASSWORD").CompareLimit() == false) { return true; }
                return false;
            }
            if (GetController("WEPKEY").isError) { ShowErrorMsg(); return true; }
            if (GetController("WEPKEY").CompareLimit() == false) { return true; }

            return false;
        }
        // パラメータリセット時
        public override void DisableRecord()
        {
            if (Manager.Stat != Stat.Normal)
                Control.Enabled = false;
        }
    }
}
