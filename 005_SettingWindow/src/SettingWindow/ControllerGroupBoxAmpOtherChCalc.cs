/*
 * A group box for channel calculation that is enabled only while the CALC_FUNC setting reads ON.
 */
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのGroupBox-アンプその他-演算を管理するクラス
    /// </summary>
    class ControllerGroupBoxAmpOtherChCalc : ControllerGroupBox
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerGroupBoxAmpOtherChCalc(System.Windows.Forms.Control control,Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="str">無効化する値</param>
        public override void Disable(string str)
        {
            // CALC_FUNC is looked up with a null channel. If it is missing, param is null and the
            // box is disabled.
            var calcfunc = GetController("CALC_FUNC", null);
            var param = calcfunc?.Param._Param;
            if (param == "ON")
            {
                base.Control.Enabled = true;
            }
            else
            {
                base.Control.Enabled = false;
            }
        }
    }
}
