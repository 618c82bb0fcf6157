/*
 * Static label for the capacity relay mode, with no device value of its own. Disable shows it only
 * when RELAYM is "RELAYC" and enables it only when RINGRELAY is "RELAY"; when enabled, it hides
 * the label again if EXT is "ON".
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelDataRelayCapaTime : ControllerLabel
    {
        public ControllerLabelDataRelayCapaTime(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /* Label */
        override public void Disable(string str = "")
        {
            String tm = GetController("RELAYM")?.Param._Param;
            if (tm == "RELAYC")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
                return;
            }

            // When RINGRELAY is not RELAY, the label stays visible but disabled and EXT is not
            // consulted.
            String rev = GetController("RINGRELAY")?.Param._Param;
            if (rev != "RELAY")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
                string ext = GetController("EXT")?.Param._Param;
                if (ext == "ON")
                {
                    Control.Visible = false;
                }
                else
                {
                    Control.Visible = true;
                }
            }
        }
    }
}
