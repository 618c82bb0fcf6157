/*
 * Base controller that ties one UI control to a parameter object (Param) and to a device I/O queue
 * (DevIoManager). A user edit enters through EventChange, which copies the control value into
 * Param, queues the send and read-back commands built from Param, and feeds each device reply back
 * through SetParam. Observers registered with Subscribe are then read, reloaded and disabled in
 * that order, so one edit can refresh linked controls. The shared flag DevIoManager.result.result
 * carries failure between the reply callbacks and the code that queued the command, and SkipEvent
 * blocks re-entry while a control is being written from code. The class also holds the numeric
 * limit checks, the decimal-separator conversions and the modal message boxes that derived
 * controllers use.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;
using System;
using System.Windows;
using System.CodeDom;
using System.Globalization;
using ProcessingWindow;
using _DevIoManager;


namespace Component
{
    /// <summary>
    /// Derived controllers hide Control with a typed property and create Param in their
    /// constructors; the members below use Param without null checks, so it must exist before
    /// SetControllerManager or any send.
    /// </summary>
    public class ControllerConcrete : ControllerAbstract<string>
    {
        /// <summary>
        /// While true, EventChange and EventChangeNoTask return true at once without touching Param
        /// or the device; derived Init methods raise it while writing to their control, so a change
        /// event caused by that write can be ignored.
        /// </summary>
        public virtual bool SkipEvent { get; set; } = false;

        /// <summary>
        /// Supplies Stat, Ch, Decimal and controller lookup to the members below; it stays null
        /// until SetControllerManager is called.
        /// </summary>
        public virtual ControllerManager Manager { get; set; }
        /// <summary>
        /// Untyped reference set by this constructor; subclasses hide it with a typed Control of
        /// their own, so code holding a base reference still sees this one.
        /// </summary>
        public virtual object Control { get; set; }

        /// <summary>
        /// Holds the value and builds the send and query commands; each derived constructor creates
        /// one, passing this controller's Channel.
        /// </summary>
        public virtual ParamConcrete Param { get; set; }

        /// <summary>
        /// Bounds for the CompareLimit and CompareMinValue checks; when it is null those checks
        /// pass.
        /// </summary>
        public virtual Limit Limit { get; set; }
        /// <summary>
        /// The constructor overwrites this initializer, so Channel is null whenever no channel is
        /// passed in.
        /// </summary>
        public virtual Channel Channel { get; set; } = new Channel();
        /// <summary>
        /// Error state as last written by SetError; the base SetError clears it, and only overrides
        /// store a true value.
        /// </summary>
        public bool isError { get; set; } = false;
        /// <summary>
        /// Set by ForcusEnter and cleared by ForcusLeave.
        /// </summary>
        public bool isForcus { get; set; } = false;
        public ControllerConcrete(object control, Channel ch = null)
        {
            Control = control;
            Channel = ch;
        }

        /// <summary>
        /// The manager is also handed to Param, so Param must already have been created.
        /// </summary>
        public virtual void SetControllerManager(ControllerManager manager)
        {
            Manager = manager;
            Param.SetControllerManagerObject(manager);
        }
        /// <summary>
        /// Looks up another controller through the manager; the cast throws InvalidCastException if
        /// the manager returns an object that is not a ControllerConcrete.
        /// </summary>
        public ControllerConcrete GetController(string code, Channel ch = null)
        {
            return (ControllerConcrete)Manager.GetController(code, ch);
        }
        /// <summary>
        /// The base has no control to refresh from Param, so it only reports success.
        /// </summary>
        public override bool Init()
        {
            return true;
        }

        /// <summary>
        /// Reply callback for queued commands. With a null result every comparison below is false,
        /// so only the key is updated. A failed transfer shows the connection message and leaves
        /// Param untouched. A read reply updates Param and stops; for a send, a value mismatch
        /// shows a message, marks the error, restores the control from Param through Init and sets
        /// the shared result flag to false, which SendCommand and ReadCommand return.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            Param.UpdateParamKey(str);
            if (result?.isRead == true)
            {
                return;
            }


            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                DevIoManager.result.result = false;
                return;
            }
        }

        /// <summary>
        /// Each Show...Msg helper opens a modal MessageBox with localized resource text and blocks
        /// until it is closed; connection and setting errors use the Stop icon, the check messages
        /// the Information icon.
        /// </summary>
        public void ShowSampValueChangeMsg()
        {
            MessageBox.Show(
              Component.Properties.Resources.Msg_Samp,
              Component.Properties.Resources.Msg_Check,
              MessageBoxButtons.OK,
              MessageBoxIcon.Information);
        }

        public void ShowCheckConnectionMsg()
        {
            MessageBox.Show(
               Component.Properties.Resources.Msg_ValueChange,
               Component.Properties.Resources.Msg_Check,
               MessageBoxButtons.OK,
               MessageBoxIcon.Information);
        }
        public void ShowCheckValueMsg()
        {
            MessageBox.Show(
               Component.Properties.Resources.Msg_CheckValue,
               Component.Properties.Resources.Msg_Check,
               MessageBoxButtons.OK,
               MessageBoxIcon.Information);
        }
        public void ShowConnectErrorMsg()
        {
            MessageBox.Show(
               Component.Properties.Resources.Msg_ConnectError,
               Component.Properties.Resources.Error,
               MessageBoxButtons.OK,
               MessageBoxIcon.Stop);
        }
        public void ShowErrorMsg()
        {
            MessageBox.Show(
               Component.Properties.Resources.Msg_SettingError,
               Component.Properties.Resources.Error,
               MessageBoxButtons.OK,
               MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Shows caller-supplied text under the standard error caption.
        /// </summary>
        public void ShowErrorMsg(string str)
        {
            MessageBox.Show(
               str,
               Component.Properties.Resources.Error,
               MessageBoxButtons.OK,
               MessageBoxIcon.Stop);
        }
        public void ShowTempSettingErrorMsg()
        {
            MessageBox.Show(
               Component.Properties.Resources.Msg_ErrorTempSetting,
               Component.Properties.Resources.Error,
               MessageBoxButtons.OK,
               MessageBoxIcon.Stop);
        }

        // 設定終了メッセージ
        public void ShowCompleteMsg()
        {
            MessageBox.Show(Component.Properties.Resources.Msg_Complete);
        }

        // 設定失敗メッセージ
        public void ShowFailedMsg()
        {
            MessageBox.Show(Component.Properties.Resources.Msg_Failed);
        }

        // 設定中断メッセージ
        public void ShowAbortMsg()
        {
            MessageBox.Show(Component.Properties.Resources.Msg_Abort);
        }

        // 数値範囲指定メッセージ
        public void ShowOutRangeMsg()
        {
            MessageBox.Show(Component.Properties.Resources.Msg_OutRange);
        }

        // 無線LAN SSID範囲指定メッセージ
        public void ShowWLANSSIDEmptyMsg()
        {
            MessageBox.Show(Component.Properties.Resources.Msg_WLANSSIDEmpty);
        }

        // 無線LAN WEP指定メッセージ
        public void ShowWLANWEPOutRangeMsg()
        {
            MessageBox.Show(Component.Properties.Resources.Msg_WEPOutRange);
        }
        // 無線LAN WPA指定メッセージ
        public void ShowWLANWPAOutRangeMsg()
        {
            MessageBox.Show(Component.Properties.Resources.Msg_WPAOutRange);
        }

        // 文字列長指定メッセージ
        public void ShowLimitLengthMsg()
        {
            MessageBox.Show(
                Component.Properties.Resources.Msg_OutRange,
                Component.Properties.Resources.Error,
                MessageBoxButtons.OK,
                MessageBoxIcon.Stop);

            // Init puts the control back to the value held in Param, discarding the rejected
            // entry.
            Init();
        }

        // 全角文字を含む文字列不正時メッセージ
        public void ShowFullWidthIncludedStringMsg()
        {
            MessageBox.Show(
                Component.Properties.Resources.Msg_InvaildParameter,
                Component.Properties.Resources.Error,
                MessageBoxButtons.OK,
                MessageBoxIcon.Stop);
        }

        // IPアドレス変更のため再起動メッセージ
        public void ShowReconnectMsg(string msg = "")
        {
            // The optional msg is placed directly in front of the resource text, with no
            // separator.
            MessageBox.Show(
                msg + Component.Properties.Resources.Msg_CheckNetworkChange);
        }

        public void ShowBluetoothReconnectMsg()
        {
            MessageBox.Show(
                Component.Properties.Resources.Msg_BluetoothReconnect);
        }

        public void ShowUSBReturnConnectWindowMsg()
        {
            MessageBox.Show(
                Component.Properties.Resources.Msg_ReturnConnect);
        }

        // 不正文字列入力メッセージ
        public void ShowInvalidParameterMsg()
        {
            MessageBox.Show(
                Component.Properties.Resources.Msg_InvaildParameter,
                Component.Properties.Resources.Error,
                MessageBoxButtons.OK,
                MessageBoxIcon.Stop);
        }

        // 画面の値をControlから読んでParamに渡す場合Overrideする
        public override void UpdateParam()
        {
        }

        // 再設定したいときはOverrideする
        public virtual void SetError(bool isErrorOccured)
        {
            // The argument is ignored here; overrides that mark their control also store the
            // argument in isError.
            isError = false;
        }
        public virtual void SetError(bool isErrorOccured, string msg)
        {
            isError = false;
        }

        // 送信値と受信値が一致しているかを検査し、不一致ならfalseを返します。
        public virtual bool CompareParam(string old, string val)
        {
            SetError(false);
            // Ordinal string comparison, so "1.0" and "1.00" count as different; on a mismatch
            // Init restores the control from Param and the shared result flag is set to false.
            if (old != val)
            {
                Init();
                DevIoManager.result.result = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same check as CompareParam, but the shared result flag is left alone, so a mismatch here
        /// does not change what the pending send reports.
        /// </summary>
        public virtual bool CompareParamLevel(string old, string val)
        {
            SetError(false);
            if (old != val)
            {
                Init();
                return false;
            }

            return true;
        }

        // 送信値と受信値が一致しているかを検査し、不一致ならfalseを返します。
        public virtual bool CompareParamDecimal(string old, string val)
        {
            // Numeric comparison, so "1.0" and "1.00" match; both strings are first adapted to the
            // current culture's decimal separator.
            SetError(false);
            decimal n1 = default(decimal);
            decimal n2 = default(decimal);
            // A value that does not parse fails without calling Init, so the control keeps what it
            // shows.
            if (!Decimal.TryParse(ReplacePeriodToCommaByOSLang(old), out n1) || !Decimal.TryParse(ReplacePeriodToCommaByOSLang(val), out n2))
            {
                DevIoManager.result.result = false;
                return false;
            }

            if (n1 != n2)
            {
                Init();
                DevIoManager.result.result = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hook for subclasses to build Limit; the base leaves it unchanged.
        /// </summary>
        public virtual void CreateLimit()
        {
        }

        public virtual bool CompareLimit()
        {
            // Overrideしてない場合は常にTrue
            return true;
        }

        /// <summary>
        /// コントロールの値がパラメータにminmaxされているかチェックし NGならダイアログを表示する Overrideは禁止
        /// </summary>
        public virtual bool CompareLimit(string str)
        {
            SetError(false);
            decimal val = default(decimal);
            // Text that does not parse as a decimal in the current culture counts as out of range;
            // in a comma culture "2.5" is turned into "2,5" before parsing.
            if (!Decimal.TryParse(ReplacePeriodToCommaByOSLang(str), out val))
            {
                SetError(true);
                return false;
            }
            if (!CompareLimit(val))
            {
                SetError(true);
                return false;
            }
            return true;
        }
        public virtual bool CompareLimit(decimal val)
        {
            if (Limit == null)
            {
                // 制限がないときは常にTrueを返す
                return true;
            }
            var upper = Limit?.upper;
            var lower = Limit?.lower;

            // Picks the check by the order of the bounds: lower 10 with upper 0 goes to
            // CompareLimitLowerMoreThanUpper, which accepts 0 to 10, the same range that lower 0
            // with upper 10 gets from the other method. A null bound takes the second path, where
            // comparisons with null are false, so that side goes unchecked.
            if (upper < lower && (upper != null && lower != null))
            {
                return CompareLimitLowerMoreThanUpper(val);
            }
            return CompareLimitUpperMoreThanLower(val);
        }

        /// <summary>
        /// ASCII and half-width katakana take one byte each in Shift_JIS and full-width characters
        /// take two, so the byte count equals the character count only when there is no full-width
        /// text: "ab" gives 2 bytes for 2 chars and returns false, "aあ" gives 3 bytes for 2 chars
        /// and returns true.
        /// </summary>
        public virtual bool CheckStringHasFullWidth(string str)
        {
            SetError(false);
            // シフトJISで直したのを比較し合致してないと全角が入ってる
            if (Encoding.GetEncoding("Shift_JIS").GetByteCount(str) == str.Length)
            {
                // falseだと全角なし
                return false;
            }
            // 全角あるからTrue
            SetError(true);
            return true;
        }

        /// <summary>
        /// Inclusive range: with lower 0 and upper 10, the value 10 passes and 10.1 fails.
        /// </summary>
        public virtual bool CompareLimitUpperMoreThanLower(decimal val)
        {
            // defalutの動きは同じ
            if (Limit?.upper < val || Limit?.lower > val)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used when upper is below lower; the bounds swap roles, so lower 10 with upper 0 accepts
        /// values from 0 to 10 inclusive.
        /// </summary>
        public virtual bool CompareLimitLowerMoreThanUpper(decimal val)
        {
            // defalutの動きは同じ
            if (Limit?.lower < val || Limit?.upper > val)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses both ends in the current culture and marks an error if either fails to parse or
        /// the two lie too close together.
        /// </summary>
        public virtual bool CompareMinValue(string upper, string lower)
        {
            decimal up = default(decimal);
            decimal low = default(decimal);
            if (!Decimal.TryParse(ReplacePeriodToCommaByOSLang(upper), out up) || !Decimal.TryParse(ReplacePeriodToCommaByOSLang(lower), out low))
            {
                SetError(true);
                return false;
            }
            if (!CompareMinValue(up, low))
            {
                SetError(true);
                return false;
            }
            return true;
        }

        public virtual bool CompareMinValue(decimal upper, decimal lower)
        {
            if (Limit == null)
            {
                return true;
            }
            // Passes when the values are at least |Limit.min| apart in either order: with min 5,
            // upper 12 and lower 10 give a diff of 2 and fail, while upper 10 and lower 16 give 6
            // and pass.
            var diff = upper - lower;
            diff = Math.Abs(diff);
            if (Math.Abs(Limit.min) > diff)
            {
                return false;
            }
            return true;

        }

        public virtual bool CheckControlErrorOccured()
        {
            // 以下の共通のエラーを見る
            // 1. 文字列の長さ
            // 2. 数値の範囲
            // ない場合はOverrideしない

            // Overrideした場合は以下を行う
            // Initでエラーねを初期化
            // setController(isErrorOccured)でコントロールのエラー表示
            // return でエラーを返す
            return false;
        }

        /// <summary>
        /// Removes only the text up to and including the first space: "A B C" returns "B C" and
        /// "abc " returns an empty string. Text with no space comes back unchanged, and a null
        /// input lands in the catch and returns an empty string.
        /// </summary>
        public string CutStringSpace(string str)
        {
            // NetConfig AP_IPAddress IPAddress IPADDR 10.64.60.1
            //                                         ↓1個目 スペース以降を削除
            // NetConfig AP_IPAddress IPAddress IPADDR 10.64.60.1
            //                            ↓2個目のスペース以降を削除
            // NetConfig AP_IPAddress IPAddress IPADDR 10.64.60.1
            //    ↓3個目のスペース以降を削除
            // NetConfig AP_IPAddress IPAddress IPADDR 10.64.60.1
            //           ↓4個目は取得し、　文字列の返却をする
            // 10.64.60.1
            // icc-dc 2D011000 100000 Get_Samp_Mode 0 
            // svri-dc 2D011000 100000 Get_Samp_Mode 0 5 0.65532 "2 5 1 0" 
            var outstr = "";
            try
            {
                var locate = str.IndexOf(" ");
                if (locate < 0)
                {
                    return str;
                }
                outstr = str.Substring(locate + 1);
            }
            catch
            {
            }
            return outstr;
        }

        /// <summary>
        /// Returns the text after the first comma with double quotes trimmed from both ends, so
        /// x,"1E-05" gives 1E-05. Input with no comma is returned untouched, quotes included, and
        /// null returns an empty string.
        /// </summary>
        public string CutStringComma(string str)
        {

            /* 〇機能概要
              ・val = "\"1E-05\"を含む文字列、及びそれと等しい値"が入力されるとカット後の値が返される。
            */
            var outstr = "";
            try
            {
                var locate = str.IndexOf(",");
                if (locate < 0)
                {
                    return str;
                }
                outstr = str.Substring(locate + 1).Trim(new char[] { '\"' });
            }
            catch
            {
            }
            return outstr;
        }

        /// <summary>
        /// Turns every comma into a period; null stays null. Subclasses use it to store values in
        /// period form whatever form was shown.
        /// </summary>
        public static string ReplaceCommaToPeriod(string str)
        {
            str = str?.Replace(",", ".");
            return str;
        }

        /// <summary>
        /// Any Manager.Decimal other than the exact text "period" switches to commas, e.g. "1.5"
        /// becomes "1,5"; Manager must be set.
        /// </summary>
        public string ReplacePeriodToCommaByDecimalSetting(string str)
        {   //Sheetで言語が「日本語、英語、韓国語」はピリオド区切りで表示
            //Sheetの「中国語」が選択されている場合は設定に従う。 
            if (Manager.Decimal == "period")
            {
                return str;
            }
            str = str?.Replace(".", ",");
            return str;
        }

        public string ReplacePeriodToCommaByLanguage(string str)
        {   //OS言語が「日本語、英語、韓国語、中国語」はピリオド区切りで表示
            //それ以外はカンマ区切りで表示
            CultureInfo Uicult = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // Only the neutral culture names match; a specific name such as en-US or ja-JP equals
            // none of them and takes the comma branch.
            if (Uicult.Name == "ja" || Uicult.Name == "en" || Uicult.Name == "zh" || Uicult.Name == "ko")
            {
                return str;
            }
            str = str?.Replace(".", ",");
            return str;
        }

        /// <summary>
        /// Makes period-form text parseable by Decimal.TryParse, which uses the current culture:
        /// where the separator is a comma, "2.5" becomes "2,5"; elsewhere the text is unchanged.
        /// </summary>
        public static string ReplacePeriodToCommaByOSLang(string str)
        {   //OS言語が「日本語、英語、韓国語、中国語」はピリオド区切りで表示
            //それ以外はカンマ区切りで表示
            if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ",")
            {
                str = str?.Replace(".", ",");
            }
            return str;
        }
        /// <summary>
        /// Reverse direction: where the current culture uses a period, commas become periods; in a
        /// comma culture the text is left as it is.
        /// </summary>
        public string ReplaceCommaToPeriodByOSLang(string str)
        {   //OS言語が「日本語、英語、韓国語、中国語」はピリオド区切りで表示
            //それ以外はカンマ区切りで表示
            if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ".")
            {
                str = str?.Replace(",", ".");
            }
            return str;
        }

        /// <summary>
        /// The base only tracks the focus flag; text box subclasses also recolor the control.
        /// </summary>
        public virtual void ForcusEnter()
        {
            isForcus = true;
        }
        public virtual void ForcusLeave()
        {
            isForcus = false;
        }

        // "°C"だと文字化けするので "(deg)C"に変更
        public string ConvDeg(string str)
        {
            // Covers both the two-character forms written with a degree sign and the
            // single-character Celsius and Fahrenheit symbols; a null string throws.
            if (str.Contains("°C"))
            {
                str = str.Replace("°C", Properties.Resources.DegC);
            }
            if (str.Contains("°F"))
            {
                str = str.Replace("°F", Properties.Resources.DegF);
            }
            if (str.Contains("℃"))
            {
                str = str.Replace("℃", Properties.Resources.DegC);
            }
            if (str.Contains("℉"))
            {
                str = str.Replace("℉", Properties.Resources.DegF);
            }
            return str;
        }

        /// <summary>
        /// The base Reload, Read and Disable do nothing, and Read reports success, so observers
        /// that do not override them pass through the request loops unchanged.
        /// </summary>
        public override void Reload(string requester)
        {
        }
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }
        public override void Disable(string requester)
        {
        }
        public virtual void DisableRecord()
        {
        }
        /// <summary>
        /// A duplicate registration is ignored; the method returns null, so callers get no
        /// disposable to unsubscribe with.
        /// </summary>
        public override IDisposable Subscribe(IObserverEx<string> observer)
        {
            if (!observers.Contains(observer))
            {
                observers.Add(observer);
            }
            return null;
        }
        /// <summary>
        /// Hook for subclasses; the base ignores the list.
        /// </summary>
        public virtual void Subscribes(List<ControllerElement> controlllist)
        {
        }
        /// <summary>
        /// Reads observers in registration order and stops at the first failure, so later observers
        /// are not read; null entries are skipped.
        /// </summary>
        public override bool RequestRead(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            foreach (var obj in observers)
            {
                if (obj != null)
                {
                    if (!obj.Read(requester, func))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public override bool RequestReadCount(string requester, Action<int> count, Action<string, _DevIoManager.Result> func = null)
        {
            // The counter starts at the manager's channel and is raised before each observer, null
            // entries included: with Ch 0 and three observers, count receives 1, 2 and 3, unless a
            // failed read stops the loop early.
            int ch = Manager.Ch; // フォームごとにチャンネルを保持
            foreach (var obj in observers)
            {
                ch++;
                if (count != null)
                {
                    count(ch);
                }
                if (obj != null)
                {
                    if (!obj.Read(requester, func))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Reloads every non-null observer; nothing stops the loop and the result is always true.
        /// </summary>
        public override bool RequestReload(string requester)
        {
            observers.ForEach(delegate (IObserverEx<string> obj)
            {
                if (obj != null)
                {
                    obj.Reload(requester);
                }
            });
            return true;
        }
        /// <summary>
        /// Same pattern as RequestReload, calling Disable on each observer.
        /// </summary>
        public override bool RequestDisable(string requester)
        {
            observers.ForEach(delegate (IObserverEx<string> obj)
            {
                if (obj != null)
                {
                    obj.Disable(requester);
                }
            });
            return true;
        }

        /// <summary>
        /// Entry point for a user edit. Checking and then setting SkipEvent makes nested calls
        /// during the send return true at once. A non-empty str is taken as the new value; an empty
        /// one lets UpdateParam read it from the control.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            SkipEvent = true;

            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }

            // Blocks until the progress dialog closes, and only then is SkipEvent released.
            var result = EventSendCommand(code);

            SkipEvent = false;
            return result;
        }

        public virtual bool EventSendCommand(string code)
        {
            // 別スレッド処理（特殊なものを除いてはNoTask使ってない）
            var ret = true;
            // The dialog is created on the calling thread, so its Invoke runs the reply callbacks
            // and the final refresh on that thread.
            ProcessingFormBar form = GetProcessingForm();
            // Device replies are marshalled to the UI thread through the dialog before SetParam
            // touches any control.
            Action<string, _DevIoManager.Result> func = (str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };

            // The worker waits for the dialog's window handle, because Invoke needs one, then
            // sends and reads the linked observers; any exception counts as failure.
            Task.Run(() =>
            {
                try
                {
                    WaitCreateForm(form);
                    ret = SendCommand(func);
                    if (ret) ret = RequestRead(code, func);
                }
                catch
                {
                    ret = false;
                }
                // Reload and Disable run only on success, and the dialog is closed in every case,
                // which ends ShowDialog.
                form.Invoke(new Action(() =>
                {
                    if (ret) RequestReload(code);
                    if (ret) RequestDisable(code);
                    form.Close();
                }));
            });
            // ShowDialog pumps messages while the worker runs, so the Invoke calls above can
            // execute; ret is read only after the worker has set it and closed the form.
            form.ShowDialog();
            return ret;
        }
        /// <summary>
        /// Polls every 100 ms with no timeout until the handle exists.
        /// </summary>
        public virtual void WaitCreateForm(object form)
        {
            ProcessingFormBar formobj = (ProcessingFormBar)form;
            while (true)
            {
                if (formobj.IsHandleCreated) break;
                System.Threading.Thread.Sleep(100); //0.1sec 定期実行の場合、timersccは0.5s未満はサポート外なので下げない
            }
        }
        /// <summary>
        /// Overridable so subclasses can supply another progress dialog; the base one shows the
        /// sending text.
        /// </summary>
        public virtual ProcessingFormBar GetProcessingForm()
        {
            return new ProcessingFormBar(Properties.Resources.Msg_Sending, false);
        }
        public virtual ProcessingFormBar GetProcessingForm(string msg)
        {
            return new ProcessingFormBar(msg, false);
        }
        /// <summary>
        /// Same sequence as EventChange but on the calling thread and with no dialog; it checks
        /// SkipEvent without setting it, and returns false at the first failed send or read,
        /// skipping Reload and Disable.
        /// </summary>
        public virtual bool EventChangeNoTask(string code, Channel ch =null, string str = "")
        {
            // 別スレッド処理しない（特殊なものを除いてはNoTask使ってない）
            if (SkipEvent)
            {
                return true;
            }
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            if (!SendCommand())
            {
                return false;
            }
            if (!RequestRead(code))
            {
                return false;
            }
            RequestReload(code);
            RequestDisable(code);
            return true;
        }

        /// <summary>
        /// Queue used by every send and read; it also holds the shared result flag that SetParam
        /// and the Compare methods write.
        /// </summary>
        public DevIoManager DevIoManager { get; set; }

        /// <summary>
        /// The sync manager is stored as the DevIoManager used by all commands.
        /// </summary>
        public override void SetDevIoManager(DevIoManagerSync c)
        {
            DevIoManager = c;
        }
        public CommandComponent CreateCommandComponent(string send, string read, bool isRead, Action<string, _DevIoManager.Result> func = null)
        {
            return new CommandComponent { Send = send, Read = read, isRead = isRead, Func = func };
        }

        // 送受信するコマンド（接続先などで変わるものは派生でOverride）
        public virtual string GetReadCommand()
        {
            return Param.GetQueryCommand();
        }
        public virtual string GetSendCommand()
        {
            return Param.GetSendCommand();
        }

        /// <summary>
        /// Queues one send together with the query that reads the value back; replies go to func
        /// or, when none is given, to SetParam. Returns the shared result flag as it stands when
        /// EnQueue returns, or false when no manager is set.
        /// </summary>
        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            string send = GetSendCommand();
            string read = GetReadCommand();

            DevIoManager?.EnQueue(CreateCommandComponent(send, read, false, (func ?? SetParam)), -1, -1);

            if (DevIoManager == null) return false;
            return DevIoManager.result.result;
        }

        /// <summary>
        /// Same as SendCommand but with isRead true, so SetParam only updates Param and skips the
        /// mismatch check.
        /// </summary>
        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            string send = GetSendCommand();
            string read = GetReadCommand();

            DevIoManager?.EnQueue(CreateCommandComponent(send, read, true, (func ?? SetParam)), -1, -1);

            return DevIoManager.result.result;
        }

        /// <summary>
        /// Send only: the read command is empty and no callback is given, so no reply reaches
        /// SetParam.
        /// </summary>
        public override bool SendCommandSendOnly()
        {
            string send = GetSendCommand();
            string read = "";

            DevIoManager?.EnQueue(CreateCommandComponent(send, read, false), 100000, 100000);

            return DevIoManager.result.result;
        }

    }
}
