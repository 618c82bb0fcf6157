/*
 * Per-channel pulse EU checkbox. It subscribes the same channel's PULSE_UNIT controller.
 */
using System.Collections.Generic;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerCheckBoxAmpPulseEU : ControllerDataGridViewCheckBox
    {
        public ControllerCheckBoxAmpPulseEU(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control,ch)
        {
            this.Param = new ParamPulseEUFunc(this.Channel); 
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("PULSE_UNIT",Param.Channel));
        }
        /// <summary>
        /// Disabled only while the channel's PULSE_INPUT is "OFF". A missing PULSE_INPUT controller
        /// gives null, so the box stays enabled.
        /// </summary>
        public override void Disable(string requester)
        {
            var pulseInput = GetController("PULSE_INPUT", Param.Channel)?.Param._Param;
            if (pulseInput == "OFF")
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);
        }
    }
}
