using System;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// CD取得クエリー
    /// </summary>
    class ParamDataFileCD : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":FILE:CD?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand{ get; set; } = ":FILE:CD ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataFileCD(Channel ch = null) : base(ch) { }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            // The directory is quoted and read from _Param directly, so LOG gives :FILE:CD "LOG".
            // A GetParam override would not apply here.
            return String.Format("{0}\"{1}\"", SendCommand, _Param);
        }
    }
}
