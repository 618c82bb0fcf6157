/*
 * Group box controller whose Disable enables the backup group only when RINGRELAY is not "RING"
 * and EXT is not "ON". A missing controller yields null, which matches neither value.
 */
using System;
using System.Windows.Forms;

using Component;

namespace SettingWindow
{
    public class ControllerDataGroupBoxDataBackup : ControllerGroupBox
    {
        public ControllerDataGroupBoxDataBackup(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        public override void Disable(string str)
        {
            String rev = GetController("RINGRELAY")?.Param._Param;
            if (rev == "RING")
            {
                Control.Enabled = false;
            }
            else
            {
                // This Enabled value is provisional, because the EXT check just below can override
                // it.
                Control.Enabled = true;
                rev = GetController("EXT")?.Param._Param;
                if (rev == "ON")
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
}
