/*
 * Controller that needs no UI control and holds a ParamRemote with no channel; all behaviour comes
 * from ControllerConcrete.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerRemote : ControllerConcrete
    {
        public ControllerRemote(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamRemote(null);
        }
    }
}
