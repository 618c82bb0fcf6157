/*
 * Adds no behavior of its own; it only binds a ParamWLANWPSAbort to the Channel the base holds.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerWLANWPSAbort : ControllerConcrete
    {
        public ControllerWLANWPSAbort(Control control = null, Channel ch = null)
            : base(control, ch)
        {
            Param = new ParamWLANWPSAbort(Channel);
        }
    }
}
