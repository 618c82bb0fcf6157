using Component;

namespace SettingWindow
{
    /// <summary>
    /// AC/Lineフィルターラベル用
    /// </summary>
    public class ParamLabelACLineFilter : ParamLabel
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamLabelACLineFilter(Channel ch = null) : base(ch) { }
    }
}
