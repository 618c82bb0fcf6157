/*
 * A text box for the upper value of the calculation span. Init shows the stored value, formatted
 * by the decimal setting, while the CALC_SPAN controller's events are skipped, then applies
 * Disable. UpdateParam stores the typed text after comma conversion. SetParam ignores device
 * replies, and the limit object is a LimitCalcSpan.
 */
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのTextBox-アンプその他-EU(上側)を管理するクラス
    /// </summary>
    class ControllerTextBoxAmpOtherCalcSpanUpper : ControllerTextBox
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerTextBoxAmpOtherCalcSpanUpper(System.Windows.Forms.Control control,Channel ch = null) : base(control,ch)
        {
            Param = new ParamText(Channel);
            Limit = new LimitCalcSpan();
        }
        /// <summary>
        /// データを初期化する
        /// </summary>
        public override bool Init()
        {
            // SkipEvent is set on the CALC_SPAN controller, not on this box, and only for the Text
            // assignment.
            var controller = GetController("CALC_SPAN", Channel);
            controller.SkipEvent = true;
            base.Control.Text = ReplacePeriodToCommaByDecimalSetting(Param._Param);
            controller.SkipEvent = false;
            Disable("");
            return true;
        }
        /// <summary>
        /// UIのデータを更新する
        /// </summary>
        public override void UpdateParam()
        {
            // The typed text goes through ReplaceCommaToPeriod before it is stored, and no range
            // check is made here.
            Param._Param = ReplaceCommaToPeriod(base.Control.Text);
        }
        /// <summary>
        /// 受け取った文字列をデータにセットする
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="result">デバイスから取得した結果</param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }
    }
}
