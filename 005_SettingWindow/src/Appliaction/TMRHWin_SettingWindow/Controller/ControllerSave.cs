/*
 * Binds an optional control to the save parameter and adds nothing beyond the base controller's
 * behaviour.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerSave : ControllerConcrete
    {
        public ControllerSave(Control control = null, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamSave();
        }
    }
}
