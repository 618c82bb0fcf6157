using Component;

namespace SettingWindow
{
    /// <summary>
    /// スケーリング設定取得クエリー
    /// </summary>
    public class ParamEUSet : ParamConcreteChannel
    {
        /// <summary>
        /// 対象入力上限
        /// </summary>
        public ParamConcrete paramInputUpper { get; set; } = new ParamEUInputUpper();
        /// <summary>
        /// 対象入力下限
        /// </summary>
        public ParamConcrete paramInputLower { get; set; } = new ParamEUInputLower();
        /// <summary>
        /// 対象出力上限
        /// </summary>
        public ParamConcrete paramOutputUpper { get; set; } = new ParamEUOutputUpper();
        /// <summary>
        /// 対象出力下限
        /// </summary>
        public ParamConcrete paramOutputLower { get; set; } = new ParamEUOutputLower();
        /// <summary>
        /// 対象EU
        /// </summary>
        public ParamConcrete paramUnit { get; set; } = new ParamEUUnit();

        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = ":SCAL:CH{0}:SET?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = ":SCAL:CH{0}:SET {1},{2},{3},{4},\"{5}\"";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUSet(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUSet(ParamConcrete param) : base(param){}

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            // The base scaling class builds no command. The Dc, Temp and Pulse subclasses fill the
            // format string with their own field selection.
            return "";
        }
    }

    /// <summary>
    /// 電圧/電流設定取得クエリー
    /// </summary>
    public class ParamEUSetDc : ParamEUSet
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUSetDc(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUSetDc(ParamConcrete param) : base(param) { }

        /// <summary>
        /// パラメータ更新（入力系限定処理）
        /// </summary>
        /// <param name="key">対象キー</param>
        /// <returns>処理結果</returns>
        public override bool UpdateParamKey(string key)
        {
            // The key is stored without checking it against ParamDictionary, so any text is
            // accepted.
            _Param = key;

            // Always reports success.
            return true;
        }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            // Fills {0} to {5} in order: output channel, input upper, input lower, output upper,
            // output lower, then the unit, which the format wraps in quotes. If GetOutputCh
            // returns 1, the values 10, -10, 100, -100 and V give :SCAL:CH1:SET
            // 10,-10,100,-100,"V".
            return string.Format(SendCommand,
                this.Channel.GetOutputCh(),
                paramInputUpper._Param,
                paramInputLower._Param,
                paramOutputUpper._Param,
                paramOutputLower._Param,
                paramUnit._Param);
        }
    }

    /// <summary>
    /// 熱電対/測定温度設定取得クエリー
    /// </summary>
    public class ParamEUSetTemp : ParamEUSet
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUSetTemp(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUSetTemp(ParamConcrete param) : base(param) { }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            // Only the upper values are used, each filling both its upper and its lower slot. With
            // channel 1, input 50, output 80 and unit U, this gives :SCAL:CH1:SET 50,50,80,80,"U".
            return string.Format(SendCommand,
                this.Channel.GetOutputCh(),
                paramInputUpper._Param,
                paramInputUpper._Param,
                paramOutputUpper._Param,
                paramOutputUpper._Param,
                paramUnit._Param);
        }
    }

    /// <summary>
    /// 対象入力上限パラメータ
    /// </summary>
    public class ParamEUInputUpper : ParamConcrete
    {
        /// <summary>
        /// These holder classes only carry a _Param value that the scaling commands read directly.
        /// </summary>
        public ParamEUInputUpper(Channel ch = null) : base(ch) { }
    }
    /// <summary>
    /// 対象入力下限パラメータ
    /// </summary>
    public class ParamEUInputLower : ParamConcrete
    {
        public ParamEUInputLower(Channel ch = null) : base(ch) { }
    }
    /// <summary>
    /// 対象出力上限パラメータ
    /// </summary>
    public class ParamEUOutputUpper : ParamConcrete
    {
        public ParamEUOutputUpper(Channel ch = null) : base(ch) { }
    }
    /// <summary>
    /// 対象出力下限パラメータ
    /// </summary>
    public class ParamEUOutputLower : ParamConcrete
    {
        public ParamEUOutputLower(Channel ch = null) : base(ch) { }
    }
    /// <summary>
    /// 対象EUパラメータ
    /// </summary>
    public class ParamEUUnit : ParamConcrete
    {
        public ParamEUUnit(Channel ch = null) : base(ch) { }
    }
}
