/*
 * Defines the settings the settings window reads from and writes to the instrument. Each class
 * sets a query command and a send command as colon-separated command text, and choice settings
 * also get a dictionary that maps instrument tokens to localized display labels. Most classes only
 * set these strings and leave the behaviour to ParamConcrete, ParamConcreteChannel or
 * ParamConcreteTrig. Overrides of GetSendCommand fill placeholders with the value, the output
 * channel from Channel.GetOutputCh() and the trigger condition index cond. Some commands are built
 * from two objects: a main param reads a companion's _Param (paramLower, paramWeek, paramDate,
 * paramLevelVal, paramLevelVal2), so the caller must fill the companion before building the
 * command.
 */
using System.Collections.Generic;
using Component;
using SettingWindow.Properties;

namespace SettingWindow
{
    #region パラメータ子クラス

    /// <summary>
    ///     メール 定期送信
    /// </summary>
    internal class ParamMailSendPeriodic : ParamConcrete
    {
        /// <summary>
        /// Interval of the periodic mail. SendCommand has no placeholder and ends in a space,
        /// unlike the quoted templates below that override GetSendCommand.
        /// </summary>
        public override string                     QueryCommand { get; set; } = ":MAIL:SENDL?";
        public override string                     SendCommand  { get; set; } = ":MAIL:SENDL ";
        /// <summary>
        /// Keys are the tokens in the command syntax and values are localized labels. LOGT is the
        /// specified-time choice, and ParamMailSendPeriodicTime reads and writes that time through
        /// :MAIL:LOGT.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string> {
            ["OFF"]  = Resources.Off,
            ["1H"]   = Resources.Backup_1hour,
            ["2H"]   = Resources.Backup_2hour,
            ["3H"]   = Resources.Mail_3hour,
            ["6H"]   = Resources.Backup_6hour,
            ["12H"]  = Resources.Backup_12hour,
            ["LOGT"] = Resources.Mail_SpecifiedTime
        };

        public ParamMailSendPeriodic(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    /// Free-value setting for the mail send time; it overrides no ParamDictionary, so the value is
    /// taken from GetParam() as it is.
    /// </summary>
    internal class ParamMailSendPeriodicTime : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:LOGT?";
        /// <summary>
        /// The value fills {0} unquoted, unlike the subject and address templates.
        /// </summary>
        public override string SendCommand  { get; set; } = ":MAIL:LOGT {0}";

        public ParamMailSendPeriodicTime(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Formats the template with GetParam(); for example, a value of 08:30 gives :MAIL:LOGT
        /// 08:30.
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }

        /// <summary>
        /// These private nested subclasses reuse the outer commands and formatting unchanged and
        /// add no members of their own.
        /// </summary>
        private class ParamMailSendPeriodicTimeHour : ParamMailSendPeriodicTime
        {
            public ParamMailSendPeriodicTimeHour(Channel ch = null) : base(ch)
            {
            }
        }

        private class ParamMailSendPeriodicTimeMinute : ParamMailSendPeriodicTime
        {
            public ParamMailSendPeriodicTimeMinute(Channel ch = null) : base(ch)
            {
            }
        }

        private class ParamMailSendPeriodicTimeSec : ParamMailSendPeriodicTime
        {
            public ParamMailSendPeriodicTimeSec(Channel ch = null) : base(ch)
            {
            }
        }
    }

    /// <summary>
    /// Two-state setting for the :MAIL:SENDRSSI command; OFF and ON are shown with the shared
    /// Off/On labels.
    /// </summary>
    internal class ParamMailSendRowSignal : ParamConcrete
    {
        public override string                     QueryCommand { get; set; } = ":MAIL:SENDRSSI?";
        public override string                     SendCommand  { get; set; } = ":MAIL:SENDRSSI ";
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string> {
            ["OFF"] = Resources.Off,
            ["ON"]  = Resources.On
        };

