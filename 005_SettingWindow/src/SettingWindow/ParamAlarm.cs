/*
 * Holds the setting parameters used by a settings window. Each class supplies a query format
 * string and a send format string, where {0} is the channel slot and {1} onward are the values.
 * Choice settings also carry a ParamDictionary that maps a setting key to the text shown in a
 * combo box. Many classes only override these properties and pass an optional Channel, or an
 * existing ParamConcrete, to the base constructor. The operation and span classes hold child
 * ParamConcrete objects and override GetSendCommand to fill several value slots from the
 * children's _Param. Classes with empty command strings carry only a preset key and a choice list,
 * and some override GetParamRange or UpdateParamValue to narrow the choices or to accept any reply
 * text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    #region パルスレベル
    /// <summary>
    /// Pulse form of the alarm level setting. It replaces only the query and send strings of
    /// ParamAlarmLevel with the PUL prefix. {0} is the pulse channel slot, and {1} carries the
    /// whole level as one field, unlike ParamAlarmLevelPulseValue below.
    /// </summary>
    internal class ParamAlarmLevelPulse : ParamAlarmLevel
    {
        // アラームレベル設定クエリ
        public override string QueryCommand { get; set; } = ":ALAR:PUL{0}:SET?";
        // アラームレベル設定コマンド
        public override string SendCommand { get; set; } = ":ALAR:PUL{0}:SET {1}";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAlarmLevelPulse(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// Uses the same PUL query as ParamAlarmLevelPulse, but its send string splits the level into
    /// three comma-separated slots {1},{2},{3} after the channel. A built command therefore needs
    /// three values, and this class does not fill them itself.
    /// </summary>
    internal class ParamAlarmLevelPulseValue : ParamAlarmLevelValue
    {
        // アラームレベル設定クエリ
        public override string QueryCommand { get; set; } = ":ALAR:PUL{0}:SET?";
        // アラームレベル設定コマンド
        public override string SendCommand { get; set; } = ":ALAR:PUL{0}:SET {1},{2},{3}";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAlarmLevelPulseValue(Channel ch = null) : base(ch) { }
    }
    #endregion
    #region アラーム出力
    /// <summary>
    /// ｱﾗｰﾑ出力
    /// </summary>
    internal class ParamAlarmOutp : ParamConcreteChannel
    {
        // ｱﾗｰﾑ出力設定クエリ
        public override string QueryCommand { get; set; } = ":ALAR:CH{0}:OUTP?";
        // ｱﾗｰﾑ出力設定コマンド
        public override string SendCommand { set; get; } = ":ALAR:CH{0}:OUTP {1}";
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "1", "1"},
                { "2", "2"},
                { "3", "3"},
                { "4", "4"},
            };
        /// <summary>
        /// Passes the optional channel straight to ParamConcreteChannel. The dictionary maps keys 1
        /// to 4 to identical text. ParamLogicAlarmOutp and ParamPulseAlarmOutp inherit that list
        /// and replace only the CH prefix in both commands with LOGI or PUL.
        /// </summary>
        public ParamAlarmOutp(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// ロジックパルスのアラーム出力
    /// </summary>
    internal class ParamLogicAlarmOutp : ParamAlarmOutp
    {
        // アラームレベル設定クエリ
        public override string QueryCommand { get; set; } = ":ALAR:LOGI{0}:OUTP?";
        // アラームレベル設定コマンド
        public override string SendCommand { get; set; } = ":ALAR:LOGI{0}:OUTP {1}";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamLogicAlarmOutp(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// パルスのアラーム出力
    /// </summary>
    internal class ParamPulseAlarmOutp : ParamAlarmOutp
    {
        // アラームレベル設定クエリ
        public override string QueryCommand { get; set; } = ":ALAR:PUL{0}:OUTP?";
        // アラームレベル設定コマンド
        public override string SendCommand { get; set; } = ":ALAR:PUL{0}:OUTP {1}";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamPulseAlarmOutp(Channel ch = null) : base(ch) { }
    }
    #endregion
    #region ゼロ点調整
    /// <summary>
    ///　ゼロ点調整
    /// </summary>
    internal class ParamAmpOtherAutoBalanceExec : ParamConcreteChannel
    {
        // ゼロ点調整"実行"コマンド
        public override string SendCommand { set; get; } = ":AMP:CH{0}:AZERO SET";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpOtherAutoBalanceExec(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// ゼロ点調整
    /// </summary>
    internal class ParamAmpOtherAutoBalanceLevel : ParamConcreteChannel
    {
        // ゼロバランス値クエリ
        public override string QueryCommand { get; set; } = ":AMP:CH{0}:AZERO POINT?";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpOtherAutoBalanceLevel(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// ゼロ点調整"リセット"
    /// </summary>
    internal class ParamAmpOtherAutoBalanceReset : ParamConcreteChannel
    {
        // ゼロ点調整"リセット"コマンド
        public override string SendCommand { set; get; } = ":AMP:CH{0}:AZERO RES";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpOtherAutoBalanceReset(Channel ch = null) : base(ch) { }
    }
    #endregion
    #region 演算設定
    /// <summary>
    /// 演算有無
    /// </summary>
    internal class ParamAmpOtherChCalcFunc : ParamConcreteChannel
    {
        // コマンド取得クエリ
        public override string QueryCommand { get; set; } = ":CALC:CH{0}:FUNC?";
        // コマンド送信
        public override string SendCommand { get; set; } = ":CALC:CH{0}:FUNC {1}";
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "OFF", "false"},
                { "ON" , "true"},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpOtherChCalcFunc(Channel ch = null) : base(ch) { }
    }
    // 演算有無(演算パラメータ設定用)
    internal class ParamAmpOtherChCalcFuncParam : ParamAmpOtherChCalcFunc
    {
        // コマンド送信
        public override string SendCommand { get; set; } = "";
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpOtherChCalcFuncParam(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// 演算項目
    /// </summary>
    internal class ParamAmpOtherChCalcOpeItem : ParamConcreteChannel
    {
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "ADD", "+"},
                { "SUB", "-"},
                { "MULT", "*"},
                { "DIV", "/"},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpOtherChCalcOpeItem(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// 前後補正
    /// </summary>
    internal class ParamAmpOtherChCalcScaling : ParamConcreteChannel
    {
        // コマンド取得クエリ
        public override string QueryCommand { get; set; } = ":CALC:CH{0}:SCAL?";
        // コマンド送信
        public override string SendCommand { get; set; } = ":CALC:CH{0}:SCAL {1}";
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "D1000000", "/ 1000000"},
                { "D1000", "/ 1000"},
                { "M1", "* 1"},
                { "M1000", "* 1000"},
                { "M1000000", "* 1000000"},
            };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpOtherChCalcScaling(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// 演算パラメータ設定
    /// </summary>
    internal class ParamChCalcOperation : ParamConcreteChannel
    {
        // 演算チャンネル1
        public ParamConcrete paramChCalcOpeCh1 { get; set; } = new ParamChCalcOpeCh();
        // 演算
        public ParamConcrete paramChCalcOpeItem { get; set; } = new ParamChCalcOpeItem();
        // 演算チャンネル2
        public ParamConcrete paramChCalcOpeCh2 { get; set; } = new ParamChCalcOpeCh();
        // コマンド取得クエリ
        public override string QueryCommand { get; set; } = ":CALC:CH{0}:OPE?";
        // コマンド送信
        public override string SendCommand { get; set; } = ":CALC:CH{0}:OPE CH{1},{2},CH{3}";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamChCalcOperation(Channel ch = null) : base(ch) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="param"></param>
        public ParamChCalcOperation(ParamConcrete param) : base(param) { }

        // コマンド送信
        public override string GetSendCommand()
        {
            // Fills the four slots in order: the channel from Channel.GetOutputCh(), then the
            // _Param of operand channel 1, the operator and operand channel 2. For example, if the
            // output channel is 3 and the children hold "1", "ADD" and "2", the result is
            // ":CALC:CH3:OPE CH1,ADD,CH2". The CH prefix of each operand comes from the format
            // string, so the children hold bare numbers. Channel is dereferenced here, so a null
            // Channel throws. Both constructors start with three new children from the property
            // initializers.
            return string.Format(SendCommand, this.Channel.GetOutputCh()
                                            , this.paramChCalcOpeCh1._Param
                                            , this.paramChCalcOpeItem._Param
                                            , this.paramChCalcOpeCh2._Param);
        }
    }

    /// <summary>
    /// 演算チャンネル1
    /// </summary>
    public class ParamChCalcOpeCh : ParamConcrete
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamChCalcOpeCh(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// 演算
    /// </summary>
    public class ParamChCalcOpeItem : ParamConcrete
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamChCalcOpeItem(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// スパン
    /// </summary>
    internal class ParamChCalcSpan : ParamConcreteChannel
    {
        // スパン上限値
        public ParamConcrete paramChCalcSpanUpper { get; set; } = new ParamChCalcSpanUpper();
        // スパン下限値
        public ParamConcrete paramChCalcSpanLower { get; set; } = new ParamChCalcSpanLower();
        // スパン単位
        public ParamConcrete paramChCalcSpanUnit { get; set; } = new ParamChCalcSpanUnit();

        // コマンド取得クエリ
        public override string QueryCommand { get; set; } = ":CALC:CH{0}:SPAN?";
        // コマンド送信
        public override string SendCommand { get; set; } = ":CALC:CH{0}:SPAN {1},{2},\"{3}\"";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamChCalcSpan(Channel ch = null) : base(ch) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="param"></param>
        public ParamChCalcSpan(ParamConcrete param) : base(param) { }
        
        /// <summary>
        /// Overrides the single-value send so that the span's upper limit, lower limit and unit go
        /// out together in one command. The values are read from the three child parameters, not
        /// from this object's own _Param. Both constructors create fresh children through the
        /// property initializers.
        /// </summary>
        public override string GetSendCommand()
        {
            // Example: with output channel 2, upper "100", lower "0" and unit "mm", the result is
            // ":CALC:CH2:SPAN 100,0,\"mm\"". Only the unit is wrapped in double quotes by the
            // format string, so the child should hold it without quotes. A null child _Param
            // formats as an empty field, and a null Channel throws before formatting.
            return string.Format(SendCommand, this.Channel.GetOutputCh()
                                            , this.paramChCalcSpanUpper._Param
                                            , this.paramChCalcSpanLower._Param
                                            , this.paramChCalcSpanUnit._Param);
        }
    }

    /// <summary>
    /// スパン上限値
    /// </summary>
    public class ParamChCalcSpanUpper : ParamConcrete
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamChCalcSpanUpper(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// スパン下限値
    /// </summary>
    public class ParamChCalcSpanLower : ParamConcrete
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamChCalcSpanLower(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// スパン単位
    /// </summary>
    public class ParamChCalcSpanUnit : ParamConcrete
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamChCalcSpanUnit(Channel ch = null) : base(ch) { }
    }
    #endregion
    #region アノテート
    // アノテート
    internal class ParamAmpAnnot : ParamConcreteChannel
    {
        // コマンド取得クエリ
        public override string QueryCommand { get; set; }  = ":ANNOT:CH{0}?";
        // コマンド送信
        public override string SendCommand { get; set; } = ":ANNOT:CH{0} \"{1}\"";
        // コンストラクタ
        public ParamAmpAnnot(Channel ch = null) : base(ch) { }

        // 取得値更新判定　引数：取得値　戻り値：true…取得値更新　false…取得値更新なし
        public override bool UpdateParamValue(string value)
        {
            // Stores the reply text as it is. It does no comparison with the current value and no
            // dictionary check, because this class defines no ParamDictionary and the annotation
            // is free text that is quoted in the send string.
            this._Param = value;
            // Reports an update on every call, so a reply equal to the old value, or an empty
            // reply, is still treated as a change by the caller of UpdateParamValue.
            return true;
        }
    }
    #endregion
    #region チャンネル入力
    /// <summary>
    /// チャンネル入力
    /// </summary>
    internal class ParamAmpChangeAnalogLP : ParamConcrete
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "ANALOG", "false"},
                { "LP", "true"},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpChangeAnalogLP(Channel ch = null) : base(ch)
        {
            // Presets the key ANALOG, one of the two ParamDictionary keys. In this class the keys
            // map to the strings "false" and "true" rather than to localized labels, and both
            // command strings are empty.
            _Param = "ANALOG";
        }
    }

    /// <summary>
    /// Has the same two keys as ParamAmpChangeAnalogLP, but maps them to the localized Analog and
    /// LogicPulse resource labels. The same ANALOG or LP key can then be shown in a combo box,
    /// while the class above maps it to "false" or "true".
    /// </summary>
    internal class ParamAmpChangeAnalogLPComboBox : ParamConcrete
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "ANALOG", Properties.Resources.Analog},
                { "LP", Properties.Resources.LogicPulse},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpChangeAnalogLPComboBox(Channel ch = null) : base(ch)
        {
            // Presets ANALOG so that a new instance starts on the same key as a new
            // ParamAmpChangeAnalogLP. Both command strings are empty here as well.
            _Param = "ANALOG";
        }
    }

    #endregion
    /// <summary>
    /// チャンネル選択
    /// </summary>
    internal class ParamAmpChSelect : ParamConcrete
    {
        // コマンド取得クエリ
        public override string QueryCommand { get; set; } = ":LOGIPUL:AMP1?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":LOGIPUL:AMP1 ";

        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "OFF", Properties.Resources.Off},
                { "LOGI", Properties.Resources.Logic},
                { "PUL", Properties.Resources.Pulse},
            };
        // コンストラクタ
        public ParamAmpChSelect(Channel ch = null) : base(ch)
        {
            _Param = "Off";
        }
    }

    /// <summary>
    /// ﾌｨﾙﾀ
    /// </summary>
    public class ParamAmpFilter : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":AMP:CH{0}:FILT?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":AMP:CH{0}:FILT {1}";

        // ｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "RESET", Properties.Resources.Reset},
                { "OFF", Properties.Resources.Off},
                { "1", "1"},
                { "2", "2"},
                { "5", "5"},
                { "10", "10"},
                { "20", "20"},
                { "40", "40"},
            };

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目の一覧を返却
        public override List<string> GetParamRange(Channel ch = null)
        {
            // ＯＦＦ、２、５、１０、２０、４０
            return new List<string>
            {
                ParamDictionary["OFF"],
                ParamDictionary["2"],
                ParamDictionary["5"],
                ParamDictionary["10"],
                ParamDictionary["20"],
                ParamDictionary["40"],
            };
        }

        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpFilter(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// ﾌｨﾙﾀ
    /// </summary>
    public class ParamAmpFilterFilter : ParamAmpFilter
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpFilterFilter(Channel ch = null) : base(ch)
        {
            // Presets RESET. Only this subclass's GetParamRange lists RESET, as its first entry;
            // the ParamAmpFilter list leaves it out. The inherited key "1" appears in none of the
            // three filter range lists. With both command strings empty, this class carries no
            // device command text of its own.
            this._Param = "RESET";
        }

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目の一覧を返却
        public override List<string> GetParamRange(Channel ch = null)
        {
            // 　リセット、ＯＦＦ、２、５、１０、２０、４０
            return new List<string>
            {
                ParamDictionary["RESET"],
                ParamDictionary["OFF"],
                ParamDictionary["2"],
                ParamDictionary["5"],
                ParamDictionary["10"],
                ParamDictionary["20"],
                ParamDictionary["40"],
            };
        }
    }

    /// <summary>
    /// 一括
    /// </summary>
    public class ParamAmpFilterAll : ParamAmpFilter
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpFilterAll(Channel ch = null) : base(ch)
        {
            // Presets OFF, the first entry of its GetParamRange list. That list matches the
            // per-channel ParamAmpFilter choices exactly: OFF, 2, 5, 10, 20 and 40, with no RESET
            // entry. The two empty command strings replace the FILT commands inherited from
            // ParamAmpFilter.
            this._Param = "OFF";
        }

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目の一覧を返却
        public override List<string> GetParamRange(Channel ch = null)
        {
            // ＯＦＦ、２、５、１０、２０、４０
            return new List<string>
            {
                ParamDictionary["OFF"],
                ParamDictionary["2"],
                ParamDictionary["5"],
                ParamDictionary["10"],
                ParamDictionary["20"],
                ParamDictionary["40"],
            };
        }
    }

    /// <summary>
    /// 入力ﾀｲﾌﾟ
    /// </summary>
    public class ParamAmpInput : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":AMP:CH{0}:INP?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":AMP:CH{0}:INP {1}";

        // ｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "OFF", Properties.Resources.Off},
                { "DC", Properties.Resources.DC},
                { "TEMP", Properties.Resources.TEMP},
                { "RH", Properties.Resources.RH},
            };

        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpInput(Channel ch = null) : base(ch) { }

        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpInput(ParamConcrete param) : base(param) { }

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目の一覧を返却
        public override List<string> GetParamRange(Channel ch = null)
        {
            // ＯＦＦ、直流、温度、湿度
            return new List<string>
            {
                ParamDictionary["OFF"],
                ParamDictionary["DC"],
                ParamDictionary["TEMP"],
                ParamDictionary["RH"],
            };
        }
    }

    /// <summary>
    /// 入力ﾀｲﾌﾟｻﾝﾌﾟﾘﾝｸﾞ100ms未満
    /// </summary>
    public class ParamAmpInputSampUnder100ms : ParamAmpInput
    {
        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpInputSampUnder100ms(ParamConcrete param) : base(param) { }

        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpInputSampUnder100ms(Channel ch = null) : base(ch) { }

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目の一覧を返却
        public override List<string> GetParamRange(Channel ch = null)
        {
            // ＯＦＦ、直流、湿度
            return new List<string>
            {
                ParamDictionary["OFF"],
                ParamDictionary["DC"],
                ParamDictionary["RH"],
            };
        }
    }

    /// <summary>
    /// 入力ﾀｲﾌﾟﾌｨﾙﾀ
    /// </summary>
    public class ParamAmpInputFilter : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // ｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "RESET", Properties.Resources.Reset},
                { "OFF", Properties.Resources.Off},
                { "DC", Properties.Resources.DC},
                { "TEMP", Properties.Resources.TEMP},
                { "RH", Properties.Resources.RH},
            };

        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpInputFilter(Channel ch = null) : base(ch)
        {
            // Presets RESET. This class derives from ParamConcreteChannel directly, not from
            // ParamAmpInput, and does not override GetParamRange. Its dictionary adds RESET in
            // front of the OFF, DC, TEMP and RH keys, and both command strings are empty.
            this._Param = "RESET";
        }
    }

    /// <summary>
    /// 入力ﾀｲﾌﾟ一括
    /// </summary>
    public class ParamAmpInputAll : ParamAmpInput
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // ｺﾝｽﾄﾗｸﾀ
        public ParamAmpInputAll(Channel ch = null) : base(ch)
        {
            // Presets OFF. GetParamRange is inherited from ParamAmpInput, so the list offered is
            // OFF, DC, TEMP and RH. The two empty command strings replace the INP query and send
            // strings of the base.
            this._Param = "OFF";
        }
    }

    // ロジックフィルタ
    internal class ParamAmpLogicFilter : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":LOGI:CH{0}:FILT?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":LOGI:CH{0}:FILT {1}";
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "OFF", Properties.Resources.Off},
                { "ON", Properties.Resources.On},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpLogicFilter(Channel ch = null) : base(ch)
        {
        }
    }

    // パルスフィルタ
    internal class ParamAmpPulseFilter : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":PUL:CH{0}:FILT?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":PUL:CH{0}:FILT {1}";
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "OFF", Properties.Resources.Off},
                { "ON", Properties.Resources.On},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpPulseFilter(Channel ch = null) : base(ch)
        {
        }
    }

    // パルスINPUT
    internal class ParamAmpPulseInput : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":PUL:CH{0}:FUNC?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":PUL:CH{0}:FUNC {1}";
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "OFF", Properties.Resources.Off},
                { "REVO", Properties.Resources.Revol},
                { "COUNT", Properties.Resources.Counts},
                { "INST", Properties.Resources.Inst},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpPulseInput(Channel ch = null) : base(ch)
        {
        }
    }

    // パルスRPM
    internal class ParamAmpPulseRpm : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":PUL:CH{0}:RPMC?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":PUL:CH{0}:RPMC {1}";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpPulseRpm(Channel ch = null) : base(ch) { }

        // 取得値更新判定　引数：取得値　戻り値：true…取得値更新　false…取得値更新なし
        public override bool UpdateParamValue(string value)
        {
            // Stores the reply as it is. The RPM value is an open number with no ParamDictionary
            // in this class, so there is no key to look up or check.
            this._Param = value;
            // Returns true on every call, even when the value equals the current _Param, so
            // callers always see an update.
            return true;
        }
    }

    // パルススロープ
    internal class ParamAmpPulseSlope : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":PUL:CH{0}:SLOP?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":PUL:CH{0}:SLOP {1}";
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "HI", "H"},
                { "LO", "L"},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpPulseSlope(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    /// レンジ
    /// </summary>
    public class ParamAmpRange : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":AMP:CH{0}:RANG?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":AMP:CH{0}:RANG {1}";

        /// <summary>
        /// Base of the range variants below. It holds the RANG query and send strings. The OFF, DC,
        /// DCOM and RH variants keep these strings, the temperature variants replace them with
        /// TEMPR, and the filter variants blank them.
        /// </summary>
        public ParamAmpRange(Channel ch = null) : base(ch) { }

        /// <summary>
        /// The ParamConcrete constructor of each Off, DC, DCOM, RH and temperature variant chains
        /// to this one, so any of them can be built from another ParamConcrete. The filter variants
        /// offer only the Channel constructor.
        /// </summary>
        public ParamAmpRange(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジOFF
    /// </summary>
    public class ParamAmpRangeOff : ParamAmpRange
    {
        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            // OFF
            { "OFF", Properties.Resources.Off},
        };
        /// <summary>
        /// Offers a single OFF choice and keeps the RANG commands from ParamAmpRange unchanged.
        /// </summary>
        public ParamAmpRangeOff(Channel ch = null) : base(ch) { }
        /// <summary>
        /// Takes its initial state from another ParamConcrete through the ParamAmpRange constructor
        /// chain.
        /// </summary>
        public ParamAmpRangeOff(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジ直流
    /// </summary>
    public class ParamAmpRangeDc : ParamAmpRange
    {
        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "20MV", "20mV"},
            { "50MV", "50mV"},
            { "100MV", "100mV"},
            { "200MV", "200mV"},
            { "500MV", "500mV"},
            { "1V", "1V"},
            { "2V", "2V"},
            { "5V", "5V"},
            { "10V", "10V"},
            { "20V", "20V"},
            { "50V", "50V"},
            { "100V", "100V"},
            { "1-5V", "1-5V"},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeDc(Channel ch = null) : base(ch) { }
        /// <summary>
        /// The dictionary above lists thirteen keys, from 20MV up to 100V plus 1-5V, each shown
        /// with a lowercase mV or V label. This constructor chains through ParamAmpRange like the
        /// others.
        /// </summary>
        public ParamAmpRangeDc(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジ直流(オムニオプション含まない)
    /// </summary>
    public class ParamAmpRangeDCOM : ParamAmpRange
    {
        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "20MV", "20mV"},
            { "50MV", "50mV"},
            { "100MV", "100mV"},
            { "200MV", "200mV"},
            { "500MV", "500mV"},
            { "1V", "1V"},
            { "2V", "2V"},
            { "5V", "5V"},
            { "10V", "10V"},
            { "20V", "20V"},
            { "50V", "50V"},
            { "1-5V", "1-5V"},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeDCOM(Channel ch = null) : base(ch) { }
        /// <summary>
        /// Uses the same list as ParamAmpRangeDc minus the 100V entry, which leaves twelve keys.
        /// The RANG commands are inherited unchanged.
        /// </summary>
        public ParamAmpRangeDCOM(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジ温度
    /// </summary>
    public class ParamAmpRangeTemp : ParamAmpRange
    {
        //温度フルスレールコマンド
        public override string QueryCommand { get; set; } = ":AMP:CH{0}:TEMPR?";
        /// <summary>
        /// The temperature ranges use TEMPR instead of RANG in both commands. The OM and Fahrenheit
        /// subclasses inherit these strings and change only the dictionary.
        /// </summary>
        public override string SendCommand { set; get; } = ":AMP:CH{0}:TEMPR {1}";

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "100", "100" + Properties.Resources.DegC},
            { "500", "500" + Properties.Resources.DegC},
            { "2000", "2000" + Properties.Resources.DegC},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeTemp(Channel ch = null) : base(ch) { }

        /// <summary>
        /// The keys 100, 500 and 2000 stay the same across the Celsius and Fahrenheit subclasses;
        /// only the label changes. For example, key 500 shows 500 with DegC here and 750 with DegF
        /// in ParamAmpRangeTemp_Fahrenheit, so the key held in _Param is the same in either unit.
        /// The OM forms offer key 2000 only.
        /// </summary>
        public ParamAmpRangeTemp(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジ温度(オムニオプション含む)
    /// </summary>
    public class ParamAmpRangeTempOM : ParamAmpRangeTemp
    {
        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "2000", "2000" + Properties.Resources.DegC},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeTempOM(Channel ch = null) : base(ch) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="param"></param>
        public ParamAmpRangeTempOM(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジ温度(°F対応)
    /// </summary>
    public class ParamAmpRangeTemp_Fahrenheit : ParamAmpRangeTemp
    {
        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "100", "150" + Properties.Resources.DegF},
            { "500", "750" + Properties.Resources.DegF},
            { "2000", "3000" + Properties.Resources.DegF},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeTemp_Fahrenheit(Channel ch = null) : base(ch) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="param"></param>
        public ParamAmpRangeTemp_Fahrenheit(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジ温度(°F対応かつオムニオプション含む)
    /// </summary>
    public class ParamAmpRangeTemp_FahrenheitOM : ParamAmpRangeTemp_Fahrenheit
    {
        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "2000", "3000" + Properties.Resources.DegF},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeTemp_FahrenheitOM(Channel ch = null) : base(ch) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="param"></param>
        public ParamAmpRangeTemp_FahrenheitOM(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジ湿度
    /// </summary>
    public class ParamAmpRangeRh : ParamAmpRange
    {
        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            // OFF
            { "OFF", Properties.Resources.Off},
        };
        /// <summary>
        /// Like ParamAmpRangeOff, the humidity range offers only the OFF entry and keeps the RANG
        /// commands.
        /// </summary>
        public ParamAmpRangeRh(Channel ch = null) : base(ch) { }
        /// <summary>
        /// Takes its initial state from another ParamConcrete through the ParamAmpRange chain.
        /// </summary>
        public ParamAmpRangeRh(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// レンジﾌｨﾙﾀ
    /// </summary>
    public class ParamAmpRangeFilter : ParamAmpRange
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "RESET", Properties.Resources.Reset},
            { "20MV", "20mV"},
            { "50MV", "50mV"},
            { "100MV", "100mV"},
            { "200MV", "200mV"},
            { "500MV", "500mV"},
            { "1V", "1V"},
            { "2V", "2V"},
            { "5V", "5V"},
            { "10V", "10V"},
            { "20V", "20V"},
            { "50V", "50V"},
            { "100V", "100V"},
            { "1-5V", "1-5V"},
            { "100", "100" + Properties.Resources.DegC},
            { "500", "500" + Properties.Resources.DegC},
            { "2000", "2000" + Properties.Resources.DegC},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeFilter(Channel ch = null) : base(ch)
        {
            // Presets RESET. The dictionary combines RESET, every DC range key and the Celsius
            // temperature keys. The commands are blanked even though the class derives from
            // ParamAmpRange. ParamAmpRangeFilterDegF inherits this preset and changes only the
            // three temperature labels to 150, 750 and 3000 with DegF.
            this._Param = "RESET";
        }
    }

    /// <summary>
    /// レンジフィルタ(°F対応)
    /// </summary>
    public class ParamAmpRangeFilterDegF : ParamAmpRangeFilter
    {
        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "RESET", Properties.Resources.Reset},
            { "20MV", "20mV"},
            { "50MV", "50mV"},
            { "100MV", "100mV"},
            { "200MV", "200mV"},
            { "500MV", "500mV"},
            { "1V", "1V"},
            { "2V", "2V"},
            { "5V", "5V"},
            { "10V", "10V"},
            { "20V", "20V"},
            { "50V", "50V"},
            { "100V", "100V"},
            { "1-5V", "1-5V"},
            { "100", "150" + Properties.Resources.DegF},
            { "500", "750" + Properties.Resources.DegF},
            { "2000", "3000" + Properties.Resources.DegF},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeFilterDegF(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    /// レンジ一括(°C)
    /// </summary>
    public class ParamAmpRangeAllDegC : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "20MV", "20mV"},
            { "50MV", "50mV"},
            { "100MV", "100mV"},
            { "200MV", "200mV"},
            { "500MV", "500mV"},
            { "1V", "1V"},
            { "2V", "2V"},
            { "5V", "5V"},
            { "10V", "10V"},
            { "20V", "20V"},
            { "50V", "50V"},
            { "100V", "100V"},
            { "1-5V", "1-5V"},
            { "100", "100" + Properties.Resources.DegC},
            { "500", "500" + Properties.Resources.DegC},
            { "2000", "2000" + Properties.Resources.DegC},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeAllDegC(Channel ch = null) : base(ch)
        {
            // Presets 20MV, the first DC key. There is no RESET entry here, unlike the filter
            // lists. The class derives from ParamConcreteChannel rather than ParamAmpRange, so it
            // has neither the RANG strings nor a ParamConcrete constructor.
            this._Param = "20MV";
        }
    }

    /// <summary>
    /// レンジ一括(°F)
    /// </summary>
    public class ParamAmpRangeAllDegF : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = "";
        // コマンド送信
        public override string SendCommand { set; get; } = "";

        // ﾁｬﾝﾈﾙ名称からｺﾝﾎﾞﾎﾞｯｸｽ表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>
        {
            { "20MV", "20mV"},
            { "50MV", "50mV"},
            { "100MV", "100mV"},
            { "200MV", "200mV"},
            { "500MV", "500mV"},
            { "1V", "1V"},
            { "2V", "2V"},
            { "5V", "5V"},
            { "10V", "10V"},
            { "20V", "20V"},
            { "50V", "50V"},
            { "100V", "100V"},
            { "1-5V", "1-5V"},
            { "100", "150" + Properties.Resources.DegF},
            { "500", "750" + Properties.Resources.DegF},
            { "2000", "3000" + Properties.Resources.DegF},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpRangeAllDegF(Channel ch = null) : base(ch)
        {
            // Has the same preset and the same keys as ParamAmpRangeAllDegC. The temperature keys
            // stay 100, 500 and 2000, while their labels show 150, 750 and 3000 with DegF.
            this._Param = "20MV";
        }
    }

    // チャンネル選択
    internal class ParamAmpSelect : ParamConcrete
    {
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "ALL", Properties.Resources.All},
                { "CH1-10","CH1-10"},
                { "CH11-20","CH11-20"},
                { "CH21-30","CH21-30"},
                { "CH31-40","CH31-40"},
                { "CH41-50","CH41-50"},
                { "CH51-60","CH51-60"},
                { "CH61-70","CH61-70"},
                { "CH71-80","CH71-80"},
                { "CH81-90","CH81-90"},
                { "CH91-100","CH91-100"},
                { "CH101-110","CH101-110"},
                { "CH111-120","CH111-120"},
                { "CH121-130","CH121-130"},
                { "CH131-140","CH131-140"},
                { "CH141-150","CH141-150"},
                { "CH151-160","CH151-160"},
                { "CH161-170","CH161-170"},
                { "CH171-180","CH171-180"},
                { "CH181-190","CH181-190"},
                { "CH191-200","CH191-200"},
            };
        // コンストラクタ
        public ParamAmpSelect(Channel ch = null) : base(ch)
        {
            // Presets ALL. The other 20 keys cover channels 1 to 200 in blocks of ten, and each
            // key is the same as its label. This class overrides neither command string.
            _Param = "ALL";
        }
    }

    // センサ
    public class ParamAmpSensor : ParamConcreteChannel
    {
        // コマンド取得
        public override string QueryCommand { get; set; } = ":AMP:CH{0}:TEMPI?";
        // コマンド送信
        public override string SendCommand { set; get; } = ":AMP:CH{0}:TEMPI {1}";
        // コンボボックス表示項目
        public override Dictionary<string, string> ParamDictionary { get; set; }
            = new Dictionary<string, string>
            {
                { "RESET", Properties.Resources.Reset},
                { "TCK","TC-K"},
                { "TCJ","TC-J"},
                { "TCT","TC-T"},
                { "TCR","TC-R"},
                { "TCE","TC-E"},
                { "TCB","TC-B"},
                { "TCS","TC-S"},
                { "TCN","TC-N"},
                { "TCW","TC-C(TC-W)"},
                { "PT100","Pt100"},
                { "JPT100","JPt100"},
                { "PT1000","Pt1000"},
            };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch"></param>
        public ParamAmpSensor(Channel ch = null) : base(ch)
        {
        }

        // チャンネル名称からコンボボックス表示項目の一覧を返却
        public override List<string> GetParamRange(Channel ch = null)
        {
            // TC-K、TC-J、TC-T、TC-R、TC-E、TC-B、TC-S、TC-N、TC-C(TC-W)、Pt100、JPt100  Pt1000
            return new List<string>
            {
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
                ParamDictionary["PT1000"],
            };
        }
    }
}
