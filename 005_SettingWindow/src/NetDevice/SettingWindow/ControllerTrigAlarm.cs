/*
 * Day-of-week trigger conditions, with a start controller and a stop subclass that differ only in
 * the cond prefix and Param type. The prefix picks the combo box named cond + "SOURCE", which
 * holds the week state: SetParam hands it received days, EventChange asks it to update before
 * sending, and a failed comparison makes it reload its week.
 */
using System;
using System.Windows.Forms;
using Component;
using ProcessingWindow;
using Resources = SettingWindow.Properties.Resources;

namespace SettingWindow
{
    // 開始条件曜日設定
    internal class ControllerTrigStartWeekParam : ControllerConcrete
    {
        /// <summary>
        /// Joined with "SOURCE" to find the combo box that holds the week; the stop subclass
        /// overrides it to "STOP".
        /// </summary>
        public virtual string cond { get; set; } = "START";
        // コンストラクタ
        public ControllerTrigStartWeekParam(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamCheckTrigWeek(Channel);
        }
        // セットパラメータ
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed device result shows the connection error and skips the update.
            if (result?.result == false) { ShowConnectErrorMsg(); return; }

            //-- コマンドから引用符、空白を取り去る
            str = CutStringComma(str);
            // The previously sent command goes through the same cuts plus a space trim, so both
            // strings are compared in one form.
            var old = CutStringSpace(Param.GetSendCommand());
            old = CutStringComma(old).Trim(' ');

            ((ControllerComboBoxTrigSource)GetController(cond + "SOURCE", null)).SetWeek(str, cond);
            //-- 手動更新（結果データの時はチェックしない）
            if (result?.isRead == true)  { return; }
            // Only writes, where isRead is not true, are compared with what was sent; a mismatch
            // shows the check-connection message.
            if (!CompareParam(old, str))
            {
                ShowCheckConnectionMsg();
            }
        }
        // パラメータ比較
        public override bool CompareParam(string old, string val)
        {
            var source = (ControllerComboBoxTrigSource)GetController(cond + "SOURCE", null);
            SetError(false);
            // On mismatch the source combo reloads its week, the error flag is set and the shared
            // DevIoManager result is forced to false so callers see the write as failed.
            if (old != val)
            {
                source.InitWeek(cond);
                SetError(true);
                DevIoManager.result.result = false;
                return false;
            }
            return true;
        }
        // イベント
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) { return true; }
            ((ControllerComboBoxTrigSource)GetController(cond + "SOURCE", null)).UpdateWeek(cond);

            return EventSendCommand(code);
        }
        // コマンド読み込み
        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null) { return true; }
    }
    // 終了条件曜日設定
    internal class ControllerTrigStopWeekParam : ControllerTrigStartWeekParam
    {
        public override string cond { get; set; } = "STOP";

        // コンストラクタ
        public ControllerTrigStopWeekParam(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamCheckTrigStopWeek(Channel);
        }
    }

}
