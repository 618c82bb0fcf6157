/*
 * Bounds the trigger time value to 0 through 35999999.
 */
namespace SettingWindow
{
	public class LimitTrigTime : Component.Limit
	{
		public LimitTrigTime()
		{
			upper = 35999999;
			lower = 0;
		}
	}
}
