/*
 * Text box that displays another control's limit. A change whose str names a controller key shows
 * that controller's limit text, on this channel, in the display decimal format. An empty key
 * returns false without changing the text.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerTextBoxEULimit : ControllerTextBox
	{
		public ControllerTextBoxEULimit(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamText(Channel);
		}

		public override bool EventChange(string code, Channel ch = null, string str = "")
		{
			if (SkipEvent) return true ;
			if (str == "") return false;

			var c = GetController(str, Channel);
			Control.Text = ReplacePeriodToCommaByDecimalSetting(c?.Limit?.GetLimitStr());
			return true;
		}
	}
}
