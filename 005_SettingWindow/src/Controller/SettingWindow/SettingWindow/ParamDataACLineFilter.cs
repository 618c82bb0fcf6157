using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// AC/Lineフィルターパラメータ取得
    /// </summary>
    class ParamDataACLineFilter : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:ACC?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:ACC ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"OFF", SettingWindow.Properties.Resources.Off },
            {"ON", SettingWindow.Properties.Resources.On }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataACLineFilter(Channel ch = null) : base(ch) { }
    }
}
