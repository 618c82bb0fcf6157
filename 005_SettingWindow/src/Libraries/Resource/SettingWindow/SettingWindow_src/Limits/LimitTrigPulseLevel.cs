/*
 * Bounds the pulse trigger level to 0 through 500000000.
 */
namespace SettingWindow
{
	public class LimitTrigPulseLevel : Component.Limit
	{
		public LimitTrigPulseLevel()
		{
			upper = 500000000;
			lower = 0;
		}
	}
}
