using Component;

namespace SettingWindow
{
    /// <summary>
    /// リング記録時のパラメータ取得クエリー
    /// </summary>
    class ParamDataRingPoint : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:RINGRELAY?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:RINGRELAY RING,";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRingPoint(Channel ch = null) : base(ch)
        {
            // The default ring point count is 1000, kept as a plain number string.
            _Param = "1000";
        }
    }
}
