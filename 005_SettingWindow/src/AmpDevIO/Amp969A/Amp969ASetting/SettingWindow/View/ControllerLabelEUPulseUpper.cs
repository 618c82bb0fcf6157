/*
 * Pulse upper-bound label. Init calls Disable, then sets the caption to the Setting resource with
 * SkipEvent raised around the assignment.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerLabelEUPulseUpper : ControllerLabelEUUpper
	{
		public ControllerLabelEUPulseUpper(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamLabel(null);
		}

		public override bool Init()
		{
			Disable("");

			SkipEvent = true;
			Control.Text = Properties.Resources.Setting;
			SkipEvent = false;
			return true;
		}
	}
}
