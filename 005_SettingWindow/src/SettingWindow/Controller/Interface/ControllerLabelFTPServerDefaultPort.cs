/*
 * Server variant of the default-port label. It overrides Init to read the ENCRYPT controller
 * instead of FTPC_ENCRYPT. The rule is the same: IMPLICIT gives 990 and anything else gives 21.
 */
using Component;
using es = SettingWindow.Properties.Resources;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelFTPServerDefaultPort : ControllerLabelFTPClientDefaultPort
    {
        public ControllerLabelFTPServerDefaultPort(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);

        }
        public override bool Init()
        {
            Disable("");

            var encrypt = GetController("ENCRYPT", null);
            SkipEvent = true;
            var defaultPort = encrypt.Param._Param == "IMPLICIT" ? "990" : "21";
            Control.Text = "( " + es.Default + " : " + defaultPort + " )";
            SkipEvent = false;
            return true;
        }
    }
}
