/*
 * Keeps the WLAN restart label hidden: every Disable call makes it invisible, whatever the
 * requester.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelWLANRestart : ControllerLabel
    {
        public ControllerLabelWLANRestart(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(this.Channel);
        }
        public override void Disable(string requester)
        {
            Control.Visible = false;
        }
    }
}
