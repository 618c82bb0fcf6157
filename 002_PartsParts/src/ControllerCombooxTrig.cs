using System.Windows.Forms;

namespace Component
{
    public class ControllerCombooxTrig : ControllerCombo
    {

        public ControllerCombooxTrig(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (ComboBox)control;
            Param = new ParamConcrete(Channel);
        }
    }
}
