/*
 * Pulse unit label that reuses the EU unit label's behaviour, setting its own unbound ParamLabel.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerLabelEUPulseUnit : ControllerLabelEUUnit
	{
		public ControllerLabelEUPulseUnit(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamLabel(null);
		}
	}
}
