/*
 * Sets fixed bounds of 0 to 127 on the inherited limit.
 */
namespace SettingWindow
{
	public class LimitFTPServer : Component.Limit
	{
		public LimitFTPServer()
		{
			upper = 127;
			lower = 0;
		}
	}
}
