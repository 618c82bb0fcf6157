/*
 * Binds a combo-box control to a ParamOtherPower built from the Channel held by the
 * ControllerCombo base.
 */
using Component;
using ComponentCommand;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxOtherPower : ControllerCombo
    {
        public ControllerComboBoxOtherPower(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherPower(Channel);
        }
    }
}
