/*
 * Pulse version of the upper input box. It uses a pulse limit, and a valid edit only stores the
 * value, without rechecking the lower box.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerTextBoxPulseEUInputUpper : ControllerTextBoxEUInputUpper
	{
		public ControllerTextBoxPulseEUInputUpper(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamText(Channel);
			Limit = new LimitEUPulse();
		}

		public override bool EventChange(string code, Channel ch = null, string str = "")
		{
			if (SkipEvent) return true;
			if (!CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(Control.Text))) return false;

			UpdateParam();
			return true;
        }
	}
}
