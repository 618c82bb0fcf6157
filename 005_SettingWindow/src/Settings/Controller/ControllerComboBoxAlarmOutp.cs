/*
 * Grid-cell combo controller for an alarm output, filled from its parameter's range. It is turned
 * off when the amplifier input is OFF or channel calculation is ON. Init takes its limit from the
 * LIMIT controller and leaves the cell value unset while calculation is on.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxAlarmOutp : ControllerDataGridViewCombo
    {
        public ControllerComboBoxAlarmOutp(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAlarmOutp(Channel);
        }
        public override bool Init()
        {
            var controllerLimit = GetController("LIMIT", Channel);
            Limit = controllerLimit.Limit;
            Disable();

            Control.Items.Clear();
            // SkipEvent stays set while the items and value are filled, so change handlers guarded
            // by SkipEvent ignore the refill.
            SkipEvent = true;
            Control.Items.AddRange(Param.GetParamRange().ToArray());
            if (GetIsCalcOn() == false)
            {
                Control.Value = Param.GetParamValue();
            }
            
            SkipEvent = false;
            return true;
        }
        public bool GetIsCalcOn()
        {
            var controllerMath = GetController("CALC", Channel);
            // A missing CALC value counts as off, and only the exact text ON counts as on.
            if (controllerMath.Param._Param == null)
            {
                return false;
            }
            if (controllerMath.Param._Param == "ON")
            {
                return true;
            }
            return false;
        }
        public override void Disable(string str = "")
        {
            string amp_input = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", Channel)?.Param._Param;
            // OFF input disables the cell and returns. Otherwise CALC decides, which can override
            // the enable just above.
            if (amp_input == "OFF")
            {
                SetEnable(false);
                return;
            }
            else
            {
                SetEnable(true);
            }
            var calc_math = GetController("CALC", Channel)?.Param._Param;
            if (calc_math == "ON")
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
