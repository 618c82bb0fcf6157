using System.Windows.Forms;
using _DevIoManager;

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
