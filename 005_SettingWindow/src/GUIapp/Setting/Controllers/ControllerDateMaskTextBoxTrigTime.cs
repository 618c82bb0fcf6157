/*
 * Shows and edits a trigger time that the parameter stores as a whole number of seconds, displayed
 * in a masked text box as hours, minutes and seconds. SetParam takes a device response, strips the
 * trailing 'S' and stores the seconds in the parameter. Init turns those seconds back into
 * "HHHH:mm:ss" text while events are suppressed. When the user edits the box, EventChange runs
 * CompareLimit, which parses the text back to seconds through GetSec, then stores the value and
 * sends the command. Disable shows the box only while the controller named cond + "SOURCE" holds
 * "TIME", and the stop subclass changes only that prefix and the parameter.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerDateMaskTextBoxTrigTime : ControllerMaskedTextBox
    {

        /// <summary>
        /// Prefix joined with "SOURCE" in Disable to find the controller that decides visibility;
        /// the stop subclass overrides it with "STOP".
        /// </summary>
        public virtual string cond { get; set; } = "START";

        /// <summary>
        /// Replaces the base parameter with the start-time parameter and sets the trigger-time
        /// limit that CompareLimit(val) checks seconds against.
        /// </summary>
        public ControllerDateMaskTextBoxTrigTime(Control control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamTrigStartTime(this.Channel);
            this.Limit = new LimitTrigTime();
        }
        /// <summary>
        /// パラメータ表示用
        /// パラメータクラスの値をコントロールに表示する
        /// </summary>
        /// <param name="str">表示する文字列</param>
        /// <param name="result">通信結果を受け取りたい場合</param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // もし通信失敗だった場合は何もせず終了
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            // An empty response returns before the error state or the stored value is touched.
            if (str == "")
            {
                return;
            }

            // Comma区切りなら先端の値（ON / OFF）のみ取り出す
            str = CutStringComma(str);
            // Sを除去する
            str = str.Trim(new Char[] { 'S' });

            // エラー状態を解除する
            SetError(false);

            // 比較用に現在有効なコードを取得しておく
            var beforeCode = this.Param._Param;

            // パラメータクラスのデータを更新する
            this.Param._Param = str;

            // ReadResponse経由の場合はコントロールを更新しない
            if (result?.isRead == true)
            {
                return;
            }

            // 一致しなければエラーメッセージを表示する
            if (!this.CompareParam(beforeCode, str))
            {
                ShowCheckConnectionMsg();
            }
        }

        /// <summary>
        /// Refreshes visibility first, then writes the stored seconds into the control only when
        /// they parse as an int. For example, 90061 seconds is 25 h 1 min 1 s and is shown as
        /// "0025:01:01". An empty or non-integer parameter leaves the text unchanged, and the
        /// method still returns true.
        /// </summary>
        public override bool Init()
        {
            // SourceをもとにVisibilityを更新
            this.Disable("");

            if (this.Param._Param == "")
            {
                return true;
            }
            if (!int.TryParse(this.Param._Param, out var sec))
            {
                return true;
            }

            // The skip flag is raised around the text assignment so the resulting change does not
            // run EventChange and send the value straight back.
            this.SkipEvent = true;
            var dt = new TimeSpan(0, 0, sec);
            // TotalHours is used instead of Hours so that values of a day or more keep counting
            // hours rather than wrapping at 24.
            var timeStr = ((int)dt.TotalHours).ToString("D4") + dt.ToString(@"\:mm\:ss");
            this.Control.Text = timeStr;
            this.SkipEvent = false;

            this.SetError(false);

            return true;

        }

        /// <summary>
        /// Splits the trimmed text at its colons and returns total seconds, or -1 when a part fails
        /// to parse or minutes or seconds exceed 59. For example, "0002:30:15" gives 2*3600 + 30*60
        /// + 15 = 9015. Hours have no upper bound here, so that range is left to the limit check.
        /// </summary>
        public decimal GetSec()
        {
            var text = this.Control.Text.Trim(new Char[] { ' ' });
            var index = text.IndexOf(":");
            if (!decimal.TryParse(text.Substring(0, index), out var h))
            {
                return -1;
            }
            text = text.Substring(index+1);

            index = text.IndexOf(":");
            if (!decimal.TryParse(text.Substring(0, index), out var m))
            {
                return -1;
            }
            if (m > 59)
            {
                return -1;
            }
            if (!decimal.TryParse(text.Substring(index + 1), out var s))
            {
                return -1;
            }
            if (s > 59)
            {
                return -1;
            }

            return h * 3600 + m * 60 + s;

        }



        /// <summary>
        /// Returns true while events are skipped, and false without sending when validation fails.
        /// Otherwise it stores either the given str, through UpdateParamValue, or the seconds
        /// recomputed from the text, and then sends code.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // もしイベント処理を無視する状態であればここで終了
            if (this.SkipEvent)
            {
                return true;
            }

            if (!this.CompareLimit())
            {
                return false;
            }

            if (str != "")
            {
                this.Param.UpdateParamValue(str);

            }
            else
            {
                // パラメータの更新
                this.UpdateParam();
            }

            return EventSendCommand(code);
        }

        /// <summary>
        /// Two failure cases set the error state and return false: text that GetSec rejects shows
        /// the general error message, and seconds outside the limit show the out-of-range message.
        /// </summary>
        public override bool CompareLimit()
        {
            this.SetError(false);

            var val = GetSec();

            if(val < 0)
            {
                ShowErrorMsg();
                SetError(true);
                return false;
            }
            if (!CompareLimit(val))
            {
                ShowOutRangeMsg();
                SetError(true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stores GetSec's result as a decimal string with no checking of its own, which is why
        /// EventChange calls it only after CompareLimit has passed.
        /// </summary>
        public override void UpdateParam()
        {
            var val = GetSec();
            this.Param._Param = val.ToString();

        }
        /// <summary>
        /// The str argument is ignored; a missing source controller yields null, which hides the
        /// box like any other value except "TIME".
        /// </summary>
        public override void Disable(string str)
        {
            var source = this.GetController(cond + "SOURCE")?.Param._Param;
            if (source == "TIME")
            {
                this.Control.Visible = true;
            }
            else
            {
                this.Control.Visible = false;
            }

        }
        /// <summary>
        /// リロードメソッド
        /// 渡された引数によって処理方法を変える
        /// </summary>
        /// <param name="requester">リロードを要求してきた元</param>
        public override void Reload(string requester)
        {
            // コントローラの初期化メソッド実行
            this.Init();
        }



        /// <summary>
        /// Reports success without reading anything, so callers treat the read as done.
        /// </summary>
        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            // 初期化メソッド内ではReadを実行しないためオーバーライド
            return true;
        }

    }

    /// <summary>
    /// Stop-time variant: same behaviour, but visibility follows "STOPSOURCE" and the value is held
    /// in the stop-time parameter.
    /// </summary>
    class ControllerDateMaskTextBoxTrigStopTime : ControllerDateMaskTextBoxTrigTime
    {
        public override string cond { get; set; } = "STOP";

        public ControllerDateMaskTextBoxTrigStopTime(Control control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamTrigStopTime(this.Channel);
            this.Limit = new LimitTrigTime();

        }
    }

}
