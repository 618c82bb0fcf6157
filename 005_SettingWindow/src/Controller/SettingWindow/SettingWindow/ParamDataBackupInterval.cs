using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// バックアップ間隔取得
    /// </summary>
    class ParamDatabackupInterval : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":BACK:INTERV?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":BACK:INTERV ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"OFF", SettingWindow.Properties.Resources.Off },
            {"1H", SettingWindow.Properties.Resources.Backup_1hour },
            {"2H", SettingWindow.Properties.Resources.Backup_2hour },
            {"6H", SettingWindow.Properties.Resources.Backup_6hour },
            {"12H", SettingWindow.Properties.Resources.Backup_12hour },
            {"24H", SettingWindow.Properties.Resources.Backup_24hour }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDatabackupInterval(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラク
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamDatabackupInterval(ParamConcrete param) : base(param) {}
    }
}
