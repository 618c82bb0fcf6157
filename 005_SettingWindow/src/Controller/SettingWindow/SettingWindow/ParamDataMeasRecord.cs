using Component;

namespace SettingWindow
{
    /// <summary>
    /// ボタン長押し待受パラメータ取得クエリー
    /// </summary>
    class ParamDataMeasRecord : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":MEAS:OUTP:RECORD?";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataMeasRecord(Channel ch = null) : base(ch) { }
    }
}
