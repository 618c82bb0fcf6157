/*
 * Bounds the value to 100 through 2000 and labels the limit as "( 100 to 2000 )".
 */
using System;

namespace SettingWindow
{
	public class LimitDataRelayCapa : Component.Limit
	{
		public LimitDataRelayCapa()
		{
			upper = 2000;
			lower = 100;
		}

		public override string GetLimitStr()
		{
			string limitStr = String.Format("( {0} to {1} )", lower.ToString(), upper.ToString());
			return limitStr;
		}

	}
}
