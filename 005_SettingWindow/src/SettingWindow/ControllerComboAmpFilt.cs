/*
 * Controls one channel's filter combo cell in the amplifier grid, backed by a ParamAmpFilter for
 * that channel. It registers the shared FILTER_FILT controller as its observer. The cell stays
 * enabled unless the same channel's INPUT controller reads OFF.
 */
using System.Collections.Generic;
using Component;


namespace SettingWindow
{
    /// <summary>
    /// アンプリファイア設定FILTグリッドの値コントローラクラス
    /// </summary>
    public class ControllerComboAmpFilt : ControllerDataGridViewCombo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール<param>
        public ControllerComboAmpFilt(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpFilter(Channel);
        }

        /// <summary>
        /// コントローラ間の関連付け
        /// </summary>
        /// <param name="controlllist">このコントローラのフォームの全てのコントローラのリスト</param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Only the shared filter-row controller is registered here, with no per-channel
            // observers.
            Subscribe(GetController("FILTER_FILT"));
        }

        /// <summary>
        /// 活性化/非活性化処理
        /// </summary>
        /// <param name="requester"></param>
        public override void Disable(string requester)
        {
            // Unlike the EU button, RH input keeps this cell enabled; a missing INPUT controller
            // gives null and also enables it.
            var input = this.GetController("INPUT", Param.Channel)?.Param._Param;
            if (input == "OFF")
            {
                SetEnable(false);
            }
            else
            {
                SetEnable(true);
            }
        }
    }
}
