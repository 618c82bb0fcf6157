/*
 * A check-box cell for a channel's EU function. SetParam stores the value by key. On a non-read
 * result whose value does not match, it warns, marks an error, redraws through Init and marks the
 * DevIoManager result as failed. Subscribes registers the FILTER_EU, ALL_EU, SPAN_PARAM and UNIT
 * controllers as observers of this one. Disable locks the cell for INPUT OFF or RH.
 */
using System;

namespace SettingWindow
{
    using Component;
    /// <summary>
    /// コントローラのCheckBox-アンプ-EUを管理するクラス
    /// </summary>
    class ControllerCheckBoxAmpEU : ControllerDataGridViewCheckBox
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control"></param>
        /// <param name="ch"></param>
        public ControllerCheckBoxAmpEU(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamEUFuncParam(Channel);
        }

        /// <summary>
        /// データを初期化する
        /// </summary>
        /// <param name="str"></param>
        /// <param name="result"></param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed result shows the connection error and stores nothing. A null result goes
            // on.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            // The value is stored before the mismatch check, so the Init call below displays it.
            Param.UpdateParamKey(str);

            // After a read no match check is made.
            if (result?.isRead == true)
            {
                return;
            }

            // Only an explicit mismatch is reported; a null result ends here with no message.
            if (result?.value_ismatch == false)
            {
                base.ShowCheckConnectionMsg();

                base.SetError(true);
                Init();
                // The shared DevIoManager result is set to failed after the warning, so the
                // mismatch counts as an unsuccessful operation.
                base.DevIoManager.result.result = false;
                return;
            }
        }

        /// <summary>
        /// 他のコントローラの後にこのメソッドを実行する
        /// </summary>
        /// <param name="controlllist"></param>
        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            // FILTER_EU and ALL_EU are looked up with no channel, and SPAN_PARAM and UNIT with
            // this channel. Each must implement IObserverEx<string> for the cast to succeed.
            var FILTER_EU_CONTROLLER = GetController("FILTER_EU", null);
            this.Subscribe((IObserverEx<string>)FILTER_EU_CONTROLLER);
            var ALL_EU_CONTROLLER = GetController("ALL_EU", null);
            this.Subscribe((IObserverEx<string>)ALL_EU_CONTROLLER);
            var SPAN_PARAM_CONTROLLER = GetController("SPAN_PARAM", this.Param.Channel);
            this.Subscribe((IObserverEx<string>)SPAN_PARAM_CONTROLLER);
            var UNIT_CONTROLLER = GetController("UNIT", this.Param.Channel);
            this.Subscribe((IObserverEx<string>)UNIT_CONTROLLER);
        }
        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="requester">無効化する要求元</param>
        public override void Disable(string requester)
        {
            var val = this.GetController("INPUT", this.Param.Channel)?.Param._Param;
            // Both OFF and RH disable the check box. Every other value, including null from a
            // missing INPUT controller, enables it.
            if (val == "OFF" || val == "RH")
            {
                base.SetEnable(false);
            }
            else
            {
                base.SetEnable(true);
            }
        }
    }
}
