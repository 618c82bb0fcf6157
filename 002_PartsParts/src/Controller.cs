using System;

namespace Component
{
	/// <summary>
	/// ObserverExter内から呼び出す旨を促すためのインターフェース
	/// </summary>
	interface Controller
	{
		/// <summary>
		/// 機能に応じた初期化処理を行う
		/// </summary>
		/// <returns></returns>
		bool Init();

		/// <summary>
		/// 機能に応じた読み出し処理を行う
		/// </summary>
		/// <returns></returns>
		bool ReadCommand(Action<string, _DevIoManager.Result> func = null);

		/// <summary>
		/// 機能に応じた書き込み処理を行う
		/// </summary>
		/// <returns></returns>
		bool SendCommand(Action<string, _DevIoManager.Result> func = null);

		/// <summary>
		/// 機能に応じた書き込み処理を行う
		/// </summary>
		/// <returns></returns>
		bool SendCommandSendOnly();
	}
}
