// Replacement of the maker's device I/O library (namespace _DevIoManager), which is not here: only the members Program
// calls. EnQueue is synchronous; it hands the controllers the bare value of the logger's answer, without its header.
using System;

namespace _DevIoManager
{
    /// <summary>最後の通信の結果</summary>
    public class Result
    {
        public bool result { get; set; } = true;
        public bool isRead { get; set; }
        public bool value_ismatch { get; set; } = true;
    }

    /// <summary>送信するコマンドと読み出すコマンド、結果を受け取る処理</summary>
    public class CommandComponent
    {
        public string Send { get; set; }
        public string Read { get; set; }
        public bool isRead { get; set; }
        public Action<string, Result> Func { get; set; }
    }

    public class DevIoManager
    {
        public Result result { get; } = new Result();

        public DevIo.DevIo DevIo { get; }

        public int TimeOut { get; set; } = 10000;

        public DevIoManager(DevIo.DevIo devIo = null)
        {
            DevIo = devIo ?? new DevIo.DevIo();
        }

        /// <summary>読み出しはReadだけ、書き込みはSendの後にReadを送り、Funcに値を渡す（Readのない読み出しは何も送らずに空の値を）</summary>
        public void EnQueue(CommandComponent cmd, int timeout1 = -1, int timeout2 = -1)
        {
            result.result = true;
            result.isRead = cmd.isRead;
            result.value_ismatch = true;
            if (!cmd.isRead && !string.IsNullOrEmpty(cmd.Send))
            {
                result.result = DevIo.SendCommand(cmd.Send, timeout1);
            }
            else if (!cmd.isRead && string.IsNullOrEmpty(cmd.Read))
            {
                return;
            }
            var value = "";
            if (result.result && !string.IsNullOrEmpty(cmd.Read))
            {
                value = Query(cmd.Read);
                result.result = value != null;
                if (!cmd.isRead && !string.IsNullOrEmpty(cmd.Send)) result.value_ismatch = value == Value(cmd.Send);
            }
            cmd.Func?.Invoke(value ?? "", result);
        }

        /// <summary>コマンドを送り、応答の値を返す</summary>
        public string SendRead(string command, object owner, int timeout1, int timeout2)
        {
            var value = Query(command);
            result.result = value != null;
            return value;
        }

        /// <summary>コマンドを送るだけ（結果を残さない）</summary>
        public void SendReadNoResult(string command, object owner, int timeout1, int timeout2)
        {
            DevIo.SendCommand(command, timeout1);
        }

        public bool SendBinary(byte[] data, int size, int timeout)
        {
            return DevIo.Logger.ReceiveBinary(data, size);
        }

        public byte[] ReadBinary(int size, ref bool flag, int timeout)
        {
            var data = DevIo.Logger.SendBinary(size);
            flag = data != null;
            return data;
        }

        private string Query(string command)
        {
            if (!DevIo.SendRead(command, out var line, TimeOut, TimeOut)) return null;
            return command.StartsWith("*") ? line : Value(line);
        }

        /// <summary>ヘッダを除いた値</summary>
        private static string Value(string line)
        {
            var i = line.IndexOf(' ');
            return i < 0 ? "" : line.Substring(i + 1);
        }
    }

    public class DevIoManagerSync : DevIoManager
    {
        public DevIoManagerSync(DevIo.DevIo devIo = null) : base(devIo)
        {
        }
    }
}
