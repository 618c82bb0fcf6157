/*
 * A combo box for the channel calculation operator. Init refills the list from the parameter's
 * range, selects the parameter's current value as the text, then applies Disable.
 */
using System.Collections.Generic;
using System.Linq;

using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのComboBox-CH演算子を管理するクラス
    /// </summary>
    class ControllerComboBoxAmpOtherChCaldOpeItem : ControllerCombo
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerComboBoxAmpOtherChCaldOpeItem(System.Windows.Forms.Control control,Channel ch = null) : base(control,ch)
        {
            Param = new ParamAmpOtherChCalcOpeItem(Channel);
        }
        /// <summary>
        /// コントローラを初期化する
        /// </summary>
        public override bool Init()
        {
            // The list is cleared before AddRange, so repeated Init calls do not duplicate the
            // entries.
            base.Control.Items.Clear();
            base.Control.Items.AddRange(Param.GetParamRange().ToArray());
            // SkipEvent is set on the CALC_OPE controller, not on this one, only while the Text
            // assignment runs, and it is reset right after.
            var controller = GetController("CALC_OPE", Channel);
            controller.SkipEvent = true;
            base.Control.Text = Param.GetParamValue();
            controller.SkipEvent = false;
            Disable("");
            return true;
        }
    }
}
