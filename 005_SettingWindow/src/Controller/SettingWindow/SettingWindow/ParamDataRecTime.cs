using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// 外部記録時間取得
    /// </summary>
    class ParamDataRecTime : ParamConcrete
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"1MS", "0.001" },
            {"2MS", "0.002" },
            {"5MS", "0.005" },
            {"10MS", "0.01" },
            {"20MS", "0.02" },
            {"50MS", "0.05" },
            {"100MS", "0.1" },
            {"125MS", "0.125" },
            {"200MS", "0.2" },
            {"250MS", "0.25" },
            {"500MS", "0.5" },
            {"1S", "1" },
            {"2S", "2" },
            {"5S", "5" },
            {"10S", "10" },
            {"20S", "20" },
            {"30S", "30" },
            {"60S", "60" },
            {"120S", "120" },
            {"300S", "300" },
            {"600S", "600" },
            {"1200S", "1200" },
            {"1800S", "1800" },
            {"3600S", "3600" },
            {"EXT", "" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRecTime(Channel ch = null) : base(ch) { }
    }
}
