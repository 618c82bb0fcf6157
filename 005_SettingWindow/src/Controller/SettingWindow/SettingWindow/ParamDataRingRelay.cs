/*
 * Holds the ring/relay recording mode: OFF, RING or RELAY. A nested ParamDataRingRelayRingpoint
 * carries a ring point count. That count is appended to the command only when the mode is RING.
 * The nested class defines no commands and only stores the value set on it.
 */
using System;
using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// リング記録用データ取得クエリー
    /// </summary>
    class ParamDataRingRelay : ParamConcrete
    {
        /// <summary>
        /// 対象リングポイント
        /// </summary>
        public ParamConcrete paramRingPoint { get; set; } = new ParamDataRingRelayRingpoint();
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:RINGRELAY?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:RINGRELAY ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"OFF", SettingWindow.Properties.Resources.Off},
            {"RING", SettingWindow.Properties.Resources.Ring },
            {"RELAY", SettingWindow.Properties.Resources.Relay},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRingRelay(Channel ch = null) : base(ch) { }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            // Every mode starts from the command plus its key, for example ":DATA:RINGRELAY OFF".
            string result = String.Format("{0}{1}", SendCommand, _Param);

            //リング記録のときはポイント数も入れる
            if (_Param != "RING") return result;
            // Only the exact, case-sensitive key "RING" reaches this line. A point value of 1000
            // gives ":DATA:RINGRELAY RING,1000". A null point value concatenates as empty, giving
            // "RING,".
            return result + "," + paramRingPoint._Param;
        }
    }

    /// <summary>
    /// リング記録時のリングポイント送信用
    /// </summary>
    public class ParamDataRingRelayRingpoint : ParamConcrete
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRingRelayRingpoint(Channel ch = null) : base(ch) { }
    }
}
