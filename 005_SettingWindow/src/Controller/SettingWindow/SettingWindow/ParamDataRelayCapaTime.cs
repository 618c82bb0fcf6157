using Component;

namespace SettingWindow
{
    /// <summary>
    /// 残り時間取得クエリー
    /// </summary>
    class ParamDataRelayCapaTime : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:RELAYT?";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRelayCapaTime(Channel ch = null) : base(ch) { }
    }
}
