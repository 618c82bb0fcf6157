/*
 * Sets fixed bounds of 1000 to 2000000 on the inherited limit.
 */
namespace SettingWindow
{
	public class LimitDataRingPoint : Component.Limit
	{
		public LimitDataRingPoint()
		{
			upper = 2000000;
			lower = 1000;
		}
	}
}
