/*
 * Bounds the SSID setting to 0 through 32.
 */
namespace SettingWindow
{
	class LimitWLANSSID : Component.Limit
	{
		public LimitWLANSSID()
		{
			upper = 32;
			lower = 0;
		}
	}
}
