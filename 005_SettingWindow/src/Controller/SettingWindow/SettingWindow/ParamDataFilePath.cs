using System;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// ファイル出力先取得
    /// </summary>
    class ParamDataFilePath : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:CAPT?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:CAPT DISK,\"{0}\"";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataFilePath(Channel ch = null) : base(ch) { }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            // Here SendCommand is a format string, not a prefix. GetParam fills the {0} inside the
            // quotes, giving :DATA:CAPT DISK,"<path>".
            return String.Format(SendCommand, GetParam());
        }
    }
}
