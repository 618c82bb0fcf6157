using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// 記録名種別取得
    /// </summary>
    class ParamDataNameType : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:NAME?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:NAME ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"AUTO", SettingWindow.Properties.Resources.Auto},
            {"USER", SettingWindow.Properties.Resources.User },
            {"SERI", SettingWindow.Properties.Resources.Seri},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataNameType(Channel ch = null) : base(ch) { }
    }
}
