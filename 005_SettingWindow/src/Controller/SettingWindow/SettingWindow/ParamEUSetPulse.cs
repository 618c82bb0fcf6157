using Component;

namespace SettingWindow
{
    /// <summary>
    /// パルス設定取得クエリー
    /// </summary>
    public class ParamEUSetPulse : ParamEUSet
    {
        /// <summary>
        /// クエリー
        /// </summary>
        public override string QueryCommand { get; set; } = "PUL:CH{0}:SCAL:SET?";
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = "PUL:CH{0}:SCAL:SET {1},{2},\"{3}\"";
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUSetPulse(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラク
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUSetPulse(ParamConcrete param) : base(param)
        {
        }

        /// <summary>
        /// 送信用コマンド処理
        /// </summary>
        /// <returns>SendCommand</returns>
        public override string GetSendCommand()
        {
            // Pulse scaling sends three values after the channel: input upper, output upper and
            // the quoted unit; the lower fields are not sent. Channel 2 with 1000, 50 and rpm
            // gives PUL:CH2:SCAL:SET 1000,50,"rpm". Subclasses that blank SendCommand, such as
            // ParamEUAmpPulseUnit, get an empty string from this same call.
            return string.Format(SendCommand,
                this.Channel.GetOutputCh(),
                paramInputUpper._Param,
                paramOutputUpper._Param,
                paramUnit._Param);
        }
    }

    /// <summary>
    /// 電圧/電流AMP単位設定取得クエリー
    /// </summary>
    public class ParamEUAmpUnit : ParamEUSet
    {
        /// <summary>
        /// トリガ出力単位ON
        /// </summary>
        public ParamConcrete paramEUUnitEUOn { get; set; } = new ParamEUUnitEUOn();
        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUAmpUnit(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUAmpUnit(ParamConcrete param) : base(param)
        {
        }

    }

    /// <summary>
    /// トリガ出力単位ON取得パラメータ
    /// </summary>
    public class ParamEUUnitEUOn : ParamConcrete
    {
        public ParamEUUnitEUOn(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// 電圧/電流AMP単位設定取得クエリー
    /// </summary>
    public class ParamEUAmpPulseUnit : ParamEUSetPulse
    {
        /// <summary>
        /// トリガ出力単位ON
        /// </summary>
        public ParamConcrete paramEUUnitEUOn { get; set; } = new ParamEUUnitEUOn();

        /// <summary>
        /// 送信用コマンド
        /// </summary>
        public override string SendCommand { get; set; } = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUAmpPulseUnit(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUAmpPulseUnit(ParamConcrete param) : base(param)
        {
        }

    }
}
