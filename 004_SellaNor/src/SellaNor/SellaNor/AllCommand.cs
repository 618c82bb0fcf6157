/*
 * Collects the device command strings, grouped by subsystem. AllCommand builds one group of each
 * kind and passes them all the same DevIoManagerSync. Each group assigns that manager to every
 * command it holds, so all commands share one connection. Plain CommonCommand items carry only a
 * send string or only a query string. The subclasses set their own query and add helpers that turn
 * replies into a status, an error string, a sampling interval or the fastest interval.
 */
using System.Collections.Generic;
using _DevIoManager;

namespace SellaNor
{
    /// <summary>
    /// モニタ等が使う本体コマンドの一覧
    /// </summary>
    public class AllCommand
    {
        public MeasCommandGroup Meas { get; set; }
        public IfCommandGroup If { get; set; }
        public WLANCommandGroup WLAN { get; set; }
        public StatCommandGroup Stat { get; set; }
        public DataCommandGroup Data { get; set; }
        public AlarmCommandGroup Alarm { get; set; }
        public PulseCommandGroup Pulse { get; set; }

        /// <summary>
        /// A command whose DevIoManager is still null fails on its first send or read, so groups
        /// should be built with a manager, as done here.
        /// </summary>
        public AllCommand(DevIoManagerSync deviceManager)
        {
            Meas = new MeasCommandGroup(deviceManager);
            If = new IfCommandGroup(deviceManager);
            WLAN = new WLANCommandGroup(deviceManager);
            Stat = new StatCommandGroup(deviceManager);
            Data = new DataCommandGroup(deviceManager);
            Alarm = new AlarmCommandGroup(deviceManager);
            Pulse = new PulseCommandGroup(deviceManager);
        }
    }

    public class MeasCommandGroup
    {
        /// <summary>
        /// Queries set only CommandRead and actions set only CommandSend; the other string keeps
        /// its default of "".
        /// </summary>
        public CommonCommand Onejson { get; set; } = new CommonCommand { CommandRead = ":MEAS:ONEJSON?" };
        public CommonCommand Start { get; set; } = new CommonCommand { CommandSend = ":MEAS:START" };
        public CommonCommand Ready { get; set; } = new CommonCommand { CommandRead = ":MEAS:READY?" };
        // クローズ処理の実行とその状態
        public CommonCommand CloseExec { get; set; } = new CommonCommand { CommandRead = ":MEAS:FCLO?" };
        public CommonCommand CloseStat { get; set; } = new CommonCommand { CommandRead = ":MEAS:FCLSTAT?" };

        public MeasCommandGroup(DevIoManagerSync deviceManager)
        {
            // The chained assignment gives all five commands the same manager instance.
            Onejson.DevIoManager = Start.DevIoManager = Ready.DevIoManager = CloseExec.DevIoManager = CloseStat.DevIoManager = deviceManager;
        }
    }

    public class IfCommandGroup
    {
        public CommonCommand ConIF { get; set; } = new CommonCommand { CommandRead = ":IF:CONIF?" };

        public IfCommandGroup(DevIoManagerSync deviceManager)
        {
            ConIF.DevIoManager = deviceManager;
        }
    }

    public class StatCommandGroup
    {
        public StatCommandCond Cond { get; set; } = new StatCommandCond();
        public StatCommandErr Err { get; set; } = new StatCommandErr();
        /// <summary>
        /// *CLS is the IEEE 488.2 common command that clears the status data and the error queue.
        /// </summary>
        public CommonCommand Cls { get; set; } = new CommonCommand { CommandSend = "*CLS" };

        public StatCommandGroup(DevIoManagerSync deviceManager)
        {
            Cond.DevIoManager = Err.DevIoManager = Cls.DevIoManager = deviceManager;
        }
    }

    public class StatCommandCond : CommonCommand
    {
        public enum StatusCondition
        {
            NONE,
            OFF,
            /// <summary>
            /// STOP has the same underlying value as OFF, so the two compare equal and cannot be
            /// told apart.
            /// </summary>
            STOP = OFF,
            FREERUNNING,
            NOT_READY,
            ARMED,
            TRIGGERED,
            RECORDING_MEM,
            RECORDING_SD,
            STOPPED,
            FINISHED,
            WRITING,
            REPEAT_WAITING,
        }

