using System;

namespace Component
{
	/// <summary>
	/// パラメータ初期化/再初期化機能対応版インターフェース
	/// </summary>
	public interface IObserverEx<Type> : IObserver<Type>
	{
		/// <summary>
		/// Disable and Reload take the same value type the observer receives through OnNext.
		/// </summary>
		void Disable(Type value);
		void Reload(Type value);

		/// <summary>
		/// パラメータ初期化/再初期化機能に対応させる際はif (param != null) のようなパラメータのnullチェックを書くべし
		/// </summary>
		/// <param name="value"></param>
		/// <param name="func"></param>
		/// <returns></returns>
		bool Read(Type value, Action<string, _DevIoManager.Result> func = null);
	}
}
