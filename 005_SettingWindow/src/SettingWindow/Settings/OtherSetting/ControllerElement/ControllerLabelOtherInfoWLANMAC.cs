/*
 * Shows a label only when the INFO_OPT value from the IF manager contains WLAN as a substring. A
 * value such as BT,WLAN shows it, while BT alone hides it; hiding uses Visible.
 */
using Component;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelOtherInfoWLANMAC : ControllerLabel
    {
        public ControllerLabelOtherInfoWLANMAC(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            var manager = ControllerManager.GetControllerManager("IF");
            var opt = manager?.GetController("INFO_OPT");
            if (opt.Param._Param.Contains("WLAN") == true)
            {
                Control.Visible = true;
                return;
            }
            Control.Visible = false;
            return;
        }

    }
}
