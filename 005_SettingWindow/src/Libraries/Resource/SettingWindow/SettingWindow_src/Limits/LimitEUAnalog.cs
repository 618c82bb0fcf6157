/*
 * Supplies fixed upper and lower bounds for analog EU input values, chosen by the amplifier range
 * string. LimitAnalog.CreateLimit reads the channel's input type and range, then calls one of the
 * three overrides here; each returns a new bounds object. Every bounds class also derives from
 * LimitEUAnalog, so any of them can act as the factory. A range that is not listed falls back to
 * LimitEUInput, with both bounds 0.
 */
namespace SettingWindow
{
	public class LimitEUAnalog : LimitAnalog
	{
		/// <summary>
		/// Millivolt and volt keys with the same number share one class, so "20MV" and "20V" both
		/// yield -20 to +20; only the magnitude decides the bound.
		/// </summary>
		public override Component.Limit CreateLimitByRangeDC(string range)
		{
			switch (range)
			{
				case "1V":
					return new LimitEUInputDC1();
				case "2V":
					return new LimitEUInputDC2();
				case "5V":
				// A 1-5V range gets the full ±5 bounds of the 5V range, not 1 to 5.
				case "1-5V":
					return new LimitEUInputDC5();
				case "10V":
					return new LimitEUInputDC10();
				case "20MV":
				case "20V":
					return new LimitEUInputDC20();
				case "50MV":
				case "50V":
					return new LimitEUInputDC50();
				case "100MV":
				case "100V":
					return new LimitEUInputDC100();
				case "200MV":
					return new LimitEUInputDC200();
				case "500MV":
					return new LimitEUInputDC500();
				default:
					// Any range string that matches no case, including null, lands here.
					return new LimitEUInput();
			}
		}
		/// <summary>
		/// Celsius ranges: "100" gives -100 to +100, while "500" and "2000" stop at -273 at the low
		/// end.
		/// </summary>
		public override Component.Limit CreateLimitByRangeCels(string range)
		{
			switch(range)
			{
				case "100":
					return new LimitEUInputTEMP100();
				case "500":
					return new LimitEUInputTEMP500();
				case "2000":
					return new LimitEUInputTEMP2000();
				default:
					return new LimitEUInput();
			}
		}
		/// <summary>
		/// Fahrenheit uses the same range keys as Celsius but returns Fahrenheit classes; "100"
		/// maps to -148 to +212, which is ±100 °C converted.
		/// </summary>
		public override Component.Limit CreateLimitByRangeFahr(string range)
		{
			switch(range)
			{
				case "100":
					return new LimitEUInputTEMP150();
				case "500":
					return new LimitEUInputTEMP750();
				case "2000":
					return new LimitEUInputTEMP3000();
				default:
					return new LimitEUInput();
			}
		}
	}
	/// <summary>
	/// Fallback for unlisted ranges, with both bounds set to 0.
	/// </summary>
	public class LimitEUInput : LimitEUAnalog
	{
		public LimitEUInput()
		{
			upper = 0;
			lower = 0;
		}
	}
	public class LimitEUInputDC1 : LimitEUAnalog
	{
		public LimitEUInputDC1()
		{
			// decimal.Parse reads with the current culture, so each literal first passes through
			// ReplacePeriodToCommaByOSLang; the decimal keeps the literal's scale, so "+1.0000"
			// holds four fractional digits.
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+1.0000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-1.0000"));
		}
	}
	public class LimitEUInputDC2 : LimitEUAnalog
	{
		public LimitEUInputDC2()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+2.0000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-2.0000"));
		}
	}
	public class LimitEUInputDC5 : LimitEUAnalog
	{
		public LimitEUInputDC5()
		{
			// From here the scale drops to three digits, then to two from 50V and to one at 500MV,
			// so editing a literal's digits changes how the bound prints.
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+5.000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-5.000"));
		}
	}
	public class LimitEUInputDC10 : LimitEUAnalog
	{
		public LimitEUInputDC10()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+10.000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-10.000"));
		}
	}
	public class LimitEUInputDC20 : LimitEUAnalog
	{
		public LimitEUInputDC20()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+20.000"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-20.000"));
		}
	}
	public class LimitEUInputDC50 : LimitEUAnalog
	{
		public LimitEUInputDC50()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+50.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-50.00"));
		}
	}
	public class LimitEUInputDC100 : LimitEUAnalog
	{
		public LimitEUInputDC100()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+100.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-100.00"));
		}
	}
	public class LimitEUInputDC200 : LimitEUAnalog
	{
		public LimitEUInputDC200()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+200.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-200.00"));
		}
	}
	public class LimitEUInputDC500 : LimitEUAnalog
	{
		public LimitEUInputDC500()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+500.0"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-500.0"));
		}
	}
	public class LimitEUInputTEMP100 : LimitEUAnalog
	{
		public LimitEUInputTEMP100()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+100.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-100.00"));
		}
	}
	public class LimitEUInputTEMP500 : LimitEUAnalog
	{
		public LimitEUInputTEMP500()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+500.00"));
			// The lower bound is -273 rather than -500, so this range is not symmetric.
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-273.00"));
		}
	}
	public class LimitEUInputTEMP2000 : LimitEUAnalog
	{
		public LimitEUInputTEMP2000()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+2000.0"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-273.0"));
		}
	}
	public class LimitEUInputTEMP150 : LimitEUAnalog
	{
		public LimitEUInputTEMP150()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+212.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-148.00"));
		}
	}
	public class LimitEUInputTEMP750 : LimitEUAnalog
	{
		public LimitEUInputTEMP750()
		{
			// Reached through the Fahrenheit "500" key; its floor of -454 is shared with the class
			// for the "2000" key below.
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+932.00"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-454.00"));
		}
	}
	public class LimitEUInputTEMP3000 : LimitEUAnalog
	{
		public LimitEUInputTEMP3000()
		{
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+3000.0"));
			lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-454.0"));
		}
	}
}
