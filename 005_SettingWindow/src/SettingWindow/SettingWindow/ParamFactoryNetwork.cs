/*
 * Declares the command text and value choices for network, wireless LAN, Bluetooth and mail
 * settings, as small subclasses of ParamConcrete that each bind to an optional Channel. Each
 * subclass fixes a query string ending in "?", a send string, and sometimes a dictionary from the
 * value tokens used in commands to labels, mostly taken from Resources. Several override
 * GetSendCommand to build the outgoing text themselves, by returning a bare execute command,
 * formatting a quoted value, or joining four values. Subclasses often inherit from a sibling to
 * reuse its value dictionary or send formatting and change only the command prefix.
 */
using Component;
using SettingWindow.Properties;
using System.Collections.Generic;
using System.Linq;

namespace SettingWindow
{
    #region ネットワーク設定関連NS10
    /// <summary>
    /// Newline-code setting; its query and send strings follow the same query/send pair pattern
    /// used by most classes here.
    /// </summary>
    class ParamIFOtherNewLineCode : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:NLC?";
        /// <summary>
        /// The trailing space after the command separates it from the value, as ParamIFIPadd shows
        /// by appending its values directly after its own send string.
        /// </summary>
        public override string SendCommand { get; set; } = ":IF:NLC ";
        /// <summary>
        /// Keys are the command tokens and values the labels; the key CR_LF uses an underscore
        /// while its label reads "CR+LF".
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "CR_LF", "CR+LF" },
                        { "LF", "LF" },
                        { "CR", "CR" },
                    };
        public ParamIFOtherNewLineCode(Channel ch = null) : base(ch) { }
    }

    class ParamIFApplySettings : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:APPLY?";
        public override string SendCommand { get; set; } = ":IF:APPLY EXEC";
        public ParamIFApplySettings(Channel ch = null) : base(ch) { }
        public ParamIFApplySettings(ParamConcrete param) : base(param) { }
        /// <summary>
        /// Returns SendCommand unchanged, so no parameter value is appended; the string already
        /// ends in the EXEC argument.
        /// </summary>
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }

    class ParamWLANApplySettings : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WLAN:APPLY?";
        public override string SendCommand { get; set; } = ":WLAN:APPLY EXEC";
        public ParamWLANApplySettings(Channel ch = null) : base(ch) { }
        public ParamWLANApplySettings(ParamConcrete param) : base(param) { }
        /// <summary>
        /// Same bare-command override as ParamIFApplySettings, so ParamWLANConnect,
        /// ParamWLANDisConnect and the WPS classes, which derive from this class, inherit it too.
        /// </summary>
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }

    class ParamIFBluetoothPairingCancel : ParamConcrete
    {
        /// <summary>
        /// No QueryCommand override here; the send string itself ends in "?" and is returned as is
        /// by GetSendCommand.
        /// </summary>
        public override string SendCommand { get; set; } = ":BT:PAIRING:CAN?";
        public ParamIFBluetoothPairingCancel(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }

    class ParamIFBluetoothParingExec : ParamConcrete
    {
        public override string SendCommand { get; set; } = ":BT:PAIRING:EXEC?";
        public ParamIFBluetoothParingExec(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }

    class ParamIFBluetoothParirngRelease : ParamConcrete
    {
        public override string SendCommand { get; set; } = ":BT:PAIRING:RELEA?";
        public ParamIFBluetoothParirngRelease(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }

    class ParamIFBTConnect : ParamConcrete
    {
        /// <summary>
        /// Read-only status classes like this one override only QueryCommand and keep the base send
        /// behaviour.
        /// </summary>
        public override string QueryCommand { get; set; } = ":BT:CONNECT?";
        public ParamIFBTConnect(Channel ch = null) : base(ch) { }
    }

    class ParamIFBTPairingStat : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":BT:PAIR:STAT?";
        public ParamIFBTPairingStat(Channel ch = null) : base(ch) { }
    }

    class ParamIFConif : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:CONIF?";
        public ParamIFConif(Channel ch = null) : base(ch) { }
    }

    class ParamIFDhcp : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:DHCP?";
        public override string SendCommand { get; set; } = ":IF:DHCP ";
        /// <summary>
        /// OFF and ON are the tokens; the labels come from Resources so they follow the UI language
        /// resources.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.DHCP_Off },
                        { "ON", Resources.DHCP_On },
                    };
        public ParamIFDhcp(Channel ch = null) : base(ch) { }
        public ParamIFDhcp(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// Derives from ParamIFDhcp and repeats the same OFF/ON dictionary, changing only the command
    /// prefix from :IF to :WLAN.
    /// </summary>
    class ParamWLANDhcp : ParamIFDhcp
    {
        public override string QueryCommand { get; set; } = ":WLAN:DHCP?";
        public override string SendCommand { get; set; } = ":WLAN:DHCP ";
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.DHCP_Off },
                        { "ON", Resources.DHCP_On },
                    };
        public ParamWLANDhcp(Channel ch = null) : base(ch) { }
        public ParamWLANDhcp(ParamConcrete param) : base(param) { }
    }

    #region ユーザー定義
    /// <summary>
    /// Encryption on the :IF branch uses fixed "Off"/"On" labels, not Resources strings.
    /// </summary>
    class ParamIFEncryption : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:ENCRYPT?";
        public override string SendCommand { get; set; } = ":IF:ENCRYPT ";
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", "Off" },
                        { "ON", "On" },
                    };
        public ParamIFEncryption(Channel ch = null) : base(ch) { }
    }
    class ParamIFInfoOpt : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":INFO:OPT?";
        public ParamIFInfoOpt(Channel ch = null) : base(ch) { }
    }

    class ParamIFIPadd : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:IP?";
        public override string SendCommand { get; set; } = ":IF:IP ";
        /// <summary>
        /// The three extra ParamConcrete objects hold the second, third and fourth values; this
        /// object's own _Param holds the first.
        /// </summary>
        public ParamConcrete paramAdd2 { get; set; } = new ParamConcrete();
        public ParamConcrete paramAdd3 { get; set; } = new ParamConcrete();
        public ParamConcrete paramAdd4 { get; set; } = new ParamConcrete();
        public List<ParamConcrete> list { get; set; } = new List<ParamConcrete>();
        public ParamIFIPadd(Channel ch = null) : base(ch)
        {
            // The list holds this object first and then the three extras, the same order
            // GetSendCommand joins them in, so code walking the list fills values in send order.
            list.Add(this);
            list.Add(paramAdd2);
            list.Add(paramAdd3);
            list.Add(paramAdd4);
        }
        public override string GetSendCommand()
        {
            // Joins the four _Param values with commas after SendCommand; with values "192",
            // "168", "0" and "1" this gives ":IF:IP 192,168,0,1".
            return SendCommand + _Param + "," + paramAdd2._Param + "," + paramAdd3._Param + "," + paramAdd4._Param;
        }
    }

    /// <summary>
    /// Inherits the four-value list and comma joining from ParamIFIPadd; only the command strings
    /// differ, as with ParamAPSubnet, ParamGateway and ParamDNS.
    /// </summary>
    class ParamSubnet : ParamIFIPadd
    {
        public override string QueryCommand { get; set; } = ":IF:SUBN?";
        public override string SendCommand { get; set; } = ":IF:SUBN ";
        public ParamSubnet(Channel ch = null) : base(ch) { }
    }
    class ParamAPSubnet : ParamIFIPadd
    {
        public override string QueryCommand { get; set; } = ":WLAN:SUBN?";
        public override string SendCommand { get; set; } = ":WLAN:SUBN ";
        public ParamAPSubnet(Channel ch = null) : base(ch) { }
    }


    class ParamGateway : ParamIFIPadd
    {
        public override string QueryCommand { get; set; } = ":IF:GATEW?";
        public override string SendCommand { get; set; } = ":IF:GATEW ";
        public ParamGateway(Channel ch = null) : base(ch) { }
    }

    class ParamDNS : ParamIFIPadd
    {
        public override string QueryCommand { get; set; } = ":IF:DNS?";
        public override string SendCommand { get; set; } = ":IF:DNS ";
        public ParamDNS(Channel ch = null) : base(ch) { }
    }

    class ParamIFSSIDInput : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WLAN:SSID?";
        /// <summary>
        /// {0} is a format placeholder inside quotes, filled by GetSendCommand.
        /// </summary>
        public override string SendCommand { get; set; } = ":WLAN:SSID \"{0}\"";
        public ParamIFSSIDInput(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            // Inserts GetParam() into the placeholder; a value of lab gives :WLAN:SSID "lab".
            return string.Format(SendCommand, GetParam());
        }
    }

    class ParamIFUSBID : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:ID?";
        public override string SendCommand { get; set; } = ":IF:ID ";
        /// <summary>
        /// Only the single digits 0 to 9 are listed, each key equal to its label.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "0", "0" },
                        { "1", "1" },
                        { "2", "2" },
                        { "3", "3" },
                        { "4", "4" },
                        { "5", "5" },
                        { "6", "6" },
                        { "7", "7" },
                        { "8", "8" },
                        { "9", "9" },
                    };
        public ParamIFUSBID(Channel ch = null) : base(ch) { }
    }
    #endregion

    class ParamIFWLANReset : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WLAN:RESTART?";
        /// <summary>
        /// The send string ends in "?" and the override below returns it without any value.
        /// </summary>
        public override string SendCommand { get; set; } = ":WLAN:RESTART EXEC?";
        public ParamIFWLANReset(Channel ch = null) : base(ch) { }
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }
    class ParamIFWLANSelect : ParamConcrete
    {
        /// <summary>
        /// Each instance creates its own ParamIFWLANSelectOld with a null channel, so instances
        /// never share it.
        /// </summary>
        public ParamConcrete paramOld { get; set; } = new ParamIFWLANSelectOld(null);
        public override string QueryCommand { get; set; } = ":WLAN:WLAN?";
        public override string SendCommand { get; set; } = ":WLAN:WLAN ";
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "STATION", Resources.Station },
                        { "AP", Resources.AccessPoint },
                    };

        public ParamIFWLANSelect(Channel ch = null) : base(ch) { }
        public ParamIFWLANSelect(ParamConcrete param) : base(param) { }

    }


    class ParamIFWLANSelectRemote : ParamIFWLANSelect
    {
        /// <summary>
        /// Replaces the three-way dictionary with two entries: AP is absent and STATION is labelled
        /// with Resources.On; commands are inherited unchanged.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "STATION", Resources.On },
                    };
        public ParamIFWLANSelectRemote(Channel ch = null) : base(ch) { }
        public ParamIFWLANSelectRemote(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// Adds no overrides, so it carries only what ParamConcrete provides.
    /// </summary>
    public class ParamIFWLANSelectOld : ParamConcrete { public ParamIFWLANSelectOld(Channel ch = null) : base(ch) { } }

    #region 無線LAN詳細設定
    class ParamWLANEncryptionMethod : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WLAN:ENCRYPT?";
        public override string SendCommand { get; set; } = ":WLAN:ENCRYPT ";
        /// <summary>
        /// OFF uses a Resources label while WEP and WPA are shown as their token text.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "WEP", "WEP" },
                        { "WPA", "WPA" },
                    };
        public ParamWLANEncryptionMethod(Channel ch = null) : base(ch) { }
    }

    class ParamWLANPassword : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WLAN:PASS?";
        public override string SendCommand { get; set; } = ":WLAN:PASS \"{0}\"";
        public ParamWLANPassword(Channel ch = null) : base(ch) { }
        /// <summary>
        /// Formats the quoted value into SendCommand the same way as ParamIFSSIDInput.
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }

    /// <summary>
    /// Inherits the quoted-value GetSendCommand from ParamWLANPassword; only the command strings
    /// change.
    /// </summary>
    class ParamWLANWEPKey : ParamWLANPassword
    {
        public override string QueryCommand { get; set; } = ":WLAN:WEPKEY?";
        public override string SendCommand { get; set; } = ":WLAN:WEPKEY \"{0}\"";
        public ParamWLANWEPKey(Channel ch = null) : base(ch) { }
    }

    class ParamWLANChannel : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WLAN:CHANNEL?";
        public override string SendCommand { get; set; } = ":WLAN:CHANNEL ";
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = Enumerable.Range(1, 13).ToDictionary(x => x.ToString(), x => x.ToString());
        public ParamWLANChannel(Channel ch = null) : base(ch) { }
    }

    class ParamWLANStealth : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WLAN:STEALTH?";
        public override string SendCommand { get; set; } = ":WLAN:STEALTH ";
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "ON", Resources.On },
                    };
        public ParamWLANStealth(Channel ch = null) : base(ch) { }
    }

    /// <summary>
    /// Derives from ParamWLANStealth only to reuse its OFF/ON dictionary with different commands.
    /// </summary>
    class ParamWLANNMode : ParamWLANStealth
    {
        public override string QueryCommand { get; set; } = ":WLAN:NMODE?";
        public override string SendCommand { get; set; } = ":WLAN:NMODE ";
        public ParamWLANNMode(Channel ch = null) : base(ch) { }
    }

    // 接続状態（CONNECTEDのとき接続済み）
    class ParamWLANStat : ParamConcrete
    {
        /// <summary>
        /// The query reply is read through this command; there is no send command override.
        /// </summary>
        public override string QueryCommand { get; set; } = ":WLAN:STAT?";
        public ParamWLANStat(Channel ch = null) : base(ch) { }
    }

    // SSID検索（問い合わせで検索し "SSID",暗号化,強さ,... を返す。見つからなければNONE）
    class ParamWLANSSIDSearch : ParamConcrete
    {
        /// <summary>
        /// Query-only, with no send override or value dictionary.
        /// </summary>
        public override string QueryCommand { get; set; } = ":WLAN:SEARCH?";
        public ParamWLANSSIDSearch(Channel ch = null) : base(ch) { }
    }

    // 接続（実行後OKになるまで読み込み）
    class ParamWLANConnect : ParamWLANApplySettings
    {
        /// <summary>
        /// Inherits the bare-command GetSendCommand from ParamWLANApplySettings, so EXEC is sent
        /// with no appended value.
        /// </summary>
        public override string QueryCommand { get; set; } = ":WLAN:CONNECT?";
        public override string SendCommand { get; set; } = ":WLAN:CONNECT EXEC";
        public ParamWLANConnect(Channel ch = null) : base(ch) { }
    }

    class ParamWLANDisConnect : ParamWLANApplySettings
    {
        public override string QueryCommand { get; set; } = ":WLAN:DISCONNECT?";
        public override string SendCommand { get; set; } = ":WLAN:DISCONNECT EXEC";
        public ParamWLANDisConnect(Channel ch = null) : base(ch) { }
    }

    // WPS実行（状態はParamWLANWPSStatで読み込み）
    class ParamWLANWPSExec : ParamWLANApplySettings
    {
        public override string QueryCommand { get; set; } = "";
        /// <summary>
        /// Sent through the inherited bare-command override; the state is read by the separate
        /// ParamWLANWPSStat class.
        /// </summary>
        public override string SendCommand { get; set; } = ":WLAN:WPS EXEC";
        public ParamWLANWPSExec(Channel ch = null) : base(ch) { }
    }

    class ParamWLANWPSStat : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":WLAN:WPS?";
        public ParamWLANWPSStat(Channel ch = null) : base(ch) { }
    }

    class ParamWLANWPSAbort : ParamWLANWPSExec
    {
        /// <summary>
        /// Only the send string changes; the query string and send override come from
        /// ParamWLANWPSExec.
        /// </summary>
        public override string SendCommand { get; set; } = ":WLAN:WPS:ABORT EXEC";
        public ParamWLANWPSAbort(Channel ch = null) : base(ch) { }
    }
    #endregion
    #endregion

    #region メール送信関連
    class ParamMailSendServerSetting : ParamConcrete
    {
        /// <summary>
        /// Has no query or send command of its own, only the choice of preset.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "MANUAL", Resources.Mail_Manual },
                        { "GMAIL", Resources.Mail_Gmail },
                        { "OFFICE", Resources.Mail_Office },
                    };
        /// <summary>
        /// Sets _Param after base(ch) has run, so MANUAL replaces whatever the base constructor
        /// left as the starting value.
        /// </summary>
        public ParamMailSendServerSetting(Channel ch = null) : base(ch) { _Param = "MANUAL"; }
    }

    class ParamMailSendAlarm : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SENDA?";
        public override string SendCommand { get; set; } = ":MAIL:SENDA ";
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "ON", Resources.On },
                    };

        public ParamMailSendAlarm(Channel ch = null) : base(ch) { }
    }

    class ParamMailSendCC : ParamConcrete
    {
        /// <summary>
        /// Virtual so ParamMailSendCC2 and ParamMailSendCC3 can change the number; it fills {0} in
        /// both command strings.
        /// </summary>
        public virtual int ccNum { get; set; } = 1;
        public override string QueryCommand { get; set; } = ":MAIL:CCA {0}?";
        public override string SendCommand { get; set; } = ":MAIL:CCA {0},\"{1}\"";
        public ParamMailSendCC(Channel ch = null) : base(ch) {}
        public override string GetQueryCommand()
        {
            // Formats the number into the query, giving ":MAIL:CCA 1?" here and ":MAIL:CCA 3?" in
            // ParamMailSendCC3.
            return string.Format(QueryCommand, ccNum.ToString());
        }
        public override string GetSendCommand()
        {
            // Fills the number and the quoted value; with ccNum 2 and value x this gives :MAIL:CCA
            // 2,"x".
            return string.Format(SendCommand, ccNum.ToString(), GetParam());
        }
    }

    class ParamMailSendCC2 : ParamMailSendCC
    {
        /// <summary>
        /// Reading ccNum through the virtual property returns 2, so the inherited formatting uses
        /// this number.
        /// </summary>
        public override int ccNum { get; set; } = 2;
        public ParamMailSendCC2(Channel ch = null) : base(ch) { }
    }

    class ParamMailSendCC3 : ParamMailSendCC
    {
        public override int ccNum { get; set; } = 3;
        public ParamMailSendCC3(Channel ch = null) : base(ch) { }
    }

    class ParamMailSendError : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SENDE?";
        public override string SendCommand { get; set; } = ":MAIL:SENDE ";
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", Resources.Off },
                        { "ON", Resources.On },
                    };
        /// <summary>
        /// Same OFF/ON choice as ParamMailSendAlarm, on the SENDE command.
        /// </summary>
        public ParamMailSendError(Channel ch = null) : base(ch) { }
    }
    #endregion
}
