/*
 * Binds a combo box control to a ParamAlarmHold parameter for an optional channel.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxAlarmHold : ControllerCombo
    {
        public ControllerComboBoxAlarmHold(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAlarmHold(Channel);
        }
    }
}
