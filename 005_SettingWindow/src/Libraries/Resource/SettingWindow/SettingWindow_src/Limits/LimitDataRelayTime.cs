/*
 * Bounds a time in seconds, 3600 to 86400, and shows the range as "( 01:00 to 24:00 )".
 */
using System;

namespace SettingWindow
{
	public class LimitDataRelayTime : Component.Limit
	{
		public LimitDataRelayTime()
		{
			upper = 86400;
			lower = 3600;
		}

		public override string GetLimitStr()
		{
			TimeSpan ts1 = new TimeSpan(0, 0, (int)lower);
			// TotalHours is used instead of the hh format so that 86400 shows as 24, not 00.
			string tslo = ((int)ts1.TotalHours).ToString("D2") + ts1.ToString(@"\:mm");

			TimeSpan ts2 = new TimeSpan(0, 0, (int)upper);
			string tsup = ((int)ts2.TotalHours).ToString("D2") + ts2.ToString(@"\:mm");

			string limitStr = String.Format("( {0} to {1} )", tslo, tsup);

			return limitStr;
		}
	}
}
