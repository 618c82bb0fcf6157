/*
 * Sets bounds of 1024 to 65535, leaving out the ports below 1024 that LimitFTPPortNumber allows.
 */
namespace SettingWindow
{
	public class LimitIFPortNumber : Component.Limit
	{
		public LimitIFPortNumber()
		{
			upper = 65535;
			lower = 1024;
		}
	}
}
