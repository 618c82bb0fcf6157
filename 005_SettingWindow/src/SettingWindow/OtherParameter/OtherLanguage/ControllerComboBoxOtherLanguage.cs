/*
 * Binds a combo-box control to a ParamOtherLanguage built from the Channel held by the
 * ControllerCombo base.
 */
using Component;
using ComponentCommand;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxOtherLanguage : ControllerCombo
    {
        public ControllerComboBoxOtherLanguage(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherLanguage(Channel);
        }
    }
}
