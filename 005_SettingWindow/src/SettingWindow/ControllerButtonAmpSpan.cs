/*
 * Span-related grid buttons for a channel row. ControllerButtonAmpSpan opens SpanSettingsForm for
 * one channel, and locks its cell when INPUT is OFF or when its own device value is ON.
 * ControllerButtonAmpSpanAll opens the same form for all channels and is locked whenever the
 * manager is not stopped. ControllerButtonAmpSpanFilter is always locked.
 * ControllerButtonAmpSpanToolTip reads an upper and a lower value from the device and shows them
 * as a tooltip, and hides it when INPUT is OFF or CALC_FUNC is ON.
 */
using System;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのボタン-アンプ-Spanで管理するクラス
    /// </summary>
    class ControllerButtonAmpSpan : ControllerDataGridViewButton
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerButtonAmpSpan(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            // This parameter holds the value read through ReadCommand, and Disable compares it
            // with ON to decide whether the button may be pressed.
            this.Param = new ParamAmpOtherChCalcFuncParam(Channel);
        }
        /// <summary>
        /// ボタンを押した時の動作
        /// </summary>
        /// <param name="code">イベントのコード</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="str">入力文字列</param>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The form receives the manager and this channel, and ShowDialog blocks until it
            // closes.
            var spanfunc= new SpanSettingsForm() { ManagerMain = this.Manager, Channel = this.Channel };
            spanfunc.ShowDialog();
            return true;
        }
        /// <summary>
        /// 値をセットする
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="result">デバイスから取得した結果</param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // The reply is stored as it is, without checking the device result and without
            // splitting it.
            this.Param._Param = str;
        }
        /// <summary>
        /// デバイスから値を取得する
        /// </summary>
        /// <param name="requester">要求元</param>
        /// <param name="func">通信成功すれば実行する処理</param>
        /// <returns>true:成功 false:失敗</returns>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return base.ReadCommand();
        }
        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="requester">無効化する要求元</param>
        public override void Disable(string requester)
        {
            // Order of decisions: INPUT OFF locks the cell. Otherwise the cell is first unlocked,
            // then locked again if this controller's own value is ON. So any other INPUT with
            // value ON ends locked, and with any other value ends unlocked. A missing INPUT
            // controller counts as not OFF.
            var input = this.GetController("INPUT", this.Param.Channel)?.Param._Param;
            if (input == "OFF")
            {
                base.Control.Enabled = false;
                ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = true;
            }
            else
            {
                base.Control.Enabled = true;
                ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = false;
                var val = this.Param._Param;
                if (val == "ON")
                {
                    base.Control.Enabled = false;
                    ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = true;
                }
                else
                {
                    base.Control.Enabled = true;
                    ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// 値をセットする
        /// </summary>
        /// <param name="requester"></param>
        public override void Reload(string requester)
        {
            (this.Manager.View as ControlAmp).DataGridView_CHList.InvalidateCell(this.Control as System.Windows.Forms.DataGridViewCell);
            // Init runs after the grid cell is invalidated so the cell is redrawn. The cast on the
            // previous line requires Manager.View to be a ControlAmp.
            Init();
        }
    }
    /// <summary>
    /// コントローラのボタン-アンプ-Span_Filterで管理するクラス
    /// </summary>
    class ControllerButtonAmpSpanFilter : ControllerDataGridViewButton
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerButtonAmpSpanFilter(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {

        }
        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="requester">無効化する要求元</param>
        public override void Disable(string requester)
        {
            // The filter row's span button is locked whatever the requester is.
            base.Control.Enabled = false;
            ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = true;
        }
    }
    /// <summary>
    /// コントローラのボタン-アンプ-SpanALLで管理するクラス
    /// </summary>
    class ControllerButtonAmpSpanAll : ControllerDataGridViewButton
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerButtonAmpSpanAll(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {

        }
        /// <summary>
        /// 入力文字を処理する
        /// </summary>
        /// <param name="code">イベントのコード</param>
        /// <param name="ch">チャンネル情報</param>
        /// <param name="str">入力文字列</param>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // Ch is set to 0 on this controller's Channel object, which is the same object passed
            // to the form, and isAll tells the form to apply to all channels.
            this.Channel.Ch = 0;
            var spanfunc = new SpanSettingsForm() { ManagerMain = this.Manager, Channel = this.Channel, isAll = true };
            spanfunc.ShowDialog();
            return true;
        }
        /// <summary>
        /// 無効状態にする
        /// </summary>
        public override void DisableRecord()
        {
            // While the manager is stopped the cell is left as it is. In every other state it is
            // locked.
            if (this.Manager.Stat == Stat.Stop)
                return;
            base.Control.Enabled = false;
            ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = true;
        }
    }
    /// <summary>
    /// コントローラのボタン-アンプ-SpanのツールチップでDataGridViewを管理するクラス
    /// </summary>
    class ControllerButtonAmpSpanToolTip : ControllerDataGridViewButton
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control"></param>
        /// <param name="ch"></param>
        public ControllerButtonAmpSpanToolTip(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            // ParamSpanUpper keeps the upper value in its own _Param and the lower value in
            // paramLower.
            this.Param = new ParamSpanUpper(Channel);
        }
        /// <summary>
        /// 値をセットする
        /// </summary>
        public override bool Init()
        {
            // If DisableToolTip returns false the tooltip is already null, and Init still reports
            // success.
            var isToolTip = DisableToolTip();
            if (!isToolTip)
                return true;
            // Upper and lower are each passed through ReplacePeriodToCommaByDecimalSetting, one
            // per line after the channel name.
            var upper = Param as ParamSpanUpper;
            ((System.Windows.Forms.DataGridViewCell)base.Control).ToolTipText = this.Param.Channel.Name + "\n" +
                SettingWindow.Properties.Resources.EU_Upper + " : " + ReplacePeriodToCommaByDecimalSetting(((ParamConcrete)upper)._Param) + "\n" +
                SettingWindow.Properties.Resources.EU_Lower + " : " + ReplacePeriodToCommaByDecimalSetting(upper.paramLower._Param) + "\n";
            return true;
        }

        /// <summary>
        /// データを初期化する
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="result">デバイスから取得した結果</param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed device result shows the connection error and keeps the stored span. A null
            // result passes.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            // An empty reply leaves the span unchanged.
            if (str == "")
            {
                return;
            }
            // The reply must have at least two fields, upper first. For example, "10,-10" stores
            // 10 as upper and -10 as lower.
            var strs = str.Split(new char[] { ',' });
            var upper = Param as ParamSpanUpper;
            ((ParamConcrete)upper)._Param = strs[0];
            upper.paramLower._Param = strs[1];
        }
        /// <summary>
        /// デバイスから値を取得する
        /// </summary>
        /// <param name="requester">要求元</param>
        /// <param name="func">通信成功すれば実行する処理</param>
        /// <returns>true:成功 false:失敗</returns>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return base.ReadCommand();
        }
        /// <summary>
        /// 値をセットする
        /// </summary>
        /// <param name="requester"></param>
        public override void Reload(string requester)
        {
            Init();
        }
        /// <summary>
        /// ツールチップ情報を無効化する
        /// </summary>
        /// <returns></returns>
        public bool DisableToolTip()
        {
            // INPUT OFF hides the tooltip. A missing INPUT controller gives null and passes this
            // check.
            var basicOld = GetController("INPUT", Param.Channel);
            var val = basicOld?.Param._Param;
            if (val == "OFF")
            {
                ((System.Windows.Forms.DataGridViewCell)base.Control).ToolTipText = null;
                return false;
            }
            // CALC_FUNC is read without a null check, so it must exist for the channel. ON hides
            // the tooltip.
            var calcold = GetController("CALC_FUNC", Param.Channel);
            val = calcold.Param._Param;
            if (val == "ON")
            {
                ((System.Windows.Forms.DataGridViewCell)base.Control).ToolTipText = null;
                return false;
            }
            // When the tooltip is allowed the cell is also unlocked, so Init doubles as an enable
            // step.
            base.Control.Enabled = true;
            ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = false;
            return true;
        }
    }

}
