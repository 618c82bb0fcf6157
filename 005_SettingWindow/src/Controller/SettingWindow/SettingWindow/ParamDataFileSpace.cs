using Component;

namespace SettingWindow
{
    /// <summary>
    /// フォルダ空き容量取得クエリー
    /// </summary>
    class ParamDataFileSpace : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":FILE:SPACE?";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataFileSpace(Channel ch = null) : base(ch) { }
    }
}
