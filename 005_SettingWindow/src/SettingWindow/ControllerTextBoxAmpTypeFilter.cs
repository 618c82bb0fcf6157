/*
 * Amplifier type filter built on the combo box filter. With name AMP, its list comes from the
 * per-channel AMP controllers' values. Its Subscribes passes only ALL_EU to Subscribe.
 */
using Component;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerTextBoxAmpTypeFilter : ControllerDataGridViewComboBoxFilter
    {
        public ControllerTextBoxAmpTypeFilter(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpTypeFilter(Channel);
            name = "AMP";
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("ALL_EU"));
        }

        /// <summary>
        /// Left empty, so this filter cell is never affected by DisableRecord.
        /// </summary>
        public override void DisableRecord()
        {
        }
    }
}
