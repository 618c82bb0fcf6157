/*
 * Sets bounds of 0 to 31, matching LimitFTPPass.
 */
namespace SettingWindow
{
	class LimitFTPUser : Component.Limit
	{
		public LimitFTPUser()
		{
			upper = 31;
			lower = 0;
		}
	}
}
