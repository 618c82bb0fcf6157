/*
 * Read-only grid cells for a channel's label. ControllerLabelAmpCh writes the label param's
 * display value into the cell on Init. ControllerLabelAmpChFilter reuses it, but its DisableRecord
 * does nothing.
 */
using Component;
using System.Windows.Forms;
namespace SettingWindow
{
    public class ControllerLabelAmpCh : ControllerDataGridViewLabel
    {
        public ControllerLabelAmpCh(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        public override bool Init()
        {
            SkipEvent = true;
            SetEnableReadOnly(true);
            Control.Value = Param.GetParamValue();
            SkipEvent = false;
            return true;
        }
        /// <summary>
        /// Only forwards to the base, so setting this label behaves like any grid label.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            base.SetParam(str, result);
        }

    }
    public class ControllerLabelAmpChFilter : ControllerLabelAmpCh
    {
        public ControllerLabelAmpChFilter(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// Left empty, so this filter cell is never affected by DisableRecord.
        /// </summary>
        public override void DisableRecord()
        {
        }
    }
}
