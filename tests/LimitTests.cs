/*
 * Tests how limits compare values, how decimal text is read and shown under different cultures,
 * which decimal separator the display setting picks, and the digit-only text box. `InCulture`
 * switches the thread culture only for the duration of one call, so parsing and formatting run
 * under that culture while later tests keep the original. Controllers are built with `null` and
 * given a `Limit` or `Manager` directly.
 */
using System;
using System.Globalization;
using System.Threading;
using Component;
using Xunit;

namespace Tests
{
    public class LimitTests
    {
        /// <summary>カルチャを切り替えて実行し、元に戻す</summary>
        public static T InCulture<T>(string name, Func<T> func)
        {
            // The old culture is saved so that the `finally` block can restore it even when `func`
            // throws; without this, later tests on the same thread would run under de-DE.
            var old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try { return func(); }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        /// <summary>
        /// The rows show that both bounds are inclusive whichever bound is larger. For example,
        /// upper 0 and lower 10 give the range [0, 10], so 10 passes and 10.1 fails.
        /// </summary>
        [Theory]
        [InlineData(10, 0, 10, true)]       // 上限を含む
        [InlineData(10, 0, 0, true)]        // 下限を含む
        [InlineData(10, 0, 10.0001, false)]
        [InlineData(10, 0, -0.1, false)]
        [InlineData(0, 10, 10, true)]       // 上限 < 下限: [上限, 下限]
        [InlineData(0, 10, 0, true)]
        [InlineData(0, 10, 10.1, false)]
        [InlineData(0, 10, -0.1, false)]
        public void CompareLimitIsInclusiveEitherWay(double upper, double lower, double value, bool ok)
        {
            // The bounds arrive as `double` and are cast to `decimal`, because C# attribute
            // arguments cannot be `decimal` constants.
            var c = new ControllerConcrete(null) { Limit = new Limit((decimal)upper, (decimal)lower) };
            Assert.Equal(ok, c.CompareLimit((decimal)value));
        }

        [Fact]
        public void NoLimitAcceptsAnything()
        {
            // A controller whose `Limit` was never set accepts even `decimal.MaxValue`.
            Assert.True(new ControllerConcrete(null).CompareLimit(decimal.MaxValue));
        }

        // 文字列はOSの小数点に合わせて読む（de-DE では "9.5" を 9,5 として）
        [Theory]
        [InlineData("en-US", "9.5", true)]
        [InlineData("de-DE", "9.5", true)]
        [InlineData("en-US", "abc", false)]
        public void CompareLimitParsesByOSDecimal(string culture, string text, bool ok)
        {
            var c = new ControllerConcrete(null) { Limit = new Limit(10, 0) };
            // `CompareLimit` runs inside `InCulture`, so the text is parsed under the switched
            // culture; text that is not a number gives false and does not throw.
            Assert.Equal(ok, InCulture(culture, () => c.CompareLimit(text)));
        }

        [Fact]
        public void LimitReadsAndShowsCommaDecimals()
        {
            var limit = new Limit();
            // `SetLimit` and `GetLimitStr` both run under de-DE. The string shows the lower bound
            // first, then the upper.
            Assert.Equal("0.5 to 10.5", InCulture("de-DE", () => { limit.SetLimit("10.5", "0.5"); return limit.GetLimitStr(); }));
            // This is checked after the culture is restored: the upper bound was stored as the
            // number 10.5.
            Assert.Equal(10.5m, limit.upper);
        }

        // 画面の小数点設定: "period" 以外（未設定を含む）はカンマで表示
        [Theory]
        [InlineData("period", "1.5")]
        [InlineData(null, "1,5")]
        public void DecimalSettingChoosesDisplaySeparator(string setting, string shown)
        {
            // `BuildFirst` builds a manager that carries only the decimal setting; `null` stands
            // for a setting that was never made.
            var manager = ControllerManager.Builder.Instance.SetDecimalPoint(setting).BuildFirst();
            Assert.Equal(shown, new ControllerConcrete(null) { Manager = manager }.ReplacePeriodToCommaByDecimalSetting("1.5"));
        }

        [Theory]
        [InlineData("123", true)]
        [InlineData("12a", false)]
        public void TextBoxNumAcceptsDigitsOnly(string text, bool ok)
        {
            // `CheckNum` gives false as soon as any character is not a digit.
            Assert.Equal(ok, new TextBoxNum { Text = text }.CheckNum());
        }

        [Fact]
        public void TextBoxNumRemoveStringKeepsAsciiDigits()
        {
            var box = new TextBoxNum { Text = "1a-2.3" };
            // Every character that is not an ASCII digit is removed, including '-' and '.', so
            // "1a-2.3" becomes "123".
            box.RemoveString();
            Assert.Equal("123", box.Text);
        }
    }
}
