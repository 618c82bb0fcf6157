using Component;

namespace SettingWindow
{
    /// <summary>
    /// リレー記録時の取得クエリー
    /// </summary>
    class ParamDataRelayCapa : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:RINGRELAY:RELAYM?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:RINGRELAY:RELAYM RELAYC,";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRelayCapa(Channel ch = null) : base(ch)
        {
            // The default capacity of 100 is stored as a bare number without its unit.
            _Param = "100";
        }

        /// <summary>
        /// パラメータ取得
        /// </summary>
        /// <returns>パラメータ</returns>
        public override string GetParam()
        {
            // The MB unit is added only when read, so _Param stays numeric: 100 is returned as
            // 100MB.
            return _Param + "MB";
        }
    }
}
