/*
 * Two tables that map a code to its message, used by ListErrLog, which checks the error table
 * first. The error table holds 101–105 and 132, and the warning table holds 151 and 152.
 */
using System.Collections.Generic;
using Component;

namespace ErrorLogWindow
{
	/// <summary>
	/// 本体のエラーコード（101以上）とメッセージ
	/// </summary>
	public class ParamStatErrorCode : ParamConcrete
	{
		/// <summary>
		/// Keys are matched as exact strings, so "0101" or " 101" does not find "101".
		/// </summary>
		public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
		{
			["101"] = "Internal memory error",
			["102"] = "SD card not inserted",
			["103"] = "SD card error",
			["104"] = "Not enough free space",
			["105"] = "File write error",
			["132"] = "E-mail sending failed",
		};
	}

	/// <summary>
	/// 本体のワーニングコード（101以上）とメッセージ
	/// </summary>
	public class ParamStatWarningCode : ParamConcrete
	{
		public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
		{
			["151"] = "Free space is low",
			["152"] = "Clock is not set",
		};
	}
}
