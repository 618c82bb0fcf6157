/*
 * Builds span bounds for analog channels from the amplifier range: an upper and a lower bound plus
 * a min value, which the EU and trigger classes do not set. LimitAnalog.CreateLimit picks the DC,
 * Celsius, Fahrenheit or RH override here, and each returns a new range class that inherits the
 * factory itself. DC bounds sit 10% beyond the nominal range and min is 1% of it, so "1V" gives
 * ±1.1 with min 0.01. Temperature bounds equal the range and min is 2.5% of it. Unlisted ranges
 * get LimitSpanRange, with every value 0.
 */
namespace SettingWindow
{
    public class LimitSpanAnalog : LimitAnalog
    {
        /// <summary>
        /// Unlike the EU factory, each millivolt range has its own class; the 20V, 50V and 100V
        /// classes inherit their millivolt counterparts' numbers.
        /// </summary>
        public override Component.Limit CreateLimitByRangeDC(string range)
        {
            switch (range)
            {
                case "20MV":
                    return new LimitSpanRangeDC20MV();
                case "50MV":
                    return new LimitSpanRangeDC50MV();
                case "100MV":
                    return new LimitSpanRangeDC100MV();
                case "200MV":
                    return new LimitSpanRangeDC200MV();
                case "500MV":
                    return new LimitSpanRangeDC500MV();
                case "1V":
                    return new LimitSpanRangeDC1V();
                case "2V":
                    return new LimitSpanRangeDC2V();
                case "5V":
				// "1-5V" is bounded like "5V": ±5.5 with min 0.05.
				case "1-5V":
					return new LimitSpanRangeDC5V();
                case "10V":
                    return new LimitSpanRangeDC10V();
                case "20V":
                    return new LimitSpanRangeDC20V();
                case "50V":
                    return new LimitSpanRangeDC50V();
                case "100V":
                    return new LimitSpanRangeDC100V();
                // Null or unknown range strings fall through to LimitSpanRange, with all values
                // zero.
                default:
                    return new LimitSpanRange();
            }
        }
		/// <summary>
		/// Celsius keys are "100", "500" and "2000"; min steps through 2.5, 12.5 and 50.0, each
		/// 2.5% of its key.
		/// </summary>
		public override Component.Limit CreateLimitByRangeCels(string range)
		{
			switch(range)
			{
				case "100":
					return new LimitSpanRangeTEMP100();
				case "500":
					return new LimitSpanRangeTEMP500();
				case "2000":
					return new LimitSpanRangeTEMP2000();
				default:
					return new LimitSpanRange();
			}
		}
		/// <summary>
		/// Fahrenheit reuses the Celsius keys and the same min values but returns bounds in
		/// Fahrenheit figures; for example, "100" gives -148 to +212.
		/// </summary>
		public override Component.Limit CreateLimitByRangeFahr(string range)
		{
			switch(range)
			{
				case "100":
					return new LimitSpanRangeTEMP150();
				case "500":
					return new LimitSpanRangeTEMP750();
				case "2000":
					return new LimitSpanRangeTEMP3000();
				default:
					return new LimitSpanRange();
			}
		}
		/// <summary>
		/// RH always gets ±110 with min 1, the same numbers as the 100MV range, whatever the range
		/// setting.
		/// </summary>
		public override Component.Limit CreateLimitRH()
		{
			return new LimitSpanRangeRH();
		}
	}
    /// <summary>
    /// Base for every concrete span range; its constructor runs first and zeroes all three values,
    /// so a subclass that leaves min unset keeps 0.
    /// </summary>
    public class LimitSpanRange : LimitSpanAnalog
    {
        public LimitSpanRange()
        {
            upper = 0;
            lower = 0;
            min = 0;
        }
    }
    /// <summary>
    /// Bounds are 110% of the 20 mV range and min is 1% of it, giving 22.000 and 0.200; the
    /// literal's digits set the decimal's scale, here three.
    /// </summary>
    public class LimitSpanRangeDC20MV : LimitSpanRange
    {
        public LimitSpanRangeDC20MV()
        {
            // Each literal passes through ReplacePeriodToCommaByOSLang before decimal.Parse, which
            // reads with the current culture's separators.
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+22.000"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-22.000"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("0.200"));
        }
    }
    public class LimitSpanRangeDC50MV : LimitSpanRange
    {
        public LimitSpanRangeDC50MV()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+55.00"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-55.00"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("0.50"));
        }
    }
    public class LimitSpanRangeDC100MV : LimitSpanRange
    {
        public LimitSpanRangeDC100MV()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+110.00"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-110.00"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("1.00"));
        }
    }
    public class LimitSpanRangeDC200MV : LimitSpanRange
    {
        public LimitSpanRangeDC200MV()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+220.00"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-220.00"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("2.00"));
        }
    }
    public class LimitSpanRangeDC500MV : LimitSpanRange
    {
        public LimitSpanRangeDC500MV()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+550.0"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-550.0"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("5.0"));
        }
    }
    public class LimitSpanRangeDC1V : LimitSpanRange
    {
        public LimitSpanRangeDC1V()
        {
            // From 1V the figures are in volts: ±1.1 with min 0.01, at four fractional digits.
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+1.1000"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-1.1000"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("0.0100"));
        }
    }
    public class LimitSpanRangeDC2V : LimitSpanRange
    {
        public LimitSpanRangeDC2V()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+2.2000"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-2.2000"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("0.0200"));
        }
    }
    public class LimitSpanRangeDC5V : LimitSpanRange
    {
        public LimitSpanRangeDC5V()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+5.500"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-5.500"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("0.050"));
        }
    }
    public class LimitSpanRangeDC10V : LimitSpanRange
    {
        public LimitSpanRangeDC10V()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+11.000"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-11.000"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("0.100"));
        }
    }
    /// <summary>
    /// Empty body: constructing it runs LimitSpanRange and then LimitSpanRangeDC20MV, so 20V gets
    /// ±22.000 with min 0.200.
    /// </summary>
    public class LimitSpanRangeDC20V : LimitSpanRangeDC20MV
    {

    }
    /// <summary>
    /// Same pattern: 50V takes ±55.00 with min 0.50 from the 50 mV class.
    /// </summary>
    public class LimitSpanRangeDC50V : LimitSpanRangeDC50MV
    {

    }
    /// <summary>
    /// 100V takes ±110.00 with min 1.00 from the 100 mV class.
    /// </summary>
    public class LimitSpanRangeDC100V : LimitSpanRangeDC100MV
    {

    }
    /// <summary>
    /// Celsius "100" range: the bounds are the range itself, ±100, with min 2.5.
    /// </summary>
    public class LimitSpanRangeTEMP100 : LimitSpanRange
    {
        public LimitSpanRangeTEMP100()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+100.00"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-100.00"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("2.5"));
        }
    }
    public class LimitSpanRangeTEMP500 : LimitSpanRange
    {
        public LimitSpanRangeTEMP500()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+500.00"));
            // The lower bound is -273 instead of -500; min 12.5 is 2.5% of 500.
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-273.00"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("12.5"));
        }
    }
    public class LimitSpanRangeTEMP2000 : LimitSpanRange
    {
        public LimitSpanRangeTEMP2000()
        {
            // Bounds +2000.0 and -273.0 with min 50.0, each at one fractional digit.
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+2000.0"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-273.0"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("50.0"));
        }
    }
    public class LimitSpanRangeTEMP150 : LimitSpanRange
    {
        /// <summary>
        /// Fahrenheit "100": -148 to +212 is ±100 °C converted, and min stays 2.5 as on the Celsius
        /// side.
        /// </summary>
        public LimitSpanRangeTEMP150()
        {
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+212.00"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-148.00"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("2.5"));
        }
    }
    public class LimitSpanRangeTEMP750 : LimitSpanRange
	{
		public LimitSpanRangeTEMP750()
		{
			// Fahrenheit "500": +932 is 500 °C converted, with a floor of -454 and min 12.5.
			upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+932.00"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-454.00"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("12.5"));
        }
	}
	public class LimitSpanRangeTEMP3000 : LimitSpanRange
    {
        public LimitSpanRangeTEMP3000()
        {
            // Fahrenheit "2000": ceiling +3000 and floor -454, with min 50.0.
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+3000.0"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-454.0"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("50.0"));
        }
    }
    public class LimitSpanRangeRH : LimitSpanRange
    {
        public LimitSpanRangeRH()
        {
            // The RH bounds and min match LimitSpanRangeDC100MV but are set directly here, not
            // inherited.
            upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("+110.00"));
            lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("-110.00"));
            min = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang("1.00"));
        }
    }
}
