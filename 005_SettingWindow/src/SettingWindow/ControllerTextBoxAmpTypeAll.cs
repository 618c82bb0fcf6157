/*
 * Grid text cell for the all-channels amplifier type, kept disabled on every Disable call.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerTextBoxAmpTypeAll : ControllerDataGridViewText
    {
        public ControllerTextBoxAmpTypeAll(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {

        }
        public override void Disable(string requester)
        {
            SetEnable(false);
        }
    }
}