        public override string CommandRead { get; set; } = ":STAT:COND?";

        /// <summary>本体の状態（ビット0が録速中）、読めないときはNONE</summary>
        public StatusCondition GetStatus()
        {
            // A reply that does not parse as an integer, such as null, "" or text, gives NONE
            // instead of throwing.
            if (!int.TryParse(ReadCommand(), out var cond)) return StatusCondition.NONE;
            // Only bit 0 is tested. Replies "1" and "3" give RECORDING_MEM, and "0" and "2" give
            // OFF. No other member is returned here.
            return (cond & 1) == 1 ? StatusCondition.RECORDING_MEM : StatusCondition.OFF;
        }
    }

    public class StatCommandErr : CommonCommand
    {
        public override string CommandRead { get; set; } = ":STAT:ERR?";

        /// <summary>エラーコードを1つ取り出す。ないときはNONE</summary>
        public string GetError()
        {
            // Returns the reply text exactly as SendRead gives it.
            return ReadCommand();
        }
    }

    public class DataCommandGroup
    {
        public DataCommandSamp Samp { get; set; } = new DataCommandSamp();
        public DataCommandExt Ext { get; set; } = new DataCommandExt();
        public DataCommandAcc Acc { get; set; } = new DataCommandAcc();

        public DataCommandGroup(DevIoManagerSync deviceManager)
        {
            Samp.DevIoManager = Ext.DevIoManager = Acc.DevIoManager = deviceManager;
        }
    }

    public class DataCommandSamp : CommonCommand
    {
        public override string CommandRead { get; set; } = ":DATA:SAMP?";

        /// <summary>サンプリング間隔（短い順）</summary>
        public List<string> sampList { get; set; } = new List<string>
        {
            "10MS", "20MS", "50MS", "100MS", "125MS", "200MS", "250MS", "500MS", "1S", "2S", "5S", "10S", "20S", "30S",
            "60S", "120S", "300S", "600S", "1200S", "1800S", "3600S",
        };

        /// <summary>
        /// The reply is returned as text; this method does not check it against sampList.
        /// </summary>
        public string GetSamp()
        {
            return ReadCommand();
        }
    }

    public class DataCommandExt : CommonCommand
    {
        public override string CommandRead { get; set; } = ":DATA:EXT?";

        public string GetExt()
        {
            return ReadCommand();
        }
    }

    public class DataCommandAcc : CommonCommand
    {
        public override string CommandRead { get; set; } = ":DATA:ACC?";

        /// <summary>最速のサンプリング間隔（応答 "ON,1S" の間隔）</summary>
        public string GetFastest()
        {
            // The reply "ON,1S" splits into "ON" and "1S", and the second part is returned.
            var ret = ReadCommand()?.Split(',');
            // With a null reply, ret?.Length is null and the comparison is false. A reply with no
            // comma has length 1. Both cases give "".
            return ret?.Length > 1 ? ret[1] : "";
        }
    }

    public class AlarmCommandGroup
    {
        public CommonCommand AlarmCancel { get; set; } = new CommonCommand { CommandSend = ":ALAR:CANC" };

        public AlarmCommandGroup(DevIoManagerSync deviceManager)
        {
            AlarmCancel.DevIoManager = deviceManager;
        }
    }

    /// <summary>
    /// PulCancel ends with a space, so the string overload of SendCommand("2") sends ":PUL:CANC 2".
    /// The int overload would format a string with no placeholder and so drop the channel.
    /// </summary>
    public class PulseCommandGroup
    {
        // パルスのカウントをクリアする（値はパルスのチャネル番号）
        public CommonCommand PulCancel { get; set; } = new CommonCommand { CommandSend = ":PUL:CANC " };

        public PulseCommandGroup(DevIoManagerSync deviceManager)
        {
            PulCancel.DevIoManager = deviceManager;
        }
    }
}
