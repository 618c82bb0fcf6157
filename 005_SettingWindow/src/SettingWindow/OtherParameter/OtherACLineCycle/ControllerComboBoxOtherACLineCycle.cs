/*
 * Binds a combo-box control to a ParamOtherACLineCycle built from the Channel held by the
 * ControllerCombo base.
 */
using Component;
using ComponentCommand;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxOtherACLineCycle : ControllerCombo
    {
        public ControllerComboBoxOtherACLineCycle(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherACLineCycle(Channel);
        }
    }
}
