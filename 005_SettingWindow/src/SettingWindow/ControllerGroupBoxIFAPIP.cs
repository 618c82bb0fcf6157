/*
 * Shows the AP IP group box only when INFO_OPT is exactly WLAN and the WLAN controller holds AP.
 * Any other INFO_OPT value hides it, including a combined value or no value at all. Disable
 * ignores its argument and changes visibility, not whether the box is enabled.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerGroupBoxIFAPIP : ControllerGroupBox
    {
        public ControllerGroupBoxIFAPIP(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(this.Channel);
        }
        public override void Disable(string str)
        {
            string str1 = GetController("INFO_OPT")?.Param._Param;
            if (str1 == "WLAN")
            {
                if(GetController("WLAN").Param._Param == "AP")
                {
                    Control.Visible = true;
                }
                else
                {
                    Control.Visible = false;
                }
            }
            else
            {
                Control.Visible = false;
            }
        }
    }
}
