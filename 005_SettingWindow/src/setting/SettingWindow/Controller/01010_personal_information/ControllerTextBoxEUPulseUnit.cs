/*
 * Unit box for pulse channels. It reuses the EU unit box but enables itself only when the
 * channel's PULSE_UNITTYPE is OPTIONAL. A missing controller yields null and disables the box, and
 * the base class's TEMP input check is not applied.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerTextBoxEUPulseUnit : ControllerTextBoxEUUnit
    {
        public ControllerTextBoxEUPulseUnit(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamText(Channel);
        }
        public override void Disable(string requester)
        {
            string str;
            str = GetController("PULSE_UNITTYPE", Channel)?.Param._Param;
            if (str == "OPTIONAL")
            {
                Control.Enabled = true;
                return;
            }
            Control.Enabled = false;
        }
    }
}
