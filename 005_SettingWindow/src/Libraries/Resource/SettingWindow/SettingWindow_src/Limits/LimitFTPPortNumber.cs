/*
 * Sets bounds of 0 to 65535, the full 16-bit port range.
 */
namespace SettingWindow
{
	class LimitFTPPortNumber : Component.Limit
	{
		public LimitFTPPortNumber()
		{
			upper = 65535;
			lower = 0;
		}
	}
}
