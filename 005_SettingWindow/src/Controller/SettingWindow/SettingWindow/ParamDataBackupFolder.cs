/*
 * Holds the backup folder name and has no query command. It builds the same
 * destination-plus-folder command from the folder side. The destination key is taken from the
 * controller registered under "BACKUPDEST".
 */
using System;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// バックアップ先BOX取得
    /// </summary>
    class ParamDataBackupFolder : ParamConcrete
    {
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":BACKUP:DEST ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataBackupFolder(Channel ch = null) : base(ch) { }

        /// <summary>
        /// パラメータ取得
        /// </summary>
        /// <returns>パラメータ</returns>
        public override string GetParam()
        {
            // Wraps the stored value in double quotes, so DATA becomes "DATA".
            return String.Format("\"{0}\"", _Param);
        }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            //バックアップ先取得
            ControllerConcrete controllerDest = (ControllerConcrete)GetControllerManagerObject().GetController("BACKUPDEST");

            // Uses the destination's raw _Param rather than its GetParam. With FTP and DATA this
            // gives :BACKUP:DEST FTP,"DATA".
            return String.Format("{0}{1},{2}", SendCommand, controllerDest.Param._Param, GetParam());
        }
    }
}
