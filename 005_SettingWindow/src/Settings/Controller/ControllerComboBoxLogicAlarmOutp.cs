/*
 * Grid-cell combo for a logic alarm output, enabled unless the channel's LOGIC_MODE is OFF.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxLogicAlarmOutp : ControllerDataGridViewCombo
    {
        public ControllerComboBoxLogicAlarmOutp(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLogicAlarmOutp(Channel);
        }
        public override void Disable(string str)
        {
            var val = GetController("LOGIC_MODE", Channel)?.Param._Param;
            // Any other value, including the null from a missing controller, leaves the cell
            // enabled.
            if (val == "OFF")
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
