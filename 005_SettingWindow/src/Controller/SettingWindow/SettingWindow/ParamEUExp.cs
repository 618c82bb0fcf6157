using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// 拡張EU取得クエリー
    /// </summary>
    class ParamEUExp : ParamConcreteChannel
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"OFF", "Off"},
            {"ON", "On" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUExp(Channel ch = null) : base(ch) { }
    }
}
