namespace Component
{
	/// <summary>
	/// 撮影モード
	/// </summary>
	public enum Stat
	{
		Stat_Freerun = 0,
		Stat_Recording
	}
}
