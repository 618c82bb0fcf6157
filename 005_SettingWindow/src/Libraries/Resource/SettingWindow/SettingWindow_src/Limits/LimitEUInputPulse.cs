/*
 * Fixed pulse EU bounds of 1 to 5000, parsed through the same locale helper as the analog bounds.
 */
namespace SettingWindow
{
	public class LimitEUInputPulse : LimitEUPulse
	{
		public LimitEUInputPulse()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("5000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("1"));
		}
	}
}
