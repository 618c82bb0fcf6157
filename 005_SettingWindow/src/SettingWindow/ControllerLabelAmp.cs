/*
 * Read-only grid cell that shows a channel's amplifier type using the param's raw value rather
 * than a display value.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelAmp : ControllerDataGridViewText
    {
        public ControllerLabelAmp(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpType(Channel);
        }

        public override bool Init()
        {
            // SkipEvent covers the programmatic write to the cell.
            SkipEvent = true;
            SetEnableReadOnly(true);
            Control.Value = Param._Param;
            SkipEvent = false;
            return true;
        }
    }
}
