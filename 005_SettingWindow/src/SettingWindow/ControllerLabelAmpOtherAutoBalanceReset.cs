/*
 * A label for the automatic balance reset. Init only applies Disable, which enables the label
 * unless the INPUT setting is TEMP or CALC_FUNC is ON. INPUT is read from the AMP controller
 * manager for the CH controller's channel.
 */
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのLabel-アンプその他-AutoBalanceResetを管理するクラス
    /// </summary>
    class ControllerLabelAmpOtherAutoBalanceReset : ControllerLabel
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerLabelAmpOtherAutoBalanceReset(System.Windows.Forms.Control control,Channel ch = null) : base(control,ch)
        {
            Param = new ParamLabel(Channel);
        }
        /// <summary>
        /// データを初期化する
        /// </summary>
        public override bool Init()
        {
            Disable("");
            return true;
        }
        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="str">無効化する値</param>
        public override void Disable(string str)
        {
            var aMPControllerManager = ControllerManager.GetControllerManager("AMP");
            // The CH controller supplies the channel, and INPUT is read from the AMP manager. A
            // missing manager or controller makes input null.
            var input = (ControllerConcrete)aMPControllerManager?.GetController("INPUT", GetController("CH", null).Channel);
            var param = input?.Param._Param;
            // With TEMP the label is off. Otherwise the CALC_FUNC value decides: ON disables it,
            // and anything else or a missing controller enables it.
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
}
