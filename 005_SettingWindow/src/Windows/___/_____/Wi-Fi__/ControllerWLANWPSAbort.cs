using System.Windows.Forms;
using Component;
using Component.Event;

namespace SettingWindow
{
    class ControllerWLANWPSAbort : ControllerConcrete
    {
        public ControllerWLANWPSAbort(Control control, Channel ch = null)
            : base(control, ch)
        {
            Param = new ParamWLANWPSAbort(Channel);
        }
    }
}
