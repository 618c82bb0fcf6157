namespace Component
{
	/// <summary>
	/// 物理値を取り扱うクラスの共通インターフェース
	/// </summary>
	interface IParam
	{
	}

	/// <summary>
	/// 物理値を取り扱うクラスへ提供するインターフェース
	/// </summary>
	/// <typeparam name="Type"></typeparam>
	interface Param<Type> : IParam
	{
		/// <summary>
		/// 初期値を返す
		/// </summary>
		/// <returns></returns>
		Type _Param { get; set; }
	}
}
