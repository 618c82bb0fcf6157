/*
 * CreateLimit ignores the channel and returns a new LimitEUInputPulse bounded 1 to 5000.
 */
namespace SettingWindow
{
	public class LimitEUPulse : Component.Limit
	{
		public override Component.Limit CreateLimit(Component.Channel ch)
		{
			return new LimitEUInputPulse();
		}
	}
}
