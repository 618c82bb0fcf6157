/*
 * Pulse exponent label; Disable always hides it, whatever the requester or input type.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerLabelEUPulseExp : ControllerLabel
	{
		public ControllerLabelEUPulseExp(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamLabel(null);
		}

		public override void Disable(string requester)
		{
			Control.Visible = false;
		}
	}
}
