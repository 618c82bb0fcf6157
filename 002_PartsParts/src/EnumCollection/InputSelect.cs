namespace Component
{
	/// <summary>
	/// 入力機能タイプ選択
	/// </summary>
	public enum InputSelect
	{
		/// <summary>
		/// Analog is pinned at 0, and Logic and Pulse follow as 1 and 2.
		/// </summary>
		enum_Analog = 0,
		enum_Logic,
		enum_Pulse
	}
}
