/*
 * Label that shows the FTP client's default port next to the port box, computed in Init from the
 * FTPC_ENCRYPT controller.
 */
using Component;
using SettingWindow.Properties;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelFTPClientDefaultPort : ControllerLabel
    {
        public ControllerLabelFTPClientDefaultPort(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);

        }
        public override bool Init()
        {
            Disable("");

            var encrypt = GetController("FTPC_ENCRYPT", null);
            SkipEvent = true;
            // IMPLICIT gives 990 and any other value gives 21. For example, OFF produces "( " +
            // Default + " : 21 )".
            var defaultPort = encrypt.Param._Param == "IMPLICIT" ? "990" : "21";
            Control.Text = "( " + Resources.Default + " : " + defaultPort + " )";
            SkipEvent = false;
            return true;
        }
    }
}
