/*
 * Label for the relay capacity. It is visible only when RELAYM is "RELAYC", and while visible it
 * is enabled only when RINGRELAY is "RELAY".
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelDataRelayCapa : ControllerLabel
    {
        public ControllerLabelDataRelayCapa(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        public override void Disable(string str)
        {
            var relayM = GetController("RELAYM")?.Param._Param;
            if (relayM == "RELAYC")
            {
                Control.Visible = true;
            }
            else
            {
                // When hidden, the method returns without changing Enabled, so the label keeps its
                // previous enabled state.
                Control.Visible = false;
                return;
            }
            if (GetController("RINGRELAY")?.Param._Param != "RELAY")
            {
                this.Control.Enabled = false;
                return;
            }
            this.Control.Enabled = true;
        }
    }
}
