/*
 * A ControllerCombo whose constructor repeats the base control and parameter assignments, so it
 * behaves the same way.
 */
using System.Windows.Forms;

namespace Component
{
    public class ControllerComboBoxTrig : ControllerCombo
    {

        public ControllerComboBoxTrig(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (ComboBox)control;
            Param = new ParamConcrete(Channel);
        }
    }
}
