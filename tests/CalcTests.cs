/*
 * Calls the EU, temperature and exponent calculators directly, with no window. Each row gives
 * fixed ranges, values or factors and compares the exact result. Culture-sensitive rows run
 * through InCulture, so parsing and formatting are checked under more than one culture.
 */
using Component;
using Xunit;
using static Tests.LimitTests;

namespace Tests
{
    public class CalcTests
    {
        [Theory]
        [InlineData("1", "1V", 20000)]   // 10000系: ÷2
        [InlineData("1", "2V", 10000)]   // 20000系: ÷1
        [InlineData("1", "5V", 4000)]    // 5000系: ÷4、指数 -1
        [InlineData("1", "1MV", 20000)]  // 補助単位 m: 指数 +3
        [InlineData("1", "500MV", 40)]
        [InlineData("1", "X", 10)]       // 不明なレンジ
        [InlineData("1.5", "1V", 30000)]
        [InlineData("0.57", "1V", 11400)] // 11399.999… は丸める
        public void CalcStrToEUOffValScalesByRange(string value, string range, long eu)
        {
            // Runs under de-DE, where a comma is the decimal separator, yet 1.5 on the 1V range
            // still gives 30000. That is 1.5 times the 20000 that value 1 gives.
            Assert.Equal(eu, InCulture("de-DE", () => new CalcEU().CalcStrToEUOffVal(value, range)));
        }

        [Theory]
        [InlineData("100", 200)]
        [InlineData("500", 40)]
        [InlineData("2000", 10)]
        [InlineData("100", 58, "0.29")] // 57.999… は丸める
        public void CalcEUTempScalesWithoutAuxUnit(string range, long eu, string value = "1")
        {
            // Temperature ranges scale without an auxiliary unit: range 100 gives 200, five times
            // the 40 of range 500 and twenty times the 10 of range 2000.
            Assert.Equal(eu, new CalcEUTemp().CalcStrToEUOffVal(value, range));
        }

        [Theory]
        [InlineData(1001, 0.5, 501)]          // 0.5 は切り上げ
        [InlineData(-3, 0.5, -2)]             // 負は 0 から離れる方へ
        [InlineData(300000, 1, 2147483644)]   // 上限を超える
        [InlineData(-100001, 1, -2147483647)]
        public void ExeEuRoundsHalfAwayAndSaturates(int data, double fct, long eu)
        {
            // With fct 1 and exponent 0, both 300000 and -100001 pass the saturation point and
            // come back as fixed bounds.
            Assert.Equal(eu, new CalcEU().exeEu(data, fct, 0));
        }

        [Theory]
        [InlineData(0, 12345, "+1.2345")]
        [InlineData(-1, 12345, "+0.1234")]  // 指数 0 未満は 10 で割って 0 に
        [InlineData(6, 5, "+500")]          // 指数 4 超は 10 倍して 4 に
        [InlineData(0, 200000, "+10.0000")] // 上限で抑える
        public void CnvDivToStrFormatsByExp(int exp, long val, string text)
        {
            // 100000 and -100000 bound the scaled value, so 200000 is clamped and printed with
            // four decimals at exponent 0.
            Assert.Equal(text, InCulture("en-US", () => new CalcEU().CnvDivToStr(1, exp, val, 100000, -100000)));
        }

        [Theory]
        [InlineData(25, 10.5)] // 10 以上は +0.5
        [InlineData(24, 9.5)]
        [InlineData(-25, -15.5)]
        public void RevEuRoundsFromTen(double data, double value)
        {
            Assert.Equal(value, new CalcEU().revEu(data, 2, 5));
        }

        [Theory]
        [InlineData(20000, 0, 10000, 0, true, 0.5, 0)]
        [InlineData(100, 100, 100, 100, true, 0.5, 50)] // 入力が同じ: 1/div
        [InlineData(100, 100, 200, 100, false, 1, 0)]
        public void GetEuFactorFitsTwoPoints(long inUp, long inLo, long outUp, long outLo, bool ok, double fct, double ofs)
        {
            var eu = new EUParam { inputUp = inUp, inputLo = inLo, outputUp = outUp, outputLo = outLo };
            double f = 0, o = 0;
            // The first row maps 0..20000 onto 0..10000, giving factor 0.5 and offset 0. With
            // equal inputs, the outcome depends on the outputs. Equal outputs succeed with 1/div,
            // which is 0.5 for div 2, and offset 50. Differing outputs fail and leave 1 and 0 in
            // the ref values.
            Assert.Equal(ok, new CalcEU().GetEuFactor(eu, 2, ref f, ref o));
            Assert.Equal(fct, f);
            Assert.Equal(ofs, o);
        }

        [Theory]
        [InlineData("+1.23", 2)]
        [InlineData("1,5", 3)]
        [InlineData("0.00001", 0)]
        [InlineData("5", 1)]      // 小数点なし: 桁数（4 まで）
        [InlineData("12345", 4)]
        public void GetEuExpFromDecimals(string text, int exp)
        {
            // Either a period or a comma is read as the separator, as the 1,5 row shows.
            Assert.Equal(exp, new CalcExp().GetEuExp(text));
        }

        [Theory]
        [InlineData("en-US", "1.5", "+0.0015|+0.015|+0.15|+1.5|+15")]
        [InlineData("de-DE", "1.5", "+0.0015|+0.015|+0.15|+1.5|+15")]
        [InlineData("en-US", "x", null)]
        public void GetExpArrayFormatsWithPeriods(string culture, string text, string expected)
        {
            var fmt = InCulture(culture, () => new CalcExp().getExpArray(text, 3));
            // A null array for unparseable text is compared as null. Otherwise the five strings
            // are joined with | so the whole array is compared at once.
            Assert.Equal(expected, fmt == null ? null : string.Join("|", fmt));
        }
    }
}
