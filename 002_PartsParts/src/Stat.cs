/*
 * Two states, Stat_Freerun (0) and Stat_Recording (1); every alias shares one of these values, so
 * aliases compare equal to their base.
 */
namespace Component
{
	/// <summary>
	/// 撮影モード
	/// </summary>
	public enum Stat
	{
		Stat_Freerun = 0,
		Stat_Recording,

		// 記録していない状態の別名
		Stop = Stat_Freerun,
		ST_STOP = Stat_Freerun,
		None = Stat_Freerun,
		Normal = Stat_Freerun,
		INITIALIZE = Stat_Freerun,
		Local = Stat_Freerun,
		Loading = Stat_Freerun,
		BUSY = Stat_Freerun,
		CONFIGURING = Stat_Freerun,
		Unregist = Stat_Freerun,

		// 記録中の別名
		Rec = Stat_Recording,
		MEAS = Stat_Recording,
		Recording = Stat_Recording,
		Normal_Record = Stat_Recording,
	}
}
