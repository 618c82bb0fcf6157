/*
 * One log row: the time is formatted as text and the message for the code is looked up in the
 * error table, or in the warning table if the error table lacks that key.
 */
using System;

namespace ErrorLogWindow
{
	/// <summary>
	/// エラーログの1行（日時、コード、コードのメッセージ）
	/// </summary>
	public class ListErrLog
	{
		public string DATE { get; }
		public string CODE { get; }
		public string MSG { get; }

		public ListErrLog(DateTime time, string code)
		{
			// HH is the 24-hour clock, so 2:05:09 pm becomes "14:05:09".
			DATE = time.ToString("yyyy/MM/dd HH:mm:ss");
			CODE = code;
			var errorCode = new ParamStatErrorCode();
			MSG = errorCode.ParamDictionary.ContainsKey(code) ? errorCode.GetParamValue(code) : new ParamStatWarningCode().GetParamValue(code);
		}
	}
}
