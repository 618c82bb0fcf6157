/*
 * Per-channel pulse slope combo. It is disabled while that channel's PULSE_INPUT is "OFF" and
 * enabled otherwise, including when that controller is missing.
 */
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxAmpPulseSlope : ControllerDataGridViewCombo
    {
        public ControllerComboBoxAmpPulseSlope(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpPulseSlope(this.Channel);
        }
        public override void Disable(string requester)
        {
            var pulseInput = GetController("PULSE_INPUT", this.Param.Channel)?.Param._Param;
            if (pulseInput == "OFF")
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);
        }
    }
}
