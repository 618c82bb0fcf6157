using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// 外部記録取得
    /// </summary>
    class ParamDataExternal : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:EXT?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:EXT ";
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
        public ParamDataExternal(Channel ch = null) : base(ch) { }
    }
}
