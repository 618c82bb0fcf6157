/*
 * Binds a concrete controller to ParamIFConif and adds no other behaviour.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerIFConif : ControllerConcrete
    {
        public ControllerIFConif(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFConif(this.Channel);
        }
    }
}
