/*
 * Per-channel grid combo for the logic filter. Everything except its ParamAmpLogicFilter parameter
 * comes from ControllerDataGridViewCombo.
 */
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxAmpLogicFilter : ControllerDataGridViewCombo
    {
        public ControllerComboBoxAmpLogicFilter(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpLogicFilter(this.Channel);
        }

    }
}
