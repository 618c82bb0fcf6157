/*
 * A text box for the calculation span unit. Init shows the stored unit while the CALC_SPAN
 * controller's events are skipped. UpdateParam stores the text through ConvDeg. Disable enables
 * the box only when CALC_SPAN_UNITTYPE is OPTIONAL, and CompareLimit checks the text length
 * against a LimitEUUnit.
 */
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのTextBox-アンプその他-単位を管理するクラス
    /// </summary>
    class ControllerTextBoxAmpOtherCalcSpanUnit : ControllerTextBox
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerTextBoxAmpOtherCalcSpanUnit(System.Windows.Forms.Control control,Channel ch = null) : base(control,ch)
        {
            Param = new ParamText(Channel);
            Limit = new LimitEUUnit();
        }
        /// <summary>
        /// データを初期化する
        /// </summary>
        public override bool Init()
        {
            // CALC_SPAN's SkipEvent is raised only around the Text assignment, and Disable runs
            // after it is reset.
            var controller = GetController("CALC_SPAN", Channel);
            controller.SkipEvent = true;
            base.Control.Text = Param._Param;
            controller.SkipEvent = false;
            Disable("");
            return true;
        }
        /// <summary>
        /// 受け取った文字列をデータにセットする
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="result">デバイスから取得した結果</param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }
        /// <summary>
        /// UIのデータを更新する
        /// </summary>
        public override void UpdateParam()
        {
            // The unit gets no decimal conversion; ConvDeg is applied to the typed text before it
            // is stored.
            Param._Param = ConvDeg(base.Control.Text);
        }

        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="requester">無効化する値</param>
        public override void Disable(string requester)
        {
            // Any unit type other than OPTIONAL, or a missing controller, leaves the box disabled.
            var val = GetController("CALC_SPAN_UNITTYPE", Channel)?.Param._Param;
            if(val == "OPTIONAL")
                base.Control.Enabled = true;
            else
                base.Control.Enabled = false;
        }
        /// <summary>
        /// 制限された値のミックスを比較する
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool CompareLimit(string str)
        {
            // The error mark is cleared first, so a valid entry removes an earlier error.
            SetError(false);
            // Only the length is checked, not the characters: the base CompareLimit receives
            // str.Length.
            if (!base.CompareLimit(str.Length))
            {
                SetError(true);
                return false;
            }
            isError = false;
            return true;
        }
    }
}
