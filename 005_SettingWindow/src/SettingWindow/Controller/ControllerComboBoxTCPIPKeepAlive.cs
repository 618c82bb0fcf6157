/*
 * Keep-alive combo box for TCP/IP. It holds a ParamTCPIPKeepAlive and subscribes to the IF
 * manager's KEEPA controller; if that manager is missing, null is passed to Subscribe.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxTCPIPKeepAlive:ControllerCombo
    {
        public ControllerComboBoxTCPIPKeepAlive(Control control, Channel ch = null) : base(control,ch)
        {
            Param = new ParamTCPIPKeepAlive(Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("KEEPA"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("KEEPA"));
        }
    }
}
