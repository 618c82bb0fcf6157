using Component;

namespace SettingWindow
{
    /// <summary>
    /// 残り時間取得クエリー
    /// </summary>
    class ParamDataRelayTimeCapa : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:RELAYC?";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRelayTimeCapa(Channel ch = null) : base(ch) { }
    }
}
