/*
 * Tests how a parameter maps between keys and display texts through `ParamDictionary`, and how
 * send and query commands are built from templates. `OnOff` returns a fresh parameter set to "OFF"
 * with two entries, so each case starts from the same state.
 */
using System.Collections.Generic;
using Component;
using Xunit;

namespace Tests
{
    public class ParamTests
    {
        private static ParamConcrete OnOff() => new ParamConcrete
        {
            _Param = "OFF",
            ParamDictionary = new Dictionary<string, string> { { "ON", "On" }, { "OFF", "Off" } },
        };

        [Theory]
        [InlineData("ON", true, "ON")]
        [InlineData("OFF", false, "OFF")] // 変わらない
        [InlineData("X", false, "OFF")]   // 辞書にない
        [InlineData("", false, "OFF")]
        public void UpdateParamKeyTakesChangedKnownKeys(string key, bool ok, string param)
        {
            var p = OnOff();
            // A key is taken only if it is in the dictionary and differs from the current one.
            // Otherwise the method gives false and `_Param` stays "OFF".
            Assert.Equal(ok, p.UpdateParamKey(key));
            Assert.Equal(param, p._Param);
        }

        [Theory]
        [InlineData("On", true, "ON")]
        [InlineData("Off", false, "OFF")]
        [InlineData("x", false, "OFF")]
        [InlineData("", false, "OFF")]
        public void UpdateParamValueMapsDisplayToKey(string value, bool ok, string param)
        {
            var p = OnOff();
            // The display text is looked up in the dictionary, and its key is stored: "On" becomes
            // "ON".
            Assert.Equal(ok, p.UpdateParamValue(value));
            Assert.Equal(param, p._Param);
        }

        [Theory]
        [InlineData("ON", null, "On")]
        [InlineData("ON", "OFF", "Off")]
        [InlineData("Z", null, "")]
        public void GetParamValueShowsTheKeysText(string param, string key, string shown)
        {
            var p = OnOff();
            p._Param = param;
            // A null key shows the text for the current key, a given key shows that key's text,
            // and a key not in the dictionary shows "".
            Assert.Equal(shown, p.GetParamValue(key));
        }

        // 辞書が空: キーは何でも受け、表示はそのまま、表示からの更新はしない
        [Fact]
        public void EmptyDictionaryTakesAnyKeyButNoValue()
        {
            // No dictionary is given here, so it is empty.
            var p = new ParamConcrete();
            Assert.True(p.UpdateParamKey("abc"));
            Assert.Equal("abc", p.GetParamValue());
            Assert.False(p.UpdateParamValue("def"));
            Assert.Equal("abc", p._Param);
        }

        [Theory]
        [InlineData(0, ":DATA:SAMP ", ":DATA:SAMP?", ":DATA:SAMP 1S", ":DATA:SAMP?")]
        [InlineData(1, ":PUL:CH{0}:SLOP {1}", ":PUL:CH{0}:SLOP?", ":PUL:CH3:SLOP 1S", ":PUL:CH3:SLOP?")]
        [InlineData(2, ":TRIG:COND{0}:SOUR ", ":TRIG:COND{0}:SOUR?", ":TRIG:COND2:SOUR 1S", ":TRIG:COND2:SOUR?")]
        public void CommandsAreBuiltFromTemplates(int kind, string sendFmt, string queryFmt, string send, string query)
        {
            // The plain parameter appends the value to the send template. The channel parameter
            // fills {0} with the channel number 3 from "CH3" and {1} with the value. The trigger
            // parameter fills {0} with `cond` and appends the value, so ":TRIG:COND{0}:SOUR "
            // becomes ":TRIG:COND2:SOUR 1S".
            var p = kind == 0 ? new ParamConcrete() : kind == 1 ? new ParamConcreteChannel(new Channel("CH3")) : new ParamConcreteTrig { cond = 2 };
            p.SendCommand = sendFmt;
            p.QueryCommand = queryFmt;
            p._Param = "1S";
            Assert.Equal(send, p.GetSendCommand());
            Assert.Equal(query, p.GetQueryCommand());
        }
    }
}
