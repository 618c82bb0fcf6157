/*
 * Grid-cell combo for a pulse alarm output. It reuses the alarm output controller but bases its
 * enable state on the pulse settings. Init skips the base class's limit lookup and calculation
 * check and always sets the cell value.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxPulseAlarmOutp : ControllerComboBoxAlarmOutp
    {
        public ControllerComboBoxPulseAlarmOutp(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamPulseAlarmOutp(Channel);
        }
        public override bool Init()
        {
            Disable();

            Control.Items.Clear();
            SkipEvent = true;
            Control.Items.AddRange(Param.GetParamRange().ToArray());
            Control.Value = Param.GetParamValue();

            SkipEvent = false;
            return true;
        }
        public override void Disable(string str = "")
        {
            string amp_input = GetController("PULSE_INPUT", Channel)?.Param._Param;

            // OFF pulse input disables the cell and returns. Otherwise an OFF PULSE_MODE disables
            // it, overriding the enable just set.
            if (amp_input == "OFF")
            {
                SetEnable(false);
                return;
            }
            else
            {
                SetEnable(true);
            }
            string amp_calc_func_calc = GetController("PULSE_MODE", Channel)?.Param._Param;
            if (amp_calc_func_calc == "OFF")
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
