/*
 * Supplies trigger-level bounds per analog range, with the same key mapping as the EU input
 * factory: millivolt and volt keys of equal magnitude share a class, "1-5V" uses ±5, and unknown
 * keys fall to LimitTrigLevelInput with both bounds 0. LimitAnalog.CreateLimit chooses the DC,
 * Celsius, Fahrenheit or RH override. Every level class is itself a LimitTrigAnalogLevel, so it
 * can build further limits. No class here sets min.
 */
namespace SettingWindow
{
	public class LimitTrigAnalogLevel : LimitAnalog
	{
		/// <summary>
		/// DC levels equal the nominal range, so "10V" gives -10.000 to +10.000, without the 10%
		/// margin of the span classes.
		/// </summary>
		public override Component.Limit CreateLimitByRangeDC(string range)
		{
			switch (range)
			{
				case "1V":
					return new LimitTrigLevelDC1();
				case "2V":
					return new LimitTrigLevelDC2();
				case "5V":
				case "1-5V":
					return new LimitTrigLevelDC5();
				case "10V":
					return new LimitTrigLevelDC10();
				case "20MV":
				case "20V":
					// "20MV" lands here too, so its level bounds are ±20, the same as the 20V
					// range.
					return new LimitTrigLevelDC20();
				case "50MV":
				case "50V":
					return new LimitTrigLevelDC50();
				case "100MV":
				case "100V":
					return new LimitTrigLevelDC100();
				case "200MV":
					return new LimitTrigLevelDC200();
				case "500MV":
					return new LimitTrigLevelDC500();
				default:
					// Null or unlisted range strings get the zero-bounded fallback.
					return new LimitTrigLevelInput();
			}
		}
		/// <summary>
		/// Celsius "500" and "2000" clamp the low end at -273, while "100" is symmetric at ±100.
		/// </summary>
		public override Component.Limit CreateLimitByRangeCels(string range)
		{
			switch (range)
			{
				case "100":
					return new LimitTrigLevelTEMP100();
				case "500":
					return new LimitTrigLevelTEMP500();
				case "2000":
					return new LimitTrigLevelTEMP2000();
				default:
					return new LimitTrigLevelInput();
			}
		}
		/// <summary>
		/// Fahrenheit uses the Celsius keys: "100" maps to -148..+212, "500" to -454..+932 and
		/// "2000" to -454..+3000.
		/// </summary>
		public override Component.Limit CreateLimitByRangeFahr(string range)
		{
			switch (range)
			{
				case "100":
					return new LimitTrigLevelTEMP150();
				case "500":
					return new LimitTrigLevelTEMP750();
				case "2000":
					return new LimitTrigLevelTEMP3000();
				default:
					return new LimitTrigLevelInput();
			}
		}
		/// <summary>
		/// RH ignores the range and always yields 0 to 100.00, with no negative side.
		/// </summary>
		public override Component.Limit CreateLimitRH()
		{
			return new LimitTrigLevelRH();
		}
	}
	/// <summary>
	/// Fallback for unlisted ranges, with upper and lower both 0.
	/// </summary>
	public class LimitTrigLevelInput : LimitTrigAnalogLevel
	{
		public LimitTrigLevelInput()
		{
			upper = 0;
			lower = 0;
		}
	}
	public class LimitTrigLevelDC1 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC1()
		{
			// Each literal passes through ReplacePeriodToCommaByOSLang before decimal.Parse, which
			// reads with the current culture; the decimal keeps the literal's scale, here four
			// digits.
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+1.0000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-1.0000"));
		}
	}
	public class LimitTrigLevelDC2 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC2()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+2.0000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-2.0000"));
		}
	}
	public class LimitTrigLevelDC5 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC5()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+5.000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-5.000"));
		}
	}
	public class LimitTrigLevelDC10 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC10()
		{
			// The scale is three digits for 5V through 20V, two for 50 through 200, and one at
			// 500.
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+10.000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-10.000"));
		}
	}
	public class LimitTrigLevelDC20 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC20()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+20.000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-20.000"));
		}
	}
	public class LimitTrigLevelDC50 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC50()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+50.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-50.00"));
		}
	}
	public class LimitTrigLevelDC100 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC100()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+100.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-100.00"));
		}
	}
	public class LimitTrigLevelDC200 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC200()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+200.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-200.00"));
		}
	}
	public class LimitTrigLevelDC500 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelDC500()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+500.0"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-500.0"));
		}
	}
	public class LimitTrigLevelTEMP100 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelTEMP100()
		{
			// Temperature literals carry no fractional digits, so these bounds have scale 0,
			// unlike the EU input's "+100.00".
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+100"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-100"));
		}
	}
	public class LimitTrigLevelTEMP500 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelTEMP500()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+500"));
			// This range has the same -273 floor as the EU and span classes.
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-273"));
		}
	}
	public class LimitTrigLevelTEMP2000 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelTEMP2000()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+2000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-273"));
		}
	}
	public class LimitTrigLevelTEMP150 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelTEMP150()
		{
			// Fahrenheit "100" key: ±100 °C converted gives +212 and -148.
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+212"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-148"));
		}
	}
	public class LimitTrigLevelTEMP750 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelTEMP750()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+932"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-454"));
		}
	}
	public class LimitTrigLevelTEMP3000 : LimitTrigAnalogLevel
	{
		public LimitTrigLevelTEMP3000()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+3000"));
			// The "2000" Fahrenheit key shares the -454 floor with the "500" key.
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-454"));
		}
	}
	public class LimitTrigLevelRH : LimitTrigAnalogLevel
	{
		public LimitTrigLevelRH()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+100.00"));
			// Zero is written as "0.00" so that the lower bound has the same two-digit scale as
			// the upper.
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("0.00"));
		}
	}
}
