/*
 * Sets fixed bounds of 0 to 15 on the inherited limit.
 */
namespace SettingWindow
{
	class LimitHostName : Component.Limit
	{
		public LimitHostName()
		{
			upper = 15;
			lower = 0;
		}
	}
}
