using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// バックアップ先取得(WLAN用)
    /// </summary>
    class ParamDataBackupDestinationWLAN : ParamDataBackupDestination
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            {"MEM", "MEM"},
            {"FTP", "FTP" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataBackupDestinationWLAN(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラク
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamDataBackupDestinationWLAN(ParamConcrete param) : base(param)
        {
        }
    }
}
