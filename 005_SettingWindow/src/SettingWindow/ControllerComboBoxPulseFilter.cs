/*
 * Combo box cell for a channel's pulse filter, disabled while the same channel's PULSE_INPUT
 * controller holds OFF.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxPulseFilter : ControllerDataGridViewCombo
    {
        public ControllerComboBoxPulseFilter(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpPulseFilter(Channel);

        }
        public override void Disable(string requester)
        {
            var controller = GetController("PULSE_INPUT", Param.Channel);
            // A missing PULSE_INPUT controller gives null here, which is not OFF, so the cell
            // stays enabled.
            var param = controller?.Param._Param;

            if (param == "OFF")
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);
        }
    }
}
