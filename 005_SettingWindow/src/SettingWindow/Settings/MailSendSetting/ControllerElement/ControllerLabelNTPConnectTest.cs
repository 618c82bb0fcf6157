/*
 * Binds a label to a plain label parameter and ties its enabled state to the FUNC setting. Exact
 * OFF disables it, and any other value or a missing FUNC controller enables it.
 */
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelNTPConnectTest :Component.ControllerLabel
    {
        public ControllerLabelNTPConnectTest(Control control, Component.Channel ch = null)
            : base(control, ch)
        {
            this.Param = new Component.ParamLabel(Channel);
        }

        public override void Disable(string requester)
        {
            string param = GetController("FUNC")?.Param._Param;
            if (param == "OFF")
            {
                Control.Enabled = false;
                return;
            }
            Control.Enabled = true;
        }
    }
}
