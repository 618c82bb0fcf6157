/*
 * Bounds the WLAN password setting to 8 through 64.
 */
namespace SettingWindow
{
	class LimitWLANPassword : Component.Limit
	{
		public LimitWLANPassword()
		{
			upper = 64;
			lower = 8;
		}
	}
}
