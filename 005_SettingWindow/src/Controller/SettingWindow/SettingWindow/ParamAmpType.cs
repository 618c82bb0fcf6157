/*
 * Defines per-channel measurement-mode parameters. ParamAmpType reads the mode with
 * ":AMP:CH{0}:TYP?", where {0} is filled with the channel. Its four mode codes map to themselves
 * as labels. ParamAmpTypeFilter has empty commands and adds a "RESET" entry with a localized label
 * ahead of the same four codes.
 */
using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// 測定モード取得クエリー
    /// </summary>
    class ParamAmpType : ParamConcreteChannel
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":AMP:CH{0}:TYP?";
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            { "OM", "OM"},
            { "M", "M"},
            { "WV", "WV"},
            { "SL", "SL"}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamAmpType(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// 測定モード取得クエリー
    /// </summary>
    public class ParamAmpTypeFilter : ParamConcreteChannel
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
            { "RESET", SettingWindow.Properties.Resources.Reset},
            { "OM", "OM"},
            { "M", "M"},
            { "WV", "WV"},
            { "SL", "SL"}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamAmpTypeFilter(Channel ch = null) : base(ch)
        {
            // RESET is the only key whose label is not the code itself, and it exists only in the
            // filter's dictionary.
            _Param = "RESET";
        }
    }
}
