using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// 外部記録時のリレーモード用取得クエリー
    /// </summary>
    class ParamDataRelayModeExt : ParamDataRelayMode
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"RELAYC", SettingWindow.Properties.Resources.RelayCapa}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRelayModeExt(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamDataRelayModeExt(ParamConcrete param) : base(param)
        {
        }

    }
}
