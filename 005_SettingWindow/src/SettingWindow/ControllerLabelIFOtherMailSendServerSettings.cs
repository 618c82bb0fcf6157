/*
 * Decides whether the mail send server settings label is enabled. In REMOTE mode it is always
 * disabled. Otherwise it is enabled unless INFO_OPT contains WLAN and the WLAN controller holds
 * AP. Example: INFO_OPT WLAN with WLAN set to AP gives disabled, while an INFO_OPT without WLAN
 * gives enabled whatever WLAN holds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelIFOtherMailSendServerSettings : ControllerLabel
    {
        
        public ControllerLabelIFOtherMailSendServerSettings(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(this.Channel);
        }
        public override void Disable(string str)
        {
            string mode = Manager?.Mode;
            if (mode == "REMOTE")
            {
                Control.Enabled = false;
            }
            else
            {
                // INFO_OPT and WLAN are read only outside REMOTE mode, and this branch does not
                // use null-conditional access.
                string str1 = GetController("INFO_OPT").Param._Param;
                if (str1.Contains("WLAN") == false)
                {
                    Control.Enabled = true;
                }
                else
                {
                    if (GetController("WLAN").Param._Param != "AP")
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
    }
}
