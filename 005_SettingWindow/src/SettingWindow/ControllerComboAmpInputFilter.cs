/*
 * Controls the filter-row combo of the input column, pointing the base class at per-channel INPUT
 * controllers and holding a ParamAmpInputFilter. It observes only ALL_EU. Its empty DisableRecord
 * override makes that base hook do nothing for this control.
 */
using Component;
using System.Collections.Generic;

namespace SettingWindow
{
    public class ControllerComboAmpInputFilter : ControllerDataGridViewComboBoxFilter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール</param>
        public ControllerComboAmpInputFilter(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpInputFilter(Channel);
            name = "INPUT";
        }

        /// <summary>
        /// コントローラ間の関連付け
        /// </summary>
        /// <param name="controlllist">このコントローラのフォームの全てのコントローラのリスト</param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("ALL_EU"));
        }

        public override void DisableRecord()
        {

        }
    }
}
