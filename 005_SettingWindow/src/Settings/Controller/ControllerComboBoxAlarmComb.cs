/*
 * Combo box controller backed by ParamAlarmComb for one channel.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxAlarmComb : ControllerCombo
    {
        public ControllerComboBoxAlarmComb(Control control,Channel ch = null) : base(control, ch)
        {
            Param = new ParamAlarmComb(Channel);
        }
    }
}
