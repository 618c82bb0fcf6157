using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// ファイル保存形式取得
    /// </summary>
    class ParamDataFormat : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:FORM?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:FORM ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"GBD", SettingWindow.Properties.Resources.GBD },
            {"CSV", SettingWindow.Properties.Resources.CSV }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataFormat(Channel ch = null) : base(ch) { }
    }
}
