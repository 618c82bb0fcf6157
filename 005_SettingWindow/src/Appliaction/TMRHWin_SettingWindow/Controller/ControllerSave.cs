using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerSave : ControllerConcrete
    {
        public ControllerSave(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamSave();
        }
    }
}
