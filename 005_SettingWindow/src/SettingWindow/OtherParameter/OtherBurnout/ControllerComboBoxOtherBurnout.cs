/*
 * Binds a combo-box control to a ParamOtherBurnout built from the Channel held by the
 * ControllerCombo base.
 */
using Component;
using ComponentCommand;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxOtherBurnout : ControllerCombo
    {
        public ControllerComboBoxOtherBurnout(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherBurnout(Channel);
        }
    }
}
