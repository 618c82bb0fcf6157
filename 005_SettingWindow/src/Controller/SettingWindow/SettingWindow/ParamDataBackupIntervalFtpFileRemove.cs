using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// バックアップ間隔取得（FTPファイル削除用）
    /// </summary>
    class ParamDatabackupIntervalFtpFileRemove : ParamDatabackupInterval
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"OFF", SettingWindow.Properties.Resources.Off },
            {"FILE", SettingWindow.Properties.Resources.Backup_File }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDatabackupIntervalFtpFileRemove(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラク
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamDatabackupIntervalFtpFileRemove(ParamConcrete param) : base(param) {}
    }
}
