/*
 * Base analog factory: CreateLimit looks up the channel's INPUT and RANGE controllers under the
 * AMP manager and dispatches on the input value. TEMP goes to the Celsius builder when the
 * channel-less TUNIT controller under OTHER reads CELS, and to the Fahrenheit builder otherwise.
 * RH goes to CreateLimitRH, and every other input goes to the DC builder along with the range
 * string.
 */
namespace SettingWindow
{
	public class LimitAnalog : Component.Limit
	{
		public override Component.Limit CreateLimit(Component.Channel ch)
		{
			Component.ControllerConcrete input = Component.ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", ch);
			Component.ControllerConcrete range = Component.ControllerManager.GetControllerManager("AMP")?.GetController("RANGE", ch);

			switch (input.Param._Param)
			{
				case "TEMP":
					Component.ControllerConcrete tunit = Component.ControllerManager.GetControllerManager("OTHER")?.GetController("TUNIT", (Component.Channel)null);
					if(tunit.Param._Param == "CELS")
					{
						return CreateLimitByRangeCels(range.Param._Param);
					}
					else
					{
						return CreateLimitByRangeFahr(range.Param._Param);
					}
				case "RH":
					return CreateLimitRH();
				default:
					return CreateLimitByRangeDC(range.Param._Param);
			}
		}
		/// <summary>
		/// All four builders return null here; subclasses override them.
		/// </summary>
		public virtual Component.Limit CreateLimitByRangeDC(string range)
		{
			return null;
		}
		public virtual Component.Limit CreateLimitByRangeCels(string range)
		{
			return null;
		}
		public virtual Component.Limit CreateLimitByRangeFahr(string range)
		{
			return null;
		}
		public virtual Component.Limit CreateLimitRH()
		{
			return null;
		}
	}
}
