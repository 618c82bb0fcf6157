// Stand-in logger: a plain stand-in for the data logger, a device that is not here (a GL840 with 20 channels).
// It keeps its settings as header and value, seeded from Logger.txt beside it: "HEADER VALUE" stores, "HEADER?" answers
// ":HEADER VALUE", with or without the leading colon. An action ("HEADER EXEC", "HEADER EXEC?") makes "HEADER?" answer
// EXEC once, then its stored result (OK when none is stored). *CLS empties the error queue (:STAT:ERR?, NONE when empty);
// :MEAS:READY? answers OK, or NG after putting the codes of NotReady (why recording can't start) into that queue.
// Values are kept in the logger's form (no space after a comma; dates answered as yyyy-MM-dd); a setting of a mode and
// its values ("HI,+1.000", "WEEK,...") keeps the values given with each mode, and a set that names only the mode gets them;
// a list of words ("M,WV,SL,WV") is kept as sent. :SCAL:CHn:SET? answers its third field, the input unit, from the
// channel's input and range (as the monitor's values: the logger's degree sign for TEMP, %RH for RH, mV or V by range);
// for a TEMP channel its output unit too.
// For the monitor it keeps the measuring state (bit 0 of :STAT:COND; :MEAS:START sets it, the file close :MEAS:FCLO?
// ends it and makes :MEAS:FCLSTAT? answer EXEC once, then OK) and answers :MEAS:ONEJSON? with one JSON of the values
// it computes from its channel settings (a sine within each channel's range, changing over time), the alarm outputs
// (latched when a channel's value rises above 80 % of its range, reset by :ALAR:CANC), the pulse counts (reset per
// channel by :PUL:CANC n), RSSI, the status text (NONE when stopped) and each code of the error queue once.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace DevIo
{
    public class StandInLogger
    {
        /// <summary>設定（ヘッダ、値）</summary>
        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>();

        /// <summary>エラーコードの列（:STAT:ERR?）</summary>
        public Queue<string> Errors { get; } = new Queue<string>();

        /// <summary>記録を始められない理由のコード（:MEAS:READY? がエラーの列に入れる）</summary>
        public List<string> NotReady { get; } = new List<string>();

        /// <summary>受け取ったコマンド</summary>
        public List<string> Received { get; } = new List<string>();

        private readonly HashSet<string> actions = new HashSet<string>();
        private readonly HashSet<string> busy = new HashSet<string>();
        /// <summary>モードごとに保つ値（ヘッダ、タブ、モード）</summary>
        private readonly Dictionary<string, string> modes = new Dictionary<string, string>();
        private byte[] binary;

        /// <summary>測定値の色（チャネル順）</summary>
        private static readonly string[] colors = { "#E22931", "#006CBC", "#48B644", "#A800A8", "#E08010", "#29B8F3", "#F4BC0A", "#E3008E", "#8F5E3A", "#98D800" };
        private readonly DateTime started = DateTime.Now;
        private readonly char[] alarmOut = "LLLL".ToCharArray();
        private readonly HashSet<int> alarms = new HashSet<int>();
        private readonly DateTime[] pulseFrom = Enumerable.Repeat(DateTime.Now, 5).ToArray();
        private int reported;
        private int id;

        /// <summary>測定中（:STAT:COND のビット0）</summary>
        public bool Measuring => (Cond() & 1) == 1;

        public StandInLogger(string path = null)
        {
            path = path ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logger.txt");
            foreach (var line in File.ReadAllLines(path).Where(x => x.Trim() != "" && !x.StartsWith("#")))
            {
                var i = line.IndexOf('\t') < 0 ? line.IndexOf(' ') : line.IndexOf('\t'); // 引数付きの問い合わせはタブで区切る
                Settings[Key(line.Substring(0, i))] = Keep(Key(line.Substring(0, i)), line.Substring(i + 1));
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
                    reported = 0;
                    return "";
                case "*SAV":
                    return "";
                case "STAT:ERR":
                    reported = Math.Max(0, reported - 1);
                    return Answer(header, Errors.Count > 0 ? Errors.Dequeue() : "NONE");
                case "MEAS:READY":
                    NotReady.ForEach(Errors.Enqueue);
                    return Answer(header, NotReady.Count > 0 ? "NG" : "OK");
                case "MEAS:START":
                    Settings["STAT:COND"] = (Cond() | 1).ToString();
                    return "";
                case "MEAS:FCLO":
                    if (!Measuring) return Answer(header, "NG");
                    Settings["STAT:COND"] = (Cond() & ~1).ToString();
                    actions.Add("MEAS:FCLSTAT");
                    busy.Add("MEAS:FCLSTAT");
                    return Answer(header, "OK");
                case "MEAS:ONEJSON":
                    return Answer(header, OneJson());
                case "ALAR:CANC":
                    "LLLL".CopyTo(0, alarmOut, 0, 4);
                    return "";
                case "PUL:CANC":
                    if (!int.TryParse(value, out var pulse) || pulse < 1 || pulse > 4) return null;
                    pulseFrom[pulse] = DateTime.Now;
                    return "";
                case "BT:PAIRING:EXEC":
                case "BT:PAIRING:RELEA":
                case "BT:PAIRING:CAN":
                    // ペアリング、解除、中止：:BT:PAIR:STAT は一度 EXEC、その後ペアリングは PAIRED（:BT:PAIRING:EXEC に値があればその値）、解除と中止は NONE
                    Settings["BT:PAIR:STAT"] = key != "BT:PAIRING:EXEC" ? "NONE" : Settings.TryGetValue(key, out var paired) ? paired : "PAIRED";
                    busy.Add("BT:PAIR:STAT");
                    return query ? Answer(header, "OK") : "";
            }
            if (value == "EXEC")
            {
                actions.Add(key);
                busy.Add(key);
                return query ? Answer(header, "EXEC") : "";
            }
            if (query)
            {
                // レンジは入力に合う方を答える（温度の入力では :AMP:CHn:TEMPR、それ以外は :AMP:CHn:RANG）
                if (Regex.IsMatch(key, "^AMP:CH\\d+:(RANG|TEMPR)$")) key = Regex.Replace(key, "[A-Z]+$", Get(Regex.Replace(key, "[A-Z]+$", "INP")) == "TEMP" ? "TEMPR" : "RANG");
                // スケーリングの入力の単位（3番目）は、チャネルの入力とレンジから（温度は本体の度記号 \u017C、プログラムは °C と表示）。
                // 温度の入力では出力の単位（6番目）も温度の単位（プログラムはその欄を変えさせない）
                if (Regex.IsMatch(key, "^SCAL:CH\\d+:SET$") && Settings.ContainsKey(key))
                {
                    var ch = Regex.Match(key, "\\d+").Value;
                    var unit = "\"" + InputUnit(ch, "\u017C") + "\"";
                    var scal = Regex.Replace(Settings[key], "^([^,]*,[^,]*,)[^,]*", "$1" + unit);
                    return Answer(header, Get("AMP:CH" + ch + ":INP") == "TEMP" ? Regex.Replace(scal, "\"[^\"]*\"$", unit) : scal);
                }
                // 引数付きの問い合わせ（":MAIL:CCA 2?"）
                var index = value == "" ? key : key + " " + value;
                if (busy.Remove(index)) return Answer(header, "EXEC");
                if (Settings.TryGetValue(index, out var stored)) return Answer(header, stored);
                return actions.Contains(index) ? Answer(header, "OK") : null;
            }
            // 番号付きの設定（":MAIL:CCA 2,"..."）はその番号の下に
            value = Keep(key, value);
            // スケーリングの設定（入力上限,入力下限,出力上限,出力下限,"単位"）は、:SCAL:CHn:SET? の形（3番目に入力の単位）で保つ
            if (Regex.IsMatch(key, "^SCAL:CH\\d+:SET$") && value.Split(',').Length == 5) value = Regex.Replace(value, "^[^,]*,[^,]*,", "$0" + Get(key).Split(',').ElementAtOrDefault(2) + ",");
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

        /// <summary>モニタの1回分の値（JSON）：チャネル、ロジックかパルス、警報出力、RSSI、状態、エラー</summary>
        private string OneJson()
        {
            var now = DateTime.Now;
            var t = (now - started).TotalSeconds;
            var datas = new List<string> { Item("date", "value", now.ToString("yyyy-MM-dd HH:mm:ss.fff")) };
            int.TryParse(Get("INFO:CH"), out var count);
            for (var ch = 1; ch <= count; ch++)
            {
                var inp = Get("AMP:CH" + ch + ":INP");
                if (inp == "" || inp == "OFF") continue;
                // 値はレンジの中で変わる正弦波（DCは±レンジ、TEMPは0～100℃、RHは0～100%）
                var rang = Get("AMP:CH" + ch + ":RANG");
                double.TryParse(new string(rang.Substring(rang.LastIndexOf('-') + 1).TakeWhile(char.IsDigit).ToArray()), out var full);
                var mid = inp == "DC" ? 0 : 50.0;
                var half = inp == "DC" ? full : 50.0;
                var unit = InputUnit(ch.ToString(), "degC");
                var value = mid + half * 0.9 * Math.Sin(t / 10 + ch);
                var alarm = value > mid + half * 0.8;
                // 警報出力は、チャネルが警報に入った時に点き、:ALAR:CANC まで保持する
                if (alarm && alarms.Add(ch)) alarmOut[(ch - 1) % 4] = 'H';
                if (!alarm) alarms.Remove(ch);
                datas.Add(Item("ch", "ch", ch.ToString(), "value", value.ToString("+0.000;-0.000", CultureInfo.InvariantCulture), "unit", unit,
                    "annot", Get("ANNOT:CH" + ch).Trim('"'), "alarm", alarm ? "H" : "L", "color", colors[(ch - 1) % colors.Length]));
            }
            for (var ch = 1; ch <= 4; ch++)
            {
                if (Get("LOGIPUL:AMP1") == "LOGI")
                {
                    datas.Add(Item("logic", "ch", ch.ToString(), "value", (int)t / ch % 2 == 0 ? "L" : "H", "unit", "L" + ch, "alarm", "L", "color", colors[(ch - 1) % colors.Length]));
                }
                else if (Get("LOGIPUL:AMP1") == "PUL" && Get("PUL:CH" + ch + ":FUNC") != "OFF")
                {
                    var pulses = (long)((now - pulseFrom[ch]).TotalSeconds * 10 * ch);
                    datas.Add(Item("pulse", "ch", ch.ToString(), "value", pulses.ToString(), "unit", "C", "annot", " ", "alarm", "L", "color", colors[(ch - 1) % colors.Length]));
                }
            }
            datas.Add(Item("alarmout", "value", new string(alarmOut), "unit", "AO1234"));
            int.TryParse(Get("WLAN:RSSI"), out var rssi);
            datas.Add(Item("rssi", "value", rssi.ToString(), "no", Math.Max(0, Math.Min(4, (rssi + 100) / 10)).ToString(), "unit", "dB"));
            datas.Add(Item("status", "no", Measuring ? "1" : "0", "text", Measuring ? "RECORDING_MEM" : "NONE"));
            // エラーの列の各コードは一度だけ知らせる
            datas.Add(Item("error", "no", reported < Errors.Count ? Errors.ElementAt(reported++) : "0"));
            return "{\"id\":\"" + ++id + "\",\"datas\":[" + string.Join(",", datas) + "]}";
        }

        /// <summary>JSONの1項目（名前と、キー、値の組）</summary>
        private static string Item(string name, params string[] items)
        {
            var pairs = Enumerable.Range(0, items.Length / 2).Select(i => "\"" + items[i * 2] + "\":\"" + items[i * 2 + 1].Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
            return "{\"name\":\"" + name + "\",\"items\":{" + string.Join(",", pairs) + "}}";
        }

        /// <summary>チャネルの入力の単位：TEMP は degC に渡した温度の単位、RH は %RH、それ以外はレンジで mV か V</summary>
        private string InputUnit(string ch, string degC)
        {
            var inp = Get("AMP:CH" + ch + ":INP");
            return inp == "TEMP" ? degC : inp == "RH" ? "%RH" : Get("AMP:CH" + ch + ":RANG").EndsWith("MV") ? "mV" : "V";
        }

        private string Get(string key)
        {
            return Settings.TryGetValue(key, out var value) ? value : "";
        }

        private int Cond()
        {
            int.TryParse(Get("STAT:COND"), out var cond);
            return cond;
        }

        /// <summary>値は本体の形で保つ（カンマの後に空白なし）。モードと値の設定（"HI,+1.000"、"WEEK,..."）は、
        /// モードごとに値を保ち、モードだけの設定にはそのモードで最後に受けた値を補う（語だけの列 "M,WV,SL,WV" は送られたまま）</summary>
        private string Keep(string key, string value)
        {
            value = Regex.Replace(value, ",\\s+(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)", ",");
            var fields = value.Split(',');
            if (!Regex.IsMatch(fields[0], "^[A-Z]+$")) return value;
            var mode = key + "\t" + fields[0];
            if (modes.TryGetValue(mode, out var kept) && kept.Split(',').Length > fields.Length && !Regex.IsMatch(kept, "^[A-Z]+(,[A-Z]+)*$"))
            {
                value = string.Join(",", fields.Concat(kept.Split(',').Skip(fields.Length)));
            }
            modes[mode] = value;
            return value;
        }

        /// <summary>応答の行（日付は本体と同じく yyyy-MM-dd）</summary>
        private static string Answer(string header, string value)
        {
            value = Regex.Replace(value, "(\\d{4})/(\\d{2})/(\\d{2})", "$1-$2-$3");
            return header.StartsWith("*") ? value : ":" + Key(header) + " " + value;
        }

        private static string Key(string header)
        {
            return header.TrimStart(':').ToUpper();
        }
    }
}
