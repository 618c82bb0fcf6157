/*
 * Holds the relay recording mode, either RELAYT or RELAYC. The selected key is also used as a
 * controller name. GetSendCommand looks up that controller and appends its parameter value as the
 * amount, so each mode key needs a matching registered controller.
 */
using System;
using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// リレーモード用取得クエリー
    /// </summary>
    class ParamDataRelayMode : ParamConcrete
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":DATA:RINGRELAY:RELAYM?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":DATA:RINGRELAY:RELAYM ";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"RELAYT", SettingWindow.Properties.Resources.RelayTime},
            {"RELAYC", SettingWindow.Properties.Resources.RelayCapa}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamDataRelayMode(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamDataRelayMode(ParamConcrete param) : base(param)
        {
        }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            //総容量 or 記録時間取得
            ControllerConcrete controller =(ControllerConcrete)GetControllerManagerObject().GetController(_Param);

            // When no controller is registered under the key, the cast yields null and "?." turns
            // the third field into an empty string, giving ":DATA:RINGRELAY:RELAYM RELAYC,". If
            // that controller's parameter returns 100MB instead, the result is "...RELAYM
            // RELAYC,100MB".
            return String.Format("{0}{1},{2}", SendCommand, _Param, controller?.Param.GetParam());
        }
    }
}
