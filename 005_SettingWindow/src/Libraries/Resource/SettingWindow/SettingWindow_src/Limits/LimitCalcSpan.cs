/*
 * Sets fixed span bounds of -100000 to +100000 on the inherited limit.
 */
namespace SettingWindow
{
	public class LimitCalcSpan : Component.Limit
	{
		public LimitCalcSpan()
		{
			upper = 100000;
			lower = -100000;
		}
	}
}
