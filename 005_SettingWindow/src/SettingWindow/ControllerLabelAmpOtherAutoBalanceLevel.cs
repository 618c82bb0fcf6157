/*
 * A label that shows a channel's automatic balance level, plus a variant that only holds the
 * value. The label reads the level through ReadCommand, and SetParam strips the leading token.
 * Init shows the value with decimal formatting, and Disable turns the label off for TEMP input or
 * when CALC_FUNC is ON. The Param variant keeps the read and SetParam path, but its Init, Disable
 * and Subscribes do nothing, so it only stores the value read.
 */
using System;
using System.Collections.Generic;

using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのLabel-アンプその他-AutoBalanceLevelを管理するクラス
    /// </summary>
    public class ControllerLabelAmpOtherAutoBalanceLevel : ControllerLabel
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerLabelAmpOtherAutoBalanceLevel(System.Windows.Forms.Control control,Channel ch = null) : base(control,ch)
        {
            Param = new ParamAmpOtherAutoBalanceLevel(Channel);
        }
        /// <summary>
        /// データを初期化する
        /// </summary>
        public override bool Init()
        {
            // SkipEvent is held on this controller only during the Text assignment and is released
            // before Disable runs.
            SkipEvent = true;
            base.Control.Text = ReplacePeriodToCommaByDecimalSetting(Param._Param);
            SkipEvent = false;
            Disable("");
            return true;
        }
        /// <summary>
        /// デバイスから値を取得する
        /// </summary>
        /// <param name="requester">要求元</param>
        /// <param name="func">通信成功すれば実行する処理</param>
        /// <returns>true:成功 false:失敗</returns>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            // func is not used; the result of ReadCommand is returned.
            return base.ReadCommand();
        }
        /// <summary>
        /// 受け取った文字列をデータにセットする
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="result">デバイスから取得した結果</param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed result shows the connection error and keeps the old level. A null result
            // continues.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            // Everything up to and including the first space is dropped, so "X 0.25" becomes
            // "0.25". A reply with no space is stored whole.
            int index = str.IndexOf(" ");
            if (index != -1)
            {
                str = str.Substring(index + 1);
            }
            Param._Param = str;
        }
        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="str">無効化する値</param>
        public override void Disable(string str)
        {
            var aMPControllerManager = ControllerManager.GetControllerManager("AMP");
            // Unlike the other balance labels, INPUT is looked up with this label's own Channel
            // rather than the CH controller's.
            var input = (ControllerConcrete)aMPControllerManager?.GetController("INPUT", Channel);
            var param = input?.Param._Param;
            // TEMP disables the label. Otherwise it is enabled unless CALC_FUNC is ON, and a
            // missing CALC_FUNC leaves it enabled.
            if (param == "TEMP")
            {
                base.Control.Enabled = false;
            }
            else
            {
                base.Control.Enabled = true;
                var calcfunc = GetController("CALC_FUNC", Channel);
                param = calcfunc?.Param._Param;
                if (param == "ON")
                {
                    base.Control.Enabled = false;
                }
                else
                {
                    base.Control.Enabled = true;
                }
            }
        }
    }
    /// <summary>
    /// コントローラのLabel-アンプその他-AutoBalanceLevelを管理するクラス
    /// </summary>
    public class ControllerLabelAmpOtherAutoBalanceLevelParam : ControllerLabelAmpOtherAutoBalanceLevel
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerLabelAmpOtherAutoBalanceLevelParam(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            // A fresh parameter of the same type replaces the one the base constructor created.
            Param = new ParamAmpOtherAutoBalanceLevel(Channel);
        }
        /// <summary>
        /// 他のコントローラの後にこのメソッドを実行する
        /// </summary>
        /// <param name="controlllist"></param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }
        /// <summary>
        /// コントローラを初期化する
        /// </summary>
        public override bool Init()
        {
            // No display or enable step runs here; the value only changes through SetParam.
            return true;
        }
        /// <summary>
        /// デバイスから値を取得する
        /// </summary>
        /// <param name="requester">要求元</param>
        /// <param name="func">通信成功すれば実行する処理</param>
        /// <returns>true:成功 false:失敗</returns>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            // This calls the same ReadCommand as the base class, and func is ignored.
            return base.ReadCommand();
        }
        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="str">無効化する値</param>
        public override void Disable(string str)
        {

        }
    }
}
