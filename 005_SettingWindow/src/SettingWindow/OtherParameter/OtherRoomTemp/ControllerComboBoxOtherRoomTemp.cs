/*
 * Binds a combo-box control to a ParamOtherRoomTemp built from the Channel held by the
 * ControllerCombo base.
 */
using Component;
using ComponentCommand;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxOtherRoomTemp : ControllerCombo
    {
        public ControllerComboBoxOtherRoomTemp(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherRoomTemp(Channel);
        }
    }
}
