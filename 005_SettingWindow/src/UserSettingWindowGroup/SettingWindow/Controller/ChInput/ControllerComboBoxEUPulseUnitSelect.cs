/*
 * A unit selector that uses the PULSE_UNITTYPE and PULSE_UNIT controllers. All of its behavior is
 * inherited.
 */
using Component;
using _DevIoManager;

namespace SettingWindow
{
    internal class ControllerComboBoxEUPulseUnitSelect : ControllerComboBoxEUUnitSelect
    {
        public override string unitType { get; set; } = "PULSE_UNITTYPE";
        public override string unit { get; set; } = "PULSE_UNIT";
        public ControllerComboBoxEUPulseUnitSelect(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {

        }

    }
}
