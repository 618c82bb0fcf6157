/*
 * Holds the backup destination (MEM, SD or FTP). Writing it sends the destination together with a
 * folder in one command. The folder comes from the controller registered under "BACKUPFOLDER", so
 * that controller must exist before GetSendCommand is called.
 */
using System;
using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// バックアップ先取得
    /// </summary>
    class ParamDataBackupDestination: ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":BACK:DEST?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":BACK:DEST ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"MEM", "MEM"},
            {"SD", "SD" },
            {"FTP", "FTP" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataBackupDestination(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラク
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamDataBackupDestination(ParamConcrete param) : base(param)
        {
        }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            // A registered object that is not a ControllerConcrete throws InvalidCastException
            // here. A null result casts to null, and the next line then throws
            // NullReferenceException.
            ControllerConcrete controllerFolder = (ControllerConcrete)GetControllerManagerObject().GetController("BACKUPFOLDER");

            // The folder is taken through GetParam, so any quoting is done by the folder
            // parameter. For example, "SD" with a folder result of "LOG" in quotes gives
            // :BACK:DEST SD,"LOG".
            return String.Format("{0}{1},{2}", SendCommand, _Param, controllerFolder.Param.GetParam());
        }
    }
}
