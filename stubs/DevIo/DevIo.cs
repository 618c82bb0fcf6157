// Replacement of the maker's device I/O library (namespace DevIo), which is not here: only the members Program calls.
// In place of a USB or LAN link it talks to the stand-in logger (StandInLogger.cs).
using System.Collections.Generic;

namespace DevIo
{
    /// <summary>接続方法</summary>
    public enum enIfType { USB, TCP, UDP, RS232C, RS485 }

    /// <summary>検索で見つかった装置</summary>
    public struct stDeviceList
    {
        public string DeviceName;
        public enIfType IfType;
        public int Usb_Id;
    }

    public interface IDevIo
    {
        bool SendCommand(string command, int timeout = -1);
    }

    public class DevIo : IDevIo
    {
        public StandInLogger Logger { get; }

        public Dictionary<enIfType, string> IfTypeName { get; } = new Dictionary<enIfType, string>
        {
            { enIfType.USB, "USB" }, { enIfType.TCP, "TCP/IP" }, { enIfType.UDP, "UDP" },
            { enIfType.RS232C, "RS-232C" }, { enIfType.RS485, "RS-485" },
        };

        public DevIo(StandInLogger logger = null)
        {
            Logger = logger ?? new StandInLogger();
        }

        /// <summary>コマンドを送る。装置が受け付けなければfalse</summary>
        public bool SendCommand(string command, int timeout = -1)
        {
            return Logger.Execute(command) != null;
        }

        /// <summary>コマンドを送り、応答をヘッダ付きのまま返す（設定コマンドの応答は ""）</summary>
        public bool SendRead(string command, out string response, int timeout1, int timeout2)
        {
            response = Logger.Execute(command);
            return response != null;
        }
    }
}
