/*
 * Pulse read label that Disable always hides; its parameter is a ParamLabel bound to the channel.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerLabelPulseEURead : ControllerLabel
	{
		public ControllerLabelPulseEURead(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamLabel(Channel);
		}

		public override void Disable(string str)
		{
			Control.Visible = false;
		}
	}
}
