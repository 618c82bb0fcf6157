/*
 * Label for the recording-time caption, enabled only while the EXT controller's value is "OFF",
 * and disabled when that controller is missing.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow {
    class ControllerLabelDataRecTimeLabel : ControllerLabel {
        public ControllerLabelDataRecTimeLabel(Control control, Channel ch = null) : base(control, ch) {
            Param = new ParamLabel(Channel);
        }
        public override void Disable(string str) {
            var Ext = GetController("EXT")?.Param._Param;
            if (Ext == "OFF") {
                Control.Enabled = true;
                return;
            }
            Control.Enabled = false;
        }
    }
}
