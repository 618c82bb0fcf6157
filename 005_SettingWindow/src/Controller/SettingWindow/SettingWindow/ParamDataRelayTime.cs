using Component;

namespace SettingWindow
{
    /// <summary>
    /// リレー記録時の取得クエリー
    /// </summary>
    class ParamDataRelayTime : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:RINGRELAY:RELAYM?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:RINGRELAY:RELAYM RELAYT,";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRelayTime(Channel ch = null) : base(ch)
        {
            // The default relay time is 3600. Unlike the capacity class, no unit is appended to
            // the value here.
            _Param = "3600";
        }
    }
}
