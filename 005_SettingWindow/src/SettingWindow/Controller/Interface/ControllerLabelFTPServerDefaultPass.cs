/*
 * Label whose Init writes the FTP server's default password text, formatted as "( ", the Default
 * resource, " : ", the value and " )". SkipEvent is raised around the write.
 */
using Component;
using es = SettingWindow.Properties.Resources;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelFTPServerDefaultPass : ControllerLabel
    {
        public ControllerLabelFTPServerDefaultPass(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        public override bool Init()
        {
            Disable("");

            SkipEvent = true;
            var defaultPass = "GLT400";
            Control.Text = "( " + es.Default + " : " + defaultPass + " )";
            SkipEvent = false;
            return true;
        }
    }
}
