/*
 * Button that opens the WLAN settings dialog, telling it whether the WLAN mode is exactly
 * "STATION". When the dialog reports a disconnect, it runs the callback of the manager behind the
 * IF view. It is disabled while WLAN is "OFF".
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonIFWLANDetailed : ControllerButton
    {
        public ControllerButtonIFWLANDetailed(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = (Button)control;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var ctrl1 = GetController("WLAN");
            bool station = false;
            // WLAN mode = station
            if (ctrl1.Param._Param == "STATION")
            {
                station = true;
            }

            WLANSettings wsform = new WLANSettings(station);
            wsform.ManagerMain = this.Manager;
            wsform.Channel = this.Channel;
            wsform.ShowDialog();
            // The cast requires Manager.View to be a ControlIF; the callback is skipped when it is
            // null.
            if (wsform.isDisConnect)
            {
                ((ControlIF)Manager.View).Manager.func?.Invoke();
            }
            return true;
        }

        public override void Disable(string requester)
        {
            string wlan = GetController("WLAN").Param?._Param;

            // Any value other than "OFF", including a null Param, enables the button.
            if (wlan == "OFF")
            {
                this.Control.Enabled = false;
                return;
            }

            this.Control.Enabled = true;
        }

    }

}
