/*
 * Controls the filter-row combo of the filter column; the name FILTER tells the base class which
 * per-channel controllers to address. It observes only ALL_EU. Its DisableRecord override has an
 * empty body, so that hook does nothing for this control.
 */
using Component;
using System.Collections.Generic;

namespace SettingWindow
{
    public class ControllerComboAmpFiltFilter : ControllerDataGridViewComboBoxFilter
    {
        public ControllerComboAmpFiltFilter(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpFilterFilter(Channel);
            name = "FILTER";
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
