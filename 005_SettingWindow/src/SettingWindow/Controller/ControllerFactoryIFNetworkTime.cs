/*
 * Defines device parameter classes, each pairing a query command with a send command. The on/off
 * and level/edge kinds map device tokens to localized display text through ParamDictionary. The
 * channel-level kinds fill the {0} placeholder with Channel.GetOutputCh() and build the send text
 * from _Param and, for the value variant, from two linked level parameters.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ErrorLogWindow;
using Component;
using ProcessingWindow;
using SettingWindow.Properties;

namespace SettingWindow
{
    /// <summary>
    /// Query and send text for one switch; SendCommand ends in a space so a value can follow it.
    /// </summary>
    class ParamAlarmBurnout : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:ALMBO?";
        public override string SendCommand { get; set; } = ":OPT:ALMBO ";

        /// <summary>
        /// Keys are the tokens sent to the device, and values are the display strings taken from
        /// Resources.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = 
            new Dictionary<string, string>() {
                {"OFF", Resources.Burnout_Off },
                {"ON", Resources.Burnout_On },
            };

        /// <summary>
        /// ch defaults to null and is passed to the base constructor unchanged.
        /// </summary>
        public ParamAlarmBurnout(Channel ch = null) : base(ch)
        {

        }
    }

    class ParamAlarmComb : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":ALAR:COMB?";
        public override string SendCommand { get; set; } = ":ALAR:COMB ";

        public override Dictionary<string, string> ParamDictionary { get; set; } = 
            new Dictionary<string, string>() {
                {"LEV", Resources.Combo_Level },
                {"EDGE", Resources.Combo_Edge },
            };

        public ParamAlarmComb(Channel ch = null) : base(ch)
        {

        }
    }

    class ParamAlarmHold : ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":OPT:ALMHLD?";
        public override string SendCommand { get; set; } = ":OPT:ALMHLD ";

        public override Dictionary<string, string> ParamDictionary { get; set; } = 
            new Dictionary<string, string>() {
                {"OFF", Resources.Alarm_Off },
                {"ON", Resources.Alarm_On },
            };

        public ParamAlarmHold(Channel ch = null) : base(ch)
        {

        }
    }

    class ParamAlarmLevel : ParamTrigLevel
    {
        /// <summary>
        /// {0} takes the output channel and {1} the value. Example: if GetOutputCh gives "2" and
        /// _Param is "OFF", the send text is ":ALAR:CH2:SET OFF".
        /// </summary>
        public override string QueryCommand { get; set; } = ":ALAR:CH{0}:SET?";
        public override string SendCommand { get; set; } = ":ALAR:CH{0}:SET {1}";

        public ParamAlarmLevel(Channel ch = null) : base(ch)
        {

        }

        /// <summary>
        /// クエリコマンド取得
        /// </summary>
        public override string GetQueryCommand()
        {
            return string.Format(QueryCommand, Channel.GetOutputCh());
        }

        /// <summary>
        /// センドコマンド取得
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, Channel.GetOutputCh(), _Param);
        }
    }

    class ParamAlarmLevelValue : ParamTrigLevelValue
    {
        public override string QueryCommand { get; set; } = ":ALAR:CH{0}:SET?";
        /// <summary>
        /// Four placeholders: channel, this parameter's value, then the values of paramLevelVal and
        /// paramLevelVal2 in that order.
        /// </summary>
        public override string SendCommand { get; set; } = ":ALAR:CH{0}:SET {1},{2},{3}";

        public ParamAlarmLevelValue(Channel ch = null) : base(ch)
        {

        }

        /// <summary>
        /// クエリコマンド取得
        /// </summary>
        public override string GetQueryCommand()
        {
            return string.Format(QueryCommand, Channel.GetOutputCh());
        }

        /// <summary>
        /// センドコマンド取得
        /// </summary>
        public override string GetSendCommand()
        {
            // Example: channel "1", _Param "X", levels "10" and "20" give ":ALAR:CH1:SET X,10,20".
            return string.Format(SendCommand, Channel.GetOutputCh(), _Param, paramLevelVal._Param, paramLevelVal2._Param);
        }
    }

    class ParamAlarmLevelLogic : ParamAlarmLevel
    {
        /// <summary>
        /// Replaces the channel template with a LOGI form; GetQueryCommand from ParamAlarmLevel
        /// fills {0} the same way.
        /// </summary>
        public override string QueryCommand { get; set; } = ":ALAR:LOGI{0}:SET?";
        public override string SendCommand { get; set; } = ":ALAR:LOGI{0}:SET ";

        public ParamAlarmLevelLogic(Channel ch = null) : base(ch)
        {

        }

        /// <summary>
        /// センドコマンド取得
        /// </summary>
        public override string GetSendCommand()
        {
            // SendCommand has no {1}, so _Param is appended after formatting. Example: channel "3"
            // and _Param "HI" give ":ALAR:LOGI3:SET HI".
            return string.Format(SendCommand, Channel.GetOutputCh()) + _Param;
        }

        /// <summary>
        /// 入力パラメータ文字列リスト取得(include DecimalPoint)
        /// </summary>
        /// <returns>パラメータ文字列リスト</returns>
        public override List<string> GetParamRange(Channel ch = null)
        {
            // Returns the same three display strings in the order OFF, HI, LO and ignores ch;
            // ParamDictionary must hold all three keys, or the indexer throws
            // KeyNotFoundException.
            return new List<string>()
            {
                ParamDictionary["OFF"],
                ParamDictionary["HI"],
                ParamDictionary["LO"]
            };
        }
    }
}
