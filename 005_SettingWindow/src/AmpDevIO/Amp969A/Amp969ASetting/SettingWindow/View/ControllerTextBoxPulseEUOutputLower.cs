/*
 * Pulse version of the lower output box. It is always hidden, and SetParam is empty. CreateLimit
 * builds the limit from the channel instead of from the EXP combo index the base uses.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerTextBoxPulseEUOutputLower : ControllerTextBoxEUOutputLower
	{
		public ControllerTextBoxPulseEUOutputLower(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamText(Channel);
			Limit = new LimitEUPulse();
		}

		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
		
		}
		public override void Disable(string requester)
		{
			Control.Visible = false;
		}

		public override void CreateLimit()
		{
			Limit = Limit.CreateLimit(Channel);
		}
	}
}
