/*
 * Sets fixed bounds of 0 to 8 on the inherited limit.
 */
namespace SettingWindow
{
	public class LimitEUUnit : Component.Limit
	{
		public LimitEUUnit()
		{
			upper = 8;
			lower = 0;
		}
	}
}