        public ParamMailSendRowSignal(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamMailSendSubject : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SUBJ?";
        /// <summary>
        /// The subject goes inside double quotes written into the template.
        /// </summary>
        public override string SendCommand  { get; set; } = ":MAIL:SUBJ \"{0}\"";

        public ParamMailSendSubject(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Places GetParam() inside the quotes; for example, Alarm gives :MAIL:SUBJ "Alarm".
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }

    internal class ParamMailSendTo : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:TOA?";
        /// <summary>
        /// The destination address is also sent as a quoted string.
        /// </summary>
        public override string SendCommand  { get; set; } = ":MAIL:TOA \"{0}\"";

        public ParamMailSendTo(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Same quoting pattern as the subject: GetParam() fills the quoted {0}.
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }

    /// <summary>
    ///     NTP 日付修正方法
    /// </summary>
    internal class ParamNTPAdjustMode : ParamConcrete
    {
        /// <summary>
        /// NTP time adjustment mode with two tokens, STEP and SLEW.
        /// </summary>
        public override string QueryCommand { get; set; } = ":NTP:MODE?";
        public override string SendCommand  { get; set; } = ":NTP:MODE ";
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["STEP"] = Resources.Step,
            ["SLEW"] = Resources.Slew
        };

        public ParamNTPAdjustMode(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamNTPConnectTest : ParamConcrete
    {
        /// <summary>
        /// SendCommand ends in '?' here, so running the test is itself sent in query form. These
        /// two strings also have no leading colon.
        /// </summary>
        public override string SendCommand  { get; set; } = "NTP:TEST EXEC?";
        public override string QueryCommand { get; set; } = "NTP:TEST?";

        public ParamNTPConnectTest(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Returns SendCommand without formatting, so the test takes no parameter value.
        /// </summary>
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }

    /// <summary>
    ///     NTP インターネットタイムサーバ
    /// </summary>
    internal class ParamNTPInternetTime : ParamConcrete
    {
        /// <summary>
        /// Turns the NTP function on or off with the usual OFF/ON tokens.
        /// </summary>
        public override string QueryCommand { get; set; } = ":NTP:FUNC?";
        public override string SendCommand  { get; set; } = ":NTP:FUNC ";
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"] = Resources.Off,
            ["ON"]  = Resources.On
        };

        public ParamNTPInternetTime(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamNTPServer : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":NTP:SERV?";
        /// <summary>
        /// The server name is sent quoted in the template.
        /// </summary>
        public override string SendCommand  { get; set; } = ":NTP:SERV \"{0}\"";

        public ParamNTPServer(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Fills the quoted server placeholder with GetParam().
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }

    internal class ParamNTPSyncTime : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":NTP:SYNCT?";
        /// <summary>
        /// The sync time is a quoted string, for example :NTP:SYNCT "00:00".
        /// </summary>
        public override string SendCommand  { get; set; } = ":NTP:SYNCT \"{0}\"";

        public ParamNTPSyncTime(Channel ch = null) : base(ch)
        {
            // Starts the sync time at 00:00 rather than leaving _Param unset.
            _Param = "00:00";
        }

        /// <summary>
        /// Places GetParam() between the quotes of the sync time template.
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }

    /// <summary>
    ///     NTP タイムゾーン
    /// </summary>
    internal class ParamNTPTimeZone : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":NTP:TIMEZ?";
        public override string SendCommand  { get; set; } = ":NTP:TIMEZ ";

        /// <summary>
        /// 26 whole-hour offsets from -12 to +13. Keys are signed hour numbers and labels are fixed
        /// strings, not Resources. Positive labels are zero-padded (+01:00) but negative ones are
        /// not (-9:00), and the zero offset is labelled UTC 00:00.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["-12"] = "UTC -12:00",
            ["-11"] = "UTC -11:00",
            ["-10"] = "UTC -10:00",
            ["-9"]  = "UTC -9:00",
            ["-8"]  = "UTC -8:00",
            ["-7"]  = "UTC -7:00",
            ["-6"]  = "UTC -6:00",
            ["-5"]  = "UTC -5:00",
            ["-4"]  = "UTC -4:00",
            ["-3"]  = "UTC -3:00",
            ["-2"]  = "UTC -2:00",
            ["-1"]  = "UTC -1:00",
            ["0"]   = "UTC 00:00",
            ["1"]   = "UTC +01:00",
            ["2"]   = "UTC +02:00",
            ["3"]   = "UTC +03:00",
            ["4"]   = "UTC +04:00",
            ["5"]   = "UTC +05:00",
            ["6"]   = "UTC +06:00",
            ["7"]   = "UTC +07:00",
            ["8"]   = "UTC +08:00",
            ["9"]   = "UTC +09:00",
            ["10"]  = "UTC +10:00",
            ["11"]  = "UTC +11:00",
            ["12"]  = "UTC +12:00",
            ["13"]  = "UTC +13:00"
        };

        public ParamNTPTimeZone(Channel ch = null) : base(ch)
        {
        }
    }

    #endregion

    #region 部品クラス

    /// <summary>
    /// Text box controller that shows the FPGA version reply.
    /// </summary>
    internal class ControllerTextBoxOtherInfoFPGA : ControllerTextBox
    {
        public ControllerTextBoxOtherInfoFPGA(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            // The base constructor takes the control and channel first, and then Param is replaced
            // by an FPGA version query bound to the controller's Channel property.
            Param = new ParamOtherInfoFPGA(Channel);
        }
    }

    /// <summary>
    ///     その他情報（Bluetooth デバイスアドレス）
    /// </summary>
    internal class ParamOtherInfoBluetoothDeviceAddress : ParamConcrete
    {
        /// <summary>
        /// Only QueryCommand is overridden, so this read-only information is fetched for display.
        /// This string and the Bluetooth version query below have no leading colon.
        /// </summary>
        public override string QueryCommand { get; set; } = "IF:BTDEVADR?";

        public ParamOtherInfoBluetoothDeviceAddress(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他情報（Bluetooth Version）
    /// </summary>
    internal class ParamOtherInfoBluetoothVersion : ParamConcrete
    {
        public override string QueryCommand { get; set; } = "INFO:VER:BT?";

        public ParamOtherInfoBluetoothVersion(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他情報（ファームウェア・バージョン）
    /// </summary>
    internal class ParamOtherInfoFirmware : ParamConcrete
    {
        /// <summary>
        /// This is the same query as ParamInfoVerMain. This class keeps the base handling of the
        /// reply, while ParamInfoVerMain stores the reply verbatim.
        /// </summary>
        public override string QueryCommand { get; set; } = ":INFO:VER:MAIN?";

        public ParamOtherInfoFirmware(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他情報（FPGA バージョン）
    /// </summary>
    internal class ParamOtherInfoFPGA : ParamConcrete
    {
        /// <summary>
        /// Overridden QueryCommand only; ControllerTextBoxOtherInfoFPGA builds this param for its
        /// text box.
        /// </summary>
        public override string QueryCommand { get; set; } = ":INFO:VER:SYS?";

        public ParamOtherInfoFPGA(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他情報（MAC アドレス）
    /// </summary>
    internal class ParamOtherInfoMAC : ParamConcrete
    {
        /// <summary>
        /// Wired interface MAC address query; ParamOtherInfoWLANMAC queries the wireless one.
        /// </summary>
        public override string QueryCommand { get; set; } = ":IF:MAC?";

        public ParamOtherInfoMAC(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他情報（パターン・ROM　バージョン）
    /// </summary>
    internal class ParamOtherInfoPatternROM : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":INFO:VER:PAT?";

        public ParamOtherInfoPatternROM(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他情報（リビジョン）
    /// </summary>
    internal class ParamOtherInfoRevision : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":INFO:VER:REVISION?";

        public ParamOtherInfoRevision(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他情報（シリアル番号）
    /// </summary>
    internal class ParamOtherInfoSerial : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":INFO:SERI?";

        public ParamOtherInfoSerial(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他情報（WLAN MAC アドレス）
    /// </summary>
    internal class ParamOtherInfoWLANMAC : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:WLANMAC?";

        public ParamOtherInfoWLANMAC(Channel ch = null) : base(ch)
        {
        }
    }

    #endregion

    #region パラメータ子クラス

    /// <summary>
    ///     その他 AC ライン周波数[Hz]
    /// </summary>
    internal class ParamOtherACLineCycle : ParamConcrete
    {
        /// <summary>
        /// AC line frequency choice; the tokens are the plain numbers 50 and 60.
        /// </summary>
        public override string QueryCommand { get; set; } = ":OPT:ACC?";
        public override string SendCommand  { get; set; } = ":OPT:ACC ";
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["50"] = Resources.fifty,
            ["60"] = Resources.sixty
        };

        public ParamOtherACLineCycle(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他 バーンアウト検出
    /// </summary>
    internal class ParamOtherBurnout : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:BURN?";
        public override string SendCommand  { get; set; } = ":OPT:BURN ";

        /// <summary>
        /// Burnout detection switch with OFF/ON tokens.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"] = Resources.Off,
            ["ON"]  = Resources.On
        };

        public ParamOtherBurnout(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamOtherBuzzer : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:BUZZ?";
        public override string SendCommand  { get; set; } = ":OPT:BUZZ ";

        /// <summary>
        /// Buzzer switch with the same OFF/ON tokens and labels.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"] = Resources.Off,
            ["ON"]  = Resources.On
        };

        public ParamOtherBuzzer(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他 チェック・サム
    /// </summary>
    internal class ParamOtherChecksum : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:CKSUM?";
        public override string SendCommand  { get; set; } = ":OPT:CKSUM ";

        /// <summary>
        /// Checksum switch with OFF/ON tokens.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"] = Resources.Off,
            ["ON"]  = Resources.On
        };

        public ParamOtherChecksum(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他 日付時刻
    /// </summary>
    public class ParamOtherDate : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:DATE?";
        /// <summary>
        /// The date and time are sent as one quoted string.
        /// </summary>
        public override string SendCommand  { get; set; } = ":OPT:DATE \"{0}\"";

        public ParamOtherDate(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Places GetParam() inside the quotes of the date template.
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }

    /// <summary>
    ///     その他 デモ
    /// </summary>
    internal class ParamOtherDemo : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:DEMO?";
        public override string SendCommand  { get; set; } = ":OPT:DEMO ";

        /// <summary>
        /// Demo mode switch with OFF/ON tokens.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"] = Resources.Off,
            ["ON"]  = Resources.On
        };

        public ParamOtherDemo(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他 最終初期化
    /// </summary>
    internal class ParamOtherFinalInit : ParamConcrete
    {
        /// <summary>
        /// Only SendCommand is set, and it ends in '?', so the final initialization is issued in
        /// query form.
        /// </summary>
        public override string SendCommand { get; set; } = ":OPT:NINIT?";

        public ParamOtherFinalInit(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他 使用言語
    /// </summary>
    internal class ParamOtherLanguage : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:LANG?";
        public override string SendCommand  { get; set; } = ":OPT:LANG ";
        /// <summary>
        /// Nine language tokens. EN_US and EN_UK are separate keys for two English variants.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["JP"]    = Resources.Japanese,
            ["EN_US"] = Resources.English_US,
            ["EN_UK"] = Resources.English_UK,
            ["FR"]    = Resources.French,
            ["GE"]    = Resources.German,
            ["CH"]    = Resources.Chinese,
            ["KO"]    = Resources.Korean,
            ["RU"]    = Resources.Russian,
            ["SP"]    = Resources.Spanish
        };

        public ParamOtherLanguage(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamOtherPower : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:POW?";
        public override string SendCommand  { get; set; } = ":OPT:POW ";
        /// <summary>
        /// OFF and ON keep their tokens but are labelled Disable and Enable instead of Off and On.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"] = Resources.Disable,
            ["ON"]  = Resources.Enable
        };

        public ParamOtherPower(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他 再起動前初期化
    /// </summary>
    internal class ParamOtherInit : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:INIT?";
        /// <summary>
        /// Sets both an init query and a send prefix, with no ParamDictionary override.
        /// </summary>
        public override string SendCommand  { get; set; } = ":OPT:INIT ";

        public ParamOtherInit(Channel ch = null) : base(ch)
        {
        }
    }


    internal class ParamOtherPowerReset : ParamConcrete
    {
        /// <summary>
        /// Reset command with no argument and no query form.
        /// </summary>
        public override string SendCommand  { get; set; } = ":OPT:RES";

        public ParamOtherPowerReset(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他 室温
    /// </summary>
    internal class ParamOtherRoomTemp : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:TEMP?";
        public override string SendCommand  { get; set; } = ":OPT:TEMP ";
        /// <summary>
        /// The internal-sensor label belongs to ON and the external label to OFF, so a maintainer
        /// must not swap these pairs to match the other OFF/ON settings.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["ON"]  = Resources.Internal,
            ["OFF"] = Resources.External
        };

        public ParamOtherRoomTemp(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     その他 温度単位
    /// </summary>
    internal class ParamOtherTempUnit : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:TUNIT?";
        public override string SendCommand  { get; set; } = ":OPT:TUNIT ";
        /// <summary>
        /// Temperature unit tokens CELS and FAHR mapped to the degree labels.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["CELS"] = Resources.DegC,
            ["FAHR"] = Resources.DegF
        };

        public ParamOtherTempUnit(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamCls : ParamConcrete
    {
        /// <summary>
        /// *CLS is the IEEE 488.2 common command that clears status; only a send form is set.
        /// </summary>
        public override string SendCommand { get; set; } =
            "*CLS";

        public ParamCls(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamIdn : ParamConcrete
    {
        /// <summary>
        /// *IDN? is the IEEE 488.2 identification query.
        /// </summary>
        public override string QueryCommand { get; set; } = "*IDN?";
        public override string SendCommand  { get; set; } = "";

        public ParamIdn(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Plain property; this class neither sets nor reads it.
        /// </summary>
        public int MaxChannel { get; set; }
    }

    internal class ParamInfoCh : ParamConcrete
    {
        /// <summary>
        /// Channel information query; like ParamIdn, it carries a MaxChannel property that this
        /// class does not touch.
        /// </summary>
        public override string QueryCommand { get; set; } = ":INFO:CH?";
        public override string SendCommand  { get; set; } = "";

        public ParamInfoCh(Channel ch = null) : base(ch)
        {
        }

        public int MaxChannel { get; set; }
    }

    /// <summary>
    /// Firmware version param that keeps the reply text as it is.
    /// </summary>
    public class ParamInfoVerMain : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":INFO:VER:MAIN?";
        public override string SendCommand  { get; set; } = "";

        public ParamInfoVerMain(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Stores the received text unchanged and always returns true. The reply is kept verbatim
        /// instead of being matched as a dictionary key.
        /// </summary>
        public override bool UpdateParamKey(string str)
        {
            _Param = str;
            return true;
        }

        /// <summary>
        /// Ignores str and returns the stored text, so callers get back exactly what UpdateParamKey
        /// received.
        /// </summary>
        public override string GetParamValue(string str = null)
        {
            return _Param;
        }
    }

    /// <summary>
    ///     ロジック/パルス
    /// </summary>
    internal class ParamLogicPulse : ParamConcreteChannel
    {
        /// <summary>
        /// Channel-based templates for logic/pulse input mode. The labels are fixed English strings
        /// rather than Resources.
        /// </summary>
        public override string QueryCommand { get; set; } = ":LOGIPUL:AMP{0}?";
        public override string SendCommand  { get; set; } = ":LOGIPUL:AMP{0} {1}";

        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"]  = "Off",
            ["LOGI"] = "Logic",
            ["PUL"]  = "Pulse"
        };

        /// <summary>
        /// The ch argument is passed to the base first.
        /// </summary>
        public ParamLogicPulse(Channel ch = null) : base(ch)
        {
            // After the base constructor, Channel is replaced by a new Channel with Ch 0, so the
            // argument does not remain as this param's Channel.
            Channel    = new Channel();
            Channel.Ch = 0;
        }
    }

    internal class ParamMeasReady : ParamConcrete
    {
        /// <summary>
        /// Read-only query of measurement readiness.
        /// </summary>
        public override string QueryCommand { get; set; } = ":MEAS:READY?";

        public ParamMeasReady(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    /// Read-only query of the option mode.
    /// </summary>
    internal class ParamMode : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:MODE?";

        public ParamMode(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamRemote : ParamConcrete
    {
        /// <summary>
        /// Fixed command text with the value built in; it takes no parameter.
        /// </summary>
        public override string SendCommand { get; set; } = "STAT:REMOTE OFF";

        public ParamRemote(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamSave : ParamConcrete
    {
        /// <summary>
        /// *SAV is sent as it is, with no argument.
        /// </summary>
        public override string SendCommand { get; set; } = "*SAV";

        public ParamSave(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamStat : ParamConcrete
    {
        /// <summary>
        /// Status condition query; ParamStatErr below reads the error query.
        /// </summary>
        public override string QueryCommand { get; set; } = ":STAT:COND?";

        public ParamStat(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamStatErr : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":STAT:ERR?";

        public ParamStatErr(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     監視範囲
    /// </summary>
    internal class ParamSpanUpper : ParamConcreteChannel
    {
        /// <summary>
        /// Companion that holds the lower bound. GetSendCommand reads its _Param directly, so set
        /// it before building the command.
        /// </summary>
        public ParamConcrete paramLower { get; set; } = new ParamSpanLower();

        public override string QueryCommand { get; set; } = ":SPAN:CH{0}:SET?";
        /// <summary>
        /// {0} is the output channel, {1} the upper value in _Param and {2} the lower value from
        /// paramLower.
        /// </summary>
        public override string SendCommand  { get; set; } = ":SPAN:CH{0}:SET {1},{2}";
        public ParamSpanUpper(Channel       ch    = null) : base(ch) { }

        /// <summary>
        /// Builds from an existing param through the base copy-style constructor; paramLower still
        /// starts as a new ParamSpanLower.
        /// </summary>
        public ParamSpanUpper(ParamConcrete param) : base(param)  { }

        /// <summary>
        /// Example: output channel 3, _Param 100 and paramLower._Param 0 give :SPAN:CH3:SET 100,0.
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, Channel.GetOutputCh(), _Param, paramLower._Param);
        }
    }

    /// <summary>
    /// Holds only a value in _Param and has no commands of its own; ParamSpanUpper reads it.
    /// </summary>
    public class ParamSpanLower : ParamConcrete
    {
        public ParamSpanLower(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     TCP/IP　ホスト名
    /// </summary>
    internal class ParamTCPIPHostName : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:NAME?";
        /// <summary>
        /// The host name is sent as a quoted string.
        /// </summary>
        public override string SendCommand  { get; set; } = ":IF:NAME \"{0}\"";

        public ParamTCPIPHostName(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Formats with _Param directly rather than GetParam(), so the stored text is quoted as it
        /// is; for example, host1 gives :IF:NAME "host1".
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, _Param);
        }
    }

    /// <summary>
    ///     TCP/IP　キープ・アライブ
    /// </summary>
    internal class ParamTCPIPKeepAlive : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:KEEPA?";
        public override string SendCommand  { get; set; } = ":IF:KEEPA ";

        /// <summary>
        /// Keep-alive interval tokens use S, M and H suffixes for seconds, minutes and hours, plus
        /// OFF.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"] = Resources.KeepAlive_Off,
            ["10S"] = Resources.KeepAlive_10Sec,
            ["30S"] = Resources.KeepAlive_30Sec,
            ["1M"]  = Resources.KeepAlive_1min,
            ["10M"] = Resources.KeepAlive_10min,
            ["30M"] = Resources.KeepAlive_30min,
            ["1H"]  = Resources.KeepAlive_1h
        };

        public ParamTCPIPKeepAlive(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     TCP/IP　ポート番号
    /// </summary>
    internal class ParamTCPIPPortNum : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:PORT?";
        public override string SendCommand  { get; set; } = ":IF:PORT ";

        public ParamTCPIPPortNum(Channel ch = null) : base(ch)
        {
            // The port defaults to 8023 until another value is stored.
            _Param = "8023";
        }
    }

    /// <summary>
    ///     トリガ　ソース（開始条件）
    ///     応答はソースの後ろに値が付く（DATE,"日時"、WEEK,曜日,時刻、ALAR,番号、TIME,秒）
    /// </summary>
    internal class ParamTrigStartSource : ParamConcreteTrig
    {
        /// <summary>
        /// {0} is the condition index cond. The start class keeps the inherited value, and the stop
        /// subclass sets it to 1.
        /// </summary>
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:SOUR?";
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:SOUR ";
        /// <summary>
        /// Seven source tokens for the start condition; TIME is the choice that ParamTrigStartTime
        /// handles.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"]  = Resources.Off,        //オフ
            ["AMP"]  = Resources.Level,      //レベル
            ["ALAR"] = Resources.Alarm,      //アラーム
            ["DATE"] = Resources.Date,       //日時
            ["EXT"]  = Resources.Ext,        //外部
            ["WEEK"] = Resources.Weekly,     //曜日
            ["TIME"] = Resources.Time        //時間
        };

        public ParamTrigStartSource(Channel ch = null) : base(ch)
        {
        }

        public ParamTrigStartSource(ParamConcrete param) : base(param)
        {
        }
    }

    internal class ParamTrigStopSource : ParamTrigStartSource
    {
        /// <summary>
        /// The only difference from the start source is cond = 1, so the same templates address
        /// condition 1.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamTrigStopSource(Channel ch = null) : base(ch)
        {
        }

        public ParamTrigStopSource(ParamConcrete param) : base(param)
        {
        }
    }

    /// <summary>
    ///     トリガ　ソース（終了条件、外部サンプリング時は時間指定なし）
    /// </summary>
    internal class ParamTrigStopSourceExternal : ParamTrigStopSource
    {
        /// <summary>
        /// Same tokens as the start list except TIME.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"]  = Resources.Off,
            ["AMP"]  = Resources.Level,
            ["ALAR"] = Resources.Alarm,
            ["DATE"] = Resources.Date,
            ["EXT"]  = Resources.Ext,
            ["WEEK"] = Resources.Weekly
        };

        /// <summary>
        /// Only the copy-style constructor exists here, so this list is always built from an
        /// existing param.
        /// </summary>
        public ParamTrigStopSourceExternal(ParamConcrete param) : base(param)
        {
        }
    }

    /// <summary>
    ///     トリガ　時間（秒）
    /// </summary>
    internal class ParamTrigStartTime : ParamConcreteTrig
    {
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:SOUR?";
        /// <summary>
        /// The template already contains the TIME token and a comma, so only the seconds value
        /// follows. The query is the same source query the source param uses.
        /// </summary>
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:SOUR TIME, ";

        public ParamTrigStartTime(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigStopTime : ParamTrigStartTime
    {
        /// <summary>
        /// Stop-time variant; the only change is cond = 1.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamTrigStopTime(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     トリガ　繰り返し
    /// </summary>
    internal class ParamTrigRepeat : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":TRIG:REP?";
        public override string SendCommand  { get; set; } = ":TRIG:REP ";
        /// <summary>
        /// Repeat switch with OFF/ON tokens.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"] = Resources.Off,
            ["ON"]  = Resources.On
        };

        public ParamTrigRepeat(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     トリガ　週間タイマー
    /// </summary>
    public class ParamCheckTrigWeek : ParamConcreteTrig
    {
        /// <summary>
        /// Seven key names from Sunday to Saturday in that order. GetSendCommand in this class does
        /// not use them.
        /// </summary>
        public          string[]       day = {
            "STARTWEEK_SUN", "STARTWEEK_MON", "STARTWEEK_TUE", "STARTWEEK_WEN", "STARTWEEK_THU", "STARTWEEK_FRI",
            "STARTWEEK_SAT"
        };
        public override string         QueryCommand { get; set; } = ":TRIG:COND{0}:SOUR?";
        /// <summary>
        /// The WEEK token and a comma are fixed in the template, and the day flags and time come
        /// from paramWeek.
        /// </summary>
        public override string         SendCommand  { get; set; } = ":TRIG:COND{0}:SOUR WEEK, ";
        /// <summary>
        /// Companion whose _Param supplies everything after WEEK; fill it before calling
        /// GetSendCommand.
        /// </summary>
        public          ParamConcrete  paramWeek    { get; set; } = new ParamTrigSourceWeek();

        public ParamCheckTrigWeek(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Example: cond 1 and paramWeek._Param 1,0,0,0,0,0,0,08:00 give :TRIG:COND1:SOUR WEEK,
        /// 1,0,0,0,0,0,0,08:00 (the template keeps the space after the comma).
        /// </summary>
        public override string GetSendCommand()
        {
            var str = string.Format(SendCommand, cond.ToString());
            return string.Format("{0}{1}", str, paramWeek._Param);
        }
    }

    internal class ParamCheckTrigStopWeek : ParamCheckTrigWeek
    {
        /// <summary>
        /// Stop-side weekly timer; cond = 1 selects condition 1 in the inherited GetSendCommand.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamCheckTrigStopWeek(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     トリガ　週間タイマーの曜日と時刻（日,月,火,水,木,金,土,時刻）
    /// </summary>
    public class ParamTrigSourceWeek : ParamConcrete
    {
        /// <summary>
        /// Holds the day flags and time string in _Param and has no commands of its own.
        /// </summary>
        public ParamTrigSourceWeek(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     トリガー イベント・アラーム番号
    /// </summary>
    internal class ParamTrigAlarm : ParamConcreteTrig
    {
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:SOUR?";
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:SOUR ALAR, ";
        /// <summary>
        /// Alarm numbers 1 to 4; each key is also its own label.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["1"] = "1",
            ["2"] = "2",
            ["3"] = "3",
            ["4"] = "4"
        };

        public ParamTrigAlarm(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigStartAlarm : ParamTrigAlarm
    {
        public ParamTrigStartAlarm(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigStopAlarm : ParamTrigStartAlarm
    {
        /// <summary>
        /// Stop-side alarm source with cond = 1.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamTrigStopAlarm(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     トリガ　組み合わせ条件
    /// </summary>
    internal class ParamTrigComb : ParamConcreteTrig
    {
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:COMB?";
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:COMB ";
        /// <summary>
        /// Each key holds two comma-separated tokens, the comparison type and the logic, so one
        /// choice sends both fields together.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["LEV,OR"]   = Resources.Level_OR,       //レベル, OR
            ["LEV,AND"]  = Resources.Level_AND,      //レベル, AND
            ["EDGE,OR"]  = Resources.Edge_OR,        //エッジ, OR
            ["EDGE,AND"] = Resources.Edge_AND        //エッジ, AND
        };

        public ParamTrigComb(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamStartTrigComb : ParamTrigComb
    {
        public ParamStartTrigComb(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamStopTrigComb : ParamStartTrigComb
    {
        /// <summary>
        /// Stop-side combination with cond = 1.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamStopTrigComb(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     トリガー 日時
    /// </summary>
    internal class ParamTrigDate : ParamConcreteTrig
    {
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:SOUR?";
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:SOUR ";

        /// <summary>
        /// Companion that supplies the whole source text after SOUR.
        /// </summary>
        public    ParamConcrete paramDate { get; set; } = new ParamTrigSourceDate();

        public ParamTrigDate(Channel ch = null) : base(ch)
        {
            // _Param starts at 00:00:00, but GetSendCommand reads paramDate._Param, not this
            // value.
            _Param = "00:00:00";
        }

        /// <summary>
        /// cond fills {0}, and paramDate._Param is appended. According to ParamTrigSourceDate's
        /// summary, that value must start with the DATE token and the quoted date-time.
        /// </summary>
        public override string GetSendCommand()
        {
            var str = string.Format(SendCommand, cond.ToString());
            return string.Format("{0}{1}", str, paramDate._Param);
        }
    }

    internal class ParamTrigStopDate : ParamTrigDate
    {
        public override int cond { get; set; } = 1;

        public ParamTrigStopDate(Channel ch = null) : base(ch)
        {
            // Sets the same default again after the base constructor has run.
            _Param = "00:00:00";
        }
    }

    /// <summary>
    ///     トリガー 日時（DATE,"yyyy/MM/dd HH:mm:ss"）
    /// </summary>
    public class ParamTrigSourceDate : ParamConcrete
    {
        /// <summary>
        /// Holds the DATE token and quoted date-time in _Param; ParamTrigDate reads it.
        /// </summary>
        public ParamTrigSourceDate(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     トリガー　レベル
    /// </summary>
    internal class ParamTrigLevel : ParamConcreteTrig
    {
        /// <summary>
        /// First extra value; ParamTrigLevelValue sends it as the fourth field, while
        /// ParamTrigLevel itself sends only the mode.
        /// </summary>
        public             ParamConcrete paramLevelVal { get; set; } = new ParamTrigLevelVal();
        /// <summary>
        /// Second extra value, sent as the fifth field by ParamTrigLevelValue.
        /// </summary>
        public             ParamConcrete paramLevelVal2 { get; set; } = new ParamTrigLevelVal();
        /// <summary>
        /// Starts with a Channel whose Ch is 0; GetOutputCh() on it gives the {1} placeholder.
        /// </summary>
        public override Channel  Channel { get; set; } = new Channel() { Ch = 0 };
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:CH{1}:SET?";
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:CH{1}:SET {2}";
        /// <summary>
        /// WIND,IN and WIND,OUT each carry a comma, so the window mode and its direction are sent
        /// as one value.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["OFF"]      = Resources.Mode_Off,
            ["HI"]       = Resources.Mode_Hi,
            ["LO"]       = Resources.Mode_Lo,
            ["WIND,IN"]  = Resources.Mode_WinIn,
            ["WIND,OUT"] = Resources.Mode_WinOut
        };

        public ParamTrigLevel(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// cond fills {0} and the output channel fills {1}; for example, cond 1 and channel 2 give
        /// :TRIG:COND1:CH2:SET?.
        /// </summary>
        public override string GetQueryCommand()
        {
            return string.Format(QueryCommand, cond.ToString(), Channel.GetOutputCh());
        }

        /// <summary>
        /// Sends only the mode in _Param as {2}; for example, HI on condition 1, channel 2 gives
        /// :TRIG:COND1:CH2:SET HI.
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, cond.ToString(), Channel.GetOutputCh(), _Param);
        }
    }

    public class ParamTrigLevelVal : ParamConcrete
    {
        public ParamTrigLevelVal(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigStopLevel : ParamTrigLevel
    {
        /// <summary>
        /// Stop-side analog level with cond = 1.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamTrigStopLevel(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigLevelValue : ParamTrigLevel
    {
        /// <summary>
        /// Five placeholders: condition, channel, mode, then the two companion values.
        /// </summary>
        public override string         SendCommand { get; set; } = ":TRIG:COND{0}:CH{1}:SET {2},{3},{4}";

        public ParamTrigLevelValue(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// Example: cond 1, channel 2, _Param WIND,IN and companion values 10 and 20 give
        /// :TRIG:COND1:CH2:SET WIND,IN,10,20.
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, cond.ToString(), Channel.GetOutputCh(), _Param, paramLevelVal._Param, paramLevelVal2._Param);
        }
    }

    internal class ParamTrigStopLevelValue : ParamTrigLevelValue
    {
        public override int cond { get; set; } = 1;

        public ParamTrigStopLevelValue(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigLevelLogic : ParamTrigLevel
    {
        /// <summary>
        /// Logic inputs use LOGI in place of CH, with the same cond and channel placeholders.
        /// </summary>
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:LOGI{1}:SET?";
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:LOGI{1}:SET ";

        public ParamTrigLevelLogic(Channel ch = null) : base(ch)
        {
        }

        /// <summary>
        /// The template ends in a space with no {2}, so _Param is appended after formatting. For
        /// example, cond 1, channel 4 and HI give :TRIG:COND1:LOGI4:SET HI.
        /// </summary>
        public override string GetSendCommand()
        {
            var str = string.Format(SendCommand, cond.ToString(), Channel.GetOutputCh());
            return str                                                 + _Param;
        }

        /// <summary>
        /// Offers only the labels for OFF, HI and LO, so window modes are not listed for logic
        /// inputs; the ch argument is ignored.
        /// </summary>
        public override List<string> GetParamRange(Channel ch = null)
        {
            return new List<string>
            {
                ParamDictionary["OFF"], ParamDictionary["HI"], ParamDictionary["LO"]
            };
        }
    }

    internal class ParamTrigStopLevelLogic : ParamTrigLevelLogic
    {
        /// <summary>
        /// Stop-side logic level with cond = 1.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamTrigStopLevelLogic(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigLevelPulse : ParamTrigLevel
    {
        /// <summary>
        /// Pulse inputs use PUL in place of CH. GetSendCommand comes from ParamTrigLevel and sends
        /// the mode as {2}.
        /// </summary>
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:PUL{1}:SET?";
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:PUL{1}:SET {2}";

        public ParamTrigLevelPulse(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigStopLevelPulse : ParamTrigLevelPulse
    {
        /// <summary>
        /// Stop-side pulse level with cond = 1.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamTrigStopLevelPulse(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigLevelPulseValue : ParamTrigLevelValue
    {
        /// <summary>
        /// Pulse version of the five-field level command; the formatting comes from
        /// ParamTrigLevelValue.
        /// </summary>
        public override string QueryCommand { get; set; } = ":TRIG:COND{0}:PUL{1}:SET?";
        public override string SendCommand  { get; set; } = ":TRIG:COND{0}:PUL{1}:SET {2},{3},{4}";

        public ParamTrigLevelPulseValue(Channel ch = null) : base(ch)
        {
        }
    }

    internal class ParamTrigStopLevelPulseValue : ParamTrigLevelPulseValue
    {
        /// <summary>
        /// Stop-side pulse value with cond = 1.
        /// </summary>
        public override int cond { get; set; } = 1;

        public ParamTrigStopLevelPulseValue(Channel ch = null) : base(ch)
        {
        }
    }

    /// <summary>
    ///     トリガ／アラームレベル　表示するチャンネル（アナログ／ロジック／パルス）
    ///     画面の切り替えのみで本体へは送らない。キーの順はページ番号
    /// </summary>
    internal class ParamTrigSelect : ParamConcrete
    {
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["ANALOG"] = Resources.Analog,
            ["LOGIC"]  = Resources.Logic,
            ["PULSE"]  = Resources.Pulse
        };

        /// <summary>
        /// A fresh selector starts on the ANALOG page.
        /// </summary>
        public ParamTrigSelect(Channel ch = null) : base(ch)
        {
            _Param = "ANALOG";
        }

        /// <summary>
        /// The copy-style constructor does not set ANALOG; _Param is left to the base.
        /// </summary>
        public ParamTrigSelect(ParamConcrete param) : base(param)
        {
        }

        /// <summary>
        /// Returns an empty string, so this selector produces no command text.
        /// </summary>
        public override string GetSendCommand()
        {
            return "";
        }
    }

    /// <summary>
    ///     ロジック／パルス入力がオフ：アナログのみ
    /// </summary>
    internal class ParamTrigSelectLPOff : ParamTrigSelect
    {
        public ParamTrigSelectLPOff(ParamConcrete param) : base(param)
        {
        }

        /// <summary>
        /// Only the analog label is offered, whatever channel is passed.
        /// </summary>
        public override List<string> GetParamRange(Channel ch = null)
        {
            return new List<string> { ParamDictionary["ANALOG"] };
        }
    }

    internal class ParamTrigSelectLogic : ParamTrigSelect
    {
        public ParamTrigSelectLogic(ParamConcrete param) : base(param)
        {
        }

        /// <summary>
        /// Offers the analog and logic pages; the pulse page is left out.
        /// </summary>
        public override List<string> GetParamRange(Channel ch = null)
        {
            return new List<string> { ParamDictionary["ANALOG"], ParamDictionary["LOGIC"] };
        }
    }

    internal class ParamTrigSelectPulse : ParamTrigSelect
    {
        public ParamTrigSelectPulse(ParamConcrete param) : base(param)
        {
        }

        /// <summary>
        /// Offers the analog and pulse pages; the logic page is left out.
        /// </summary>
        public override List<string> GetParamRange(Channel ch = null)
        {
            return new List<string> { ParamDictionary["ANALOG"], ParamDictionary["PULSE"] };
        }
    }

    #endregion
}
