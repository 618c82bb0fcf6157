/*
 * A label that shows the allowed range for a channel's calculation span. Init applies Disable and,
 * only when a channel is set, writes the text of its LimitCalcSpan into the label. SetParam
 * ignores device values, so the text comes only from the limit.
 */
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのLabel-アンプその他-測定範囲情報を管理するクラス
    /// </summary>
    class ControllerLabelAmpOtherLimit : ControllerLabel
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerLabelAmpOtherLimit(System.Windows.Forms.Control control,Channel ch = null) : base(control,ch)
        {
            Param = new ParamLabel(Channel);
            // The label's text is taken from this limit object, not from Param.
            Limit = new LimitCalcSpan();
        }
        /// <summary>
        /// データを初期化する
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="result">デバイスから取得した結果</param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }
        /// <summary>
        /// 初期化
        /// </summary>
        public override bool Init()
        {
            Disable("");
            // With no channel, only the enabled state is updated and the label keeps its previous
            // text.
            if (Param.Channel == null)
            {
                return true;
            }
            // SkipEvent is held on this label only while its Text is replaced.
            SkipEvent = true;
            base.Control.Text = Limit.GetLimitStr();
            SkipEvent = false;
            return true;
        }
    }
}
