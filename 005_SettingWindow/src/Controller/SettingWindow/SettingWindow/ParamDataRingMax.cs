using Component;

namespace SettingWindow
{
    /// <summary>
    /// リング記録時のパラメータ取得クエリー
    /// </summary>
    public class ParamDataRingMax : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:RINGM?";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRingMax(Channel ch = null) : base(ch) { }
    }
}
