/*
 * Static label for the time relay mode. Disable hides it unless RELAYM is "RELAYT" and, when it is
 * shown, enables it only when RINGRELAY is "RELAY"; EXT is not checked here.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelDataRelayTimeCapa : ControllerLabel
    {
        public ControllerLabelDataRelayTimeCapa(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /* Label */
        override public void Disable(string str = "")
        {
            string tm = GetController("RELAYM")?.Param._Param;
            if (tm == "RELAYT")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
                // Returning here skips the enable check, so a hidden label keeps its previous
                // Enabled value.
                return;
            }

            String rev = GetController("RINGRELAY")?.Param._Param;
            if (rev != "RELAY")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
            }
        }
    }
}
