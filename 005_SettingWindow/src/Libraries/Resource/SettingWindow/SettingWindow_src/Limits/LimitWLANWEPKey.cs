/*
 * Bounds the WEP key setting to 5 through 13.
 */
namespace SettingWindow
{
	class LimitWLANWEPKey : Component.Limit
	{
		public LimitWLANWEPKey()
		{
			upper = 13;
			lower = 5;
		}
	}
}
