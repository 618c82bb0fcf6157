/*
 * Reuses the confirm-and-restart combo flow for the detailed WLAN choice. It subscribes only the
 * station and other group boxes, plus the WLAN and WLAN_DETAILED controllers held by the IF
 * manager, which links this controller to that manager's controllers as well as to its own.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxWLANDetailedWLANSelect : ControllerComboBoxIFWLANSelect
    {
        public ControllerComboBoxWLANDetailedWLANSelect(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFWLANSelect(this.Channel);
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("GROUPBOX_STATION"));
            Subscribe(GetController("GROUPBOX_OTHER"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("WLAN") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("WLAN_DETAILED") as ControllerConcrete);
        }
    }
}
