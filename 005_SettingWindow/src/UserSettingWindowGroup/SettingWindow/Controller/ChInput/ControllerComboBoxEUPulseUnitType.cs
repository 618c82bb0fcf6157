/*
 * A unit-type selector that uses the PULSE_UNITSELECT and PULSE_UNIT controllers. Its empty
 * Disable drops the base TEMP hiding rule.
 */
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxEUPulseUnitType : ControllerComboBoxEUUnitType
    {
        public override string unitSelect { get; set; } = "PULSE_UNITSELECT";
        public override string unit { get; set; } = "PULSE_UNIT";

        public ControllerComboBoxEUPulseUnitType(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamEUUnitType(null);
        }

        public override void Disable(string requester)
        {
        }
    }
}
