/*
 * Sets bounds of 0 to 255, the range of one byte.
 */
namespace SettingWindow
{
	public class LimitIFAddress : Component.Limit
	{
		public LimitIFAddress()
		{
			upper = 255;
			lower = 0;
		}
	}
}
