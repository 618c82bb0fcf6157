/*
 * Sets only the lower bound, a fixed local date given as file time.
 */
using System;

namespace SettingWindow
{
	class LimitTrigDate : Component.Limit
	{
		public LimitTrigDate()
		{
			lower = (decimal)(DateTime.Parse("2005/01/01 00:00:00").ToFileTime());
		}
	}
}
