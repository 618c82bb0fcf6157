/*
 * Maps sampling-interval keys to display labels and exposes the labels as the selectable range.
 * ParamDataSample covers 10ms to 1h. The GL900 subclass replaces the dictionary with four
 * second-based entries. The GL840 subclass keeps the inherited dictionary unchanged. Both
 * subclasses call the parameterless base constructor, so their channel argument stays at its null
 * default.
 */
using System.Collections.Generic;
using System.Linq;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// サンプリング周期値/ラベル用クエリー
    /// </summary>
    public class ParamDataSample : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:SAMP?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:SAMP ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"10MS", "10ms" },
            {"20MS", "20ms" },
            {"50MS", "50ms" },
            {"100MS", "100ms" },
            {"125MS", "125ms" },
            {"200MS", "200ms" },
            {"250MS", "250ms" },
            {"500MS", "500ms" },
            {"1S", "1s" },
            {"2S", "2s" },
            {"5S", "5s" },
            {"10S", "10s" },
            {"20S", "20s" },
            {"30S", "30s" },
            {"60S", "1min" },
            {"120S", "2min" },
            {"300S", "5min" },
            {"600S", "10min" },
            {"1200S", "20min" },
            {"1800S", "30min" },
            {"3600S", "1h" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataSample(Channel ch = null) : base(ch) { }

        /// <summary>
        /// パラメータ取得
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        /// <returns>パラメータ</returns>
        public override List<string> GetParamRange(Channel ch = null)
        {
            // ParamDictionary is a virtual property, so a subclass's own dictionary is the one
            // used here. For example, GL900 yields 10sec, 20sec, 50sec and 100sec. Only labels are
            // returned, not keys, so a caller must map a chosen label back to its key. The list
            // follows the dictionary's enumeration order, which Dictionary does not formally
            // guarantee to match insertion order.
            return ParamDictionary.Values.ToList();
        }
    }

    /// <summary>
    /// GL900用サンプリング周期値/ラベル用クエリー
    /// </summary>
    public class ParamDataSampleGL900 : ParamDataSample
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"10S", "10sec" },
            {"20S", "20sec" },
            {"50S", "50sec" },
            {"100S", "100sec" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParamDataSampleGL900() : base() { }
    }


    /// <summary>
    /// GL840用サンプリング周期値/ラベル用クエリー
    /// </summary>
    public class ParamDataSampleGL840 : ParamDataSample
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParamDataSampleGL840() : base() { }

    }

}
