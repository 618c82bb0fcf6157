using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// スケーリングパラメータ有効無効取得クエリー
    /// </summary>
    class ParamEUFuncParam : ParamConcreteChannel
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":SCAL:CH{0}:FUNC?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":SCAL:CH{0}:FUNC {1}";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"OFF", "false"},
            {"ON", "true" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUFuncParam(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// スケーリングパラメータ有効無効リセット用クエリー
    /// </summary>
    class ParamEUFuncParamFilter : ParamConcreteChannel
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
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"RESET", SettingWindow.Properties.Resources.Reset},
            {"ON", SettingWindow.Properties.Resources.On },
            {"OFF", SettingWindow.Properties.Resources.Off }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUFuncParamFilter(Channel ch = null) : base(ch)
        {
            // RESET is the first key and the starting value, so the reset entry is listed first
            // and selected. RESET is not a key of ParamEUFuncParam, whose dictionary has only ON
            // and OFF and maps them to true and false rather than to resource labels.
            _Param = "RESET";
        }
    }

    /// <summary>
    /// 全てのスケーリングパラメータ有効無効取得クエリー
    /// </summary>
    class ParamEUFuncParamAll : ParamEUFuncParam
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
        public ParamEUFuncParamAll(Channel ch = null) : base(ch)
        {
            // Starts at OFF, a key of the inherited dictionary whose value is false. The query and
            // send strings are blanked, so the parent's per-channel :SCAL strings are not used by
            // this class.
            _Param = "OFF";
        }
    }

    /// <summary>
    /// 数値AM出力EU値取得クエリー
    /// </summary>
    class ParamEURead : ParamConcreteChannel
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":SCAL:CH{0}:VAL?";
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEURead(Channel ch = null) : base(ch) { }
    }
}
