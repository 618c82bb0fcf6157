// Stand-in logger: a plain stand-in for the data logger, a device that is not here (a GL840 with 20 channels).
// It keeps its settings as header and value, seeded from Logger.txt beside it: "HEADER VALUE" stores, "HEADER?" answers
// ":HEADER VALUE", with or without the leading colon. An action ("HEADER EXEC", "HEADER EXEC?") makes "HEADER?" answer
// EXEC once, then its stored result (OK when none is stored).
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DevIo
{
    public class StandInLogger
    {
        /// <summary>設定（ヘッダ、値）</summary>
        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>();

        /// <summary>エラーコードの列（:STAT:ERR?）</summary>
        public Queue<string> Errors { get; } = new Queue<string>();

        /// <summary>受け取ったコマンド</summary>
        public List<string> Received { get; } = new List<string>();

        private readonly HashSet<string> actions = new HashSet<string>();
        private readonly HashSet<string> busy = new HashSet<string>();
        private byte[] binary;

        public StandInLogger(string path = null)
        {
            path = path ?? Path.Combine(Path.GetDirectoryName(typeof(StandInLogger).Assembly.Location), "Logger.txt");
            foreach (var line in File.ReadAllLines(path).Where(x => x.Trim() != "" && !x.StartsWith("#")))
            {
                var i = line.IndexOf(' ');
                Settings[Key(line.Substring(0, i))] = line.Substring(i + 1);
            }
        }

        /// <summary>コマンドを実行し、応答の行を返す。応答のないコマンドは ""、答えられない問い合わせは null</summary>
        public string Execute(string command)
        {
            Received.Add(command);
            var query = command.EndsWith("?");
            var text = command.TrimEnd('?').Trim();
            var i = text.IndexOf(' ');
            var header = i < 0 ? text : text.Substring(0, i);
            var value = i < 0 ? "" : text.Substring(i + 1);
            var key = Key(header);

            switch (key)
            {
                case "*CLS":
                    Errors.Clear();
                    return "";
                case "*SAV":
                    return "";
                case "STAT:ERR":
                    return Answer(header, Errors.Count > 0 ? Errors.Dequeue() : "NONE");
                case "MEAS:READY":
                    return Answer(header, Errors.Count > 0 ? "NG" : "OK");
            }
            if (value == "EXEC")
            {
                actions.Add(key);
                busy.Add(key);
                return query ? Answer(header, "EXEC") : "";
            }
            if (query)
            {
                // 引数付きの問い合わせ（":MAIL:CCA 2?"）
                var index = value == "" ? key : key + " " + value;
                if (busy.Remove(index)) return Answer(header, "EXEC");
                if (Settings.TryGetValue(index, out var stored)) return Answer(header, stored);
                return actions.Contains(index) ? Answer(header, "OK") : null;
            }
            // 番号付きの設定（":MAIL:CCA 2,"..."）はその番号の下に
            var numbered = key + " " + value.Split(',')[0];
            Settings[Settings.ContainsKey(numbered) ? numbered : key] = value;
            return "";
        }

        public bool ReceiveBinary(byte[] data, int size)
        {
            binary = data.Take(size).ToArray();
            return true;
        }

        /// <summary>受け取ったデータのチェックサム（上位、下位）</summary>
        public byte[] SendBinary(int size)
        {
            if (binary == null || size != 2) return null;
            var sum = binary.Sum(x => (int)x) & 0xFFFF;
            return new[] { (byte)(sum >> 8), (byte)sum };
        }

        private static string Answer(string header, string value)
        {
            return header.StartsWith("*") ? value : ":" + Key(header) + " " + value;
        }

        private static string Key(string header)
        {
            return header.TrimStart(':').ToUpper();
        }
    }
}
