/*
 * Reuses the CalcEU conversions with its own temperature range tables. The overridden lookups feed
 * GetDivByRange and CalcStrToEUOffVal, and inherited methods that call the virtual lookups also
 * see these tables.
 */
using System.Collections.Generic;
using System.Linq;
namespace Component
{
    public class CalcEUTemp : CalcEU
    {

        public Dictionary<string, double> RangetoCodeDictionaryTempCels { get; set; } = new Dictionary<string, double>
        {
            { "100", 10000 },
            { "500", 50000 },
            { "2000", 20000 },
        };

        public Dictionary<string, int> RangetoExpDictionaryTempCels { get; set; } = new Dictionary<string, int>
        {
            { "100", 2  },
            { "500", 2  },
            { "2000", 3 },
        };

        /// <summary>
        /// Unlike the base version, code 8000 falls through to 1, and code 50000 divides by 0.4.
        /// </summary>
        public override double GetDivByRange(string range)
        {
            double code = GetCodeByRange(range);

            if (code.Equals(10000))
                return 2;

            else if (code.Equals(4000))
                return 5.0;

            else if (code.Equals(5000))
                return 4.0;

            else if (code.Equals(50000))
                return 0.4;

            else if (code.Equals(10500) || code.Equals(12000))
                return 1;

            else
                return 1;
        }
        public override double GetCodeByRange(string range)
        {
            // A range missing from the temperature table returns 0, which GetDivByRange maps to 1.
            try
            {
                KeyValuePair<string, double> keyValuePair = RangetoCodeDictionaryTempCels.First(x => x.Key == range);
                return keyValuePair.Value;
            }
            catch
            {
                return 0;
            }
        }

        public override int GetExpByRange(string range)
        {
            try
            {
                KeyValuePair<string, int> keyValuePair = RangetoExpDictionaryTempCels.First(x => x.Key == range);
                return keyValuePair.Value;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Skips the prefix adjustment of the base version. Every listed range scales full scale to
        /// 20000: "100" gives 100*100*2, "500" gives 500*100*0.4, and "2000" gives 2000*10*1.
        /// </summary>
        public override long CalcStrToEUOffVal(string valStr, string range)
        {
            double val = double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(valStr));
            double div = GetDivByRange(range);
            int exp = GetExpByRange(range);

            long eu = (long)System.Math.Round(val * GetFmtFact(exp) * div);
            return eu;

        }
    }

}
