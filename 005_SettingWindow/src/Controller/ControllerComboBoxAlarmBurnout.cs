/*
 * Binds a combo box control to a ParamAlarmBurnout parameter for an optional channel.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxAlarmBurnout : ControllerCombo
    {
        public ControllerComboBoxAlarmBurnout(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAlarmBurnout(Channel);
        }
    }
}
