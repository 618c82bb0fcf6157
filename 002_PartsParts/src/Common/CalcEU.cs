/*
 * Converts between typed values, raw counts and engineering units for voltage ranges. A range
 * string maps through two tables to a scale code and a decimal exponent. The code picks a divisor
 * and the exponent picks a power of ten from adFmtFact, and together they scale text to a long
 * count. GetEuFactor fits a slope and offset that exeEu applies and revEu inverts. CnvDivToStr
 * prints a count with 4 - exp decimals using the adFmt patterns from CalcExp.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Component
{
    public class CalcEU : CalcExp
    {
        /// <summary>
        /// Indexed by exp + adFmtFactOffset, so exp -3 gives 10000000, exp 0 gives 10000 and exp 7
        /// gives 0.001.
        /// </summary>
        public double[] adFmtFact = { 10000000, 1000000, 100000, 10000, 1000, 100, 10, 1, 0.1, 0.01, 0.001 };
        public readonly int adFmtFactOffset = 3;
        public Dictionary<string, double> RangetoCodeDictionary { get; set; } = new Dictionary<string, double>
        {
            { "1MV", 10000 },
            { "2MV", 20000 },
            { "5MV", 5000 },
            { "10MV", 10000 },
            { "20MV", 20000 },
            { "50MV", 5000 },
            { "100MV", 10000 },
            { "200MV", 20000 },
            { "500MV", 5000 },
            { "1V", 10000 },
            { "2V", 20000 },
            { "5V", 5000 },
            { "10V", 10000 },
            { "20V", 20000 },
            { "50V", 5000 },
            { "100V", 10000 },
            { "1-5V", 5000 },
        };
        public Dictionary<string, int> RangetoExpDictionary { get; set; } = new Dictionary<string, int>
        {
            { "1MV", -3 },
            { "2MV", -3 },
            { "5MV", -2 },
            { "10MV", -2 },
            { "20MV", -2 },
            { "50MV", -1 },
            { "100MV", -1 },
            { "200MV", -1 },
            { "500MV", 0 },
            { "1V", 0 },
            { "2V", 0 },
            { "5V", 1 },
            { "10V", 1 },
            { "20V", 1 },
            { "50V", 2 },
            { "100V", 2 },
            { "1-5V", 1 },
        };

        /// <summary>
        /// exeEu replaces results beyond eu_upper or eu_lower with eu_fs_upper or eu_fs_lower; it
        /// does not clip them to the bound.
        /// </summary>
        public readonly long eu_upper = 100000;

        public readonly long eu_lower = -100000;

        public readonly long eu_fs_upper = 2147483644;

        public readonly long eu_fs_lower = -2147483647;

        /// <summary>
        /// For "5MV" and "5", code 5000 gives div 4 and exp -2. GetAuxUnit lowers that to -3 and
        /// finds 'm', and offset 3 makes exp 1. GetFmtFact(1) is 1000, so the count is 5 * 1000 * 4
        /// = 20000.
        /// </summary>
        public virtual long CalcStrToEUOffVal(string valStr, string range)
        {
            double val = double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(valStr));
            double div = GetDivByRange(range);
            int exp = GetExpByRange(range);
            int unitCode = (int)GetCodeByRange(range);
            int auxunitCode = GetAuxUnit(unitCode, exp);
            int offset = GetExpDiff(auxunitCode);
            exp += offset;
            long eu = (long)System.Math.Round(val * GetFmtFact(exp) * div);
            return eu;
        }
        /// <summary>
        /// No range divisor is applied here: "1.5" with exp 1 gives 1500.
        /// </summary>
        public long CalcStrToEUVal(string valStr, int exp)
        {
            double val = double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(valStr));
            long eu = (long)System.Math.Round(val * GetFmtFact(exp));
            return eu;
        }

        /// <summary>
        /// Any other code, including 0 for a missing range, gives 1.0.
        /// </summary>
        public virtual double GetDivByRange(string range)
        {
            double code = GetCodeByRange(range);

            if (code.Equals(10000))
                return 2;

            else if (code.Equals(8000))
                return 2.5;

            else if (code.Equals(4000))
                return 5.0;

            else if (code.Equals(5000))
                return 4.0;

            else
                return 1.0;
        }
        public virtual double GetCodeByRange(string range)
        {
            // First throws when no key matches, so a missing range returns 0.
            try
            {
                KeyValuePair<string, double> keyValuePair = RangetoCodeDictionary.First(x => x.Key == range);
                return keyValuePair.Value;
            }
            catch
            {
                return 0;
            }

        }
        public virtual int GetExpByRange(string range)
        {
            try
            {
                KeyValuePair<string, int> keyValuePair = RangetoExpDictionary.First(x => x.Key == range);
                return keyValuePair.Value;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Codes below 10000 shift the exponent down one. The string holds three letters per
        /// prefix, so index exp + 9 picks one, and exp 0 lands on a space.
        /// </summary>
        public int GetAuxUnit(int code, int exp)
        {
            if (code < 10000)
                exp--;
            return ("nnnuuummm   kkkMMMGGG")[exp + 9];
        }

        /// <summary>
        /// Returns the power of ten that cancels the prefix letter; any other character gives 0.
        /// </summary>
        public int GetExpDiff(int c)
        {
            switch (c)
            {
                case 'n': return 9;
                case 'u': return 6;
                case 'm': return 3;
                case ' ': return 0;
                case 'k': return -3;
                case 'M': return -6;
                case 'G': return -9;
            }
            return 0;
        }

        public double GetFmtFact(int exp)
        {
            exp += adFmtFactOffset;

            if (exp < 0 || exp >= adFmtFact.Length)
                return 0;
            else
                return adFmtFact[exp];
        }

        /// <summary>
        /// Fits y = fct * x + ofs through the low and high input/output pairs, so 0..20000 mapped
        /// to -100..100 gives fct 0.01 and ofs -100. Equal input ends need equal outputs; otherwise
        /// it returns false with fct 1 and ofs 0.
        /// </summary>
        public bool GetEuFactor(EUParam eu, double div, ref double fct, ref double ofs)
        {
            fct = 1;
            ofs = 0;

            long xu = eu.inputUp;
            long yu = eu.outputUp;
            long xl = eu.inputLo;
            long yl = eu.outputLo;
            double localFct, localOfs;

            if (xu == xl)
            {
                if (yu == yl)
                {
                    localFct = 1 / div;
                    localOfs = yu - xu / div;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                localFct = (double)(yu - yl) / (double)(xu - xl);
                localOfs = ((double)xu * yl - (double)yu * (double)xl) / (xu - xl);
            }

            fct = localFct;
            ofs = localOfs;

            return true;
        }

        public long exeEu(int data, double fct, double ofs)
        {
            double dEu = fct * (double)data;
            dEu += ofs;

            // Adding or subtracting 0.5 before the truncating cast rounds half away from zero, so
            // 50.7 becomes 51 and -50.7 becomes -51.
            if (dEu >= 0)
                dEu += 0.5d;
            else
                dEu -= 0.5d;

            long lEu = (long)dEu;

            if (lEu > eu_upper || lEu > Int32.MaxValue)
                return eu_fs_upper;

            if (lEu < eu_lower || lEu < -Int32.MaxValue)
                return eu_fs_lower;

            return lEu;
        }

        /// <summary>
        /// Clamps val, fits exp into 0..4, then divides by div and by GetFmtFact(exp) so the
        /// decimals match adFmt[exp]. For example, val 12340, exp 2 and div 2 give 61.7, printed
        /// "+61.70".
        /// </summary>
        public string CnvDivToStr(double div, int exp, long val, int LimitMax, int LimitMin)
        {
            if(val > LimitMax)
            {
                val = LimitMax;
            }
            else if(val < LimitMin)
            {
                val = LimitMin;
            }
            ExpLimit(ref val, ref exp);
            string straFmt = adFmt[exp];
            double Sky = (double)val;

            Sky /= (double)div;
            Sky /= GetFmtFact(exp);
            return Sky.ToString(straFmt).Replace(" ", "");

        }

        /// <summary>
        /// adFmt only has entries 0 to 4, so val is rescaled to the nearest end.
        /// </summary>
        private void ExpLimit(ref long val, ref int exp)
        {
            if (exp < 0)
            {
                val = cnvDp(val, exp, 0);
                exp = 0;
            }
            else if (exp > 4)
            {
                val = cnvDp(val, exp, 4);
                exp = 4;
            }
        }

        /// <summary>
        /// Integer steps truncate: 123456 moved from exponent -2 to 0 becomes 1234.
        /// </summary>
        private long cnvDp(long val, int e, int exp)
        {
            long d = val;

            for (; e < exp; ++e)
                d /= 10;

            for (; e > exp; --e)
                d *= 10;

            return d;
        }
        public double rcnvEu(double data, double a, double b)
        {
            return revEu(data, a, b);
        }

        /// <summary>
        /// Inverse of exeEu. The 0.5 nudge applies only at magnitude 10 or more, and no truncation
        /// follows.
        /// </summary>
        public double revEu(double data, double fct, double ofs)
        {
            double dEu = ((data - ofs) / fct);

            if (dEu >= 0) { if (dEu >= 10) dEu += 0.5; }
            else { if (dEu <= -10) dEu -= 0.5; }

            return dEu;
        }
    }
}
