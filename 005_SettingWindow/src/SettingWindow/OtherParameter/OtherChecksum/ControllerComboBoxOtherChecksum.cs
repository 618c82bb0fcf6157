/*
 * Binds a combo-box control to a ParamOtherChecksum built from the Channel held by the
 * ControllerCombo base.
 */
using Component;
using ComponentCommand;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxOtherChecksum : ControllerCombo
    {
        public ControllerComboBoxOtherChecksum(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherChecksum(Channel);
        }
    }
}
