/*
 * Sets bounds of 0 to 31, the same pair that LimitFTPUser uses.
 */
namespace SettingWindow
{
	class LimitFTPPass : Component.Limit
	{
		public LimitFTPPass()
		{
			upper = 31;
			lower = 0;
		}
	}
}
