/*
 * Holds two sensor-type parameters whose query and send commands are both empty, so they only keep
 * a selection and never build device commands of their own. Both take their key-to-label
 * dictionary from ParamAmpSensor. The filter variant starts on "RESET" and supplies its own
 * ordered list of labels for selection. The all variant starts on the thermocouple key "TCK".
 */
using System.Collections.Generic;

namespace SettingWindow
{
    /// <summary>
    /// センサー種類取得クエリー
    /// </summary>
    public class ParamAmpSensorFilter : ParamAmpSensor
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = "";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamAmpSensorFilter(Component.Channel ch = null) : base(ch)
        {
            // The starting key must exist in the inherited dictionary, because GetParamRange looks
            // it up first.
            _Param = "RESET";
        }

        /// <summary>
        /// パラメータ取得
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        /// <returns>パラメータ</returns>
        public override List<string> GetParamRange(Component.Channel ch = null)
        {
            // The order written here sets the list order, whatever order the dictionary holds. Any
            // key missing from the inherited dictionary makes the indexer throw
            // KeyNotFoundException.
            return new List<string>() {
                    ParamDictionary["RESET"],
                    ParamDictionary["TCK"],
                    ParamDictionary["TCJ"],
                    ParamDictionary["TCT"],
                    ParamDictionary["TCR"],
                    ParamDictionary["TCE"],
                    ParamDictionary["TCB"],
                    ParamDictionary["TCS"],
                    ParamDictionary["TCN"],
                    ParamDictionary["TCW"],
                    ParamDictionary["PT100"],
                    ParamDictionary["JPT100"],
                    ParamDictionary["PT1000"]
                };
        }
    }

    /// <summary>
    /// 全てのセンサ種類取得クエリー
    /// </summary>
    public class ParamAmpSensorAll : ParamAmpSensor
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = "";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamAmpSensorAll(Component.Channel ch = null) : base(ch)
        {
            // Starts on a real sensor key rather than on a reset entry.
            _Param = "TCK";
        }
    }
}
