/*
 * Label for the sampling interval, enabled only while the EXT controller's value is "OFF". A
 * missing EXT controller disables it.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelDataSampling : ControllerLabel
    {
        public ControllerLabelDataSampling(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            var Ext = GetController("EXT")?.Param._Param;
            if(Ext == "OFF")
            {
                this.Control.Enabled = true;
                return;
            }
            this.Control.Enabled = false;
        }
    }
}
