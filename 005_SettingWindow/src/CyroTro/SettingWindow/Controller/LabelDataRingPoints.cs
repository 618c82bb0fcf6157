/*
 * Label for the ring point count, enabled only when the RINGRELAY controller's value is "RING". A
 * missing controller disables it.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelDataRingPoints : ControllerLabel
    {
        public ControllerLabelDataRingPoints(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        public override void Disable(string str)
        {
            var ringRelay = GetController("RINGRELAY")?.Param._Param;
            if (ringRelay == "RING")
            {
                this.Control.Enabled = true;
                return;
            }
            this.Control.Enabled = false;
        }
    }
}
