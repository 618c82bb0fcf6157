/*
 * Static label for the ring capture time. Disable enables it only when RINGRELAY is "RING" and EXT
 * is "OFF", so a missing controller or any other value disables it.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelDataRingCaptTimeLabel : ControllerLabel
    {
        public ControllerLabelDataRingCaptTimeLabel(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /* Label */
        override public void Disable(string str = "")
        {
            String rev = GetController("RINGRELAY")?.Param._Param;
            if (rev == "RING")
            {
                Control.Enabled = true;
            }
            else
            {
                Control.Enabled = false;
                // The early return leaves the label disabled without reading EXT.
                return;
            }

            rev = GetController("EXT")?.Param._Param;
            if (rev == "OFF")
            {
                Control.Enabled = true;
            }
            else
            {
                Control.Enabled = false;
            }
        }
    }
}
