/*
 * Holds the backup behavior setting, read with ":BACKUP:BEHA?" and written as ":BACKUP:BEHA "
 * followed by one of two keys. Each key is its own label.
 */
using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// バックアップ挙動取得
    /// </summary>
    class ParamDataBackupBehavior : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":BACKUP:BEHA?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":BACKUP:BEHA ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"COMPA", "COMPA"},
            {"ENH", "ENH" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataBackupBehavior(Channel ch = null) : base(ch)
        {
            // The key is preset to "ENH", so this value stands until another value is read or
            // chosen.
            _Param = "ENH";
        }
    }
}
