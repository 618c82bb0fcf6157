/*
 * Holds the selected refresh interval. Keys are millisecond counts as strings and values are
 * display labels. Each connection-type subclass supplies its own allowed intervals, and the base
 * table is empty. Update takes a label, turns it into its key and stores the key in _Param. The
 * data loop in Process parses _Param as its sleep time in milliseconds.
 */
using System.Collections.Generic;
using System.Linq;

namespace MonitorWindow
{
    public class ParamUpdateTime
    {
        // List<[code][name]>
        public virtual Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
        };

        /// <summary>
        /// Holds the selected key, such as "1000", not the label. It is set by Update and read by
        /// Process.DataLoop as a millisecond delay.
        /// </summary>
        public virtual string _Param { get; set; } = "";

        public virtual List<string> GetParamRange()
        {
            return ParamDictionary.Values.ToList();
        }
        /// <summary>
        /// Gives the millisecond strings, such as "500" to "10000" for USB, in the same order as
        /// GetParamRange gives labels.
        /// </summary>
        public virtual List<string> GetParamRangeKeys()
        {
            return ParamDictionary.Keys.ToList();
        }

        /// <summary>
        /// A null argument falls back to the stored key. For example, on a USB instance with _Param
        /// "2000", GetParamValue() returns "2s". With an empty table the stored key itself is
        /// returned instead of a label.
        /// </summary>
        public virtual string GetParamValue(string str = null)
        {
            if (ParamDictionary.Count == 0)
            {
                return _Param;
            }
            if (ParamDictionary.ContainsKey(str ?? _Param))
            {
                return ParamDictionary[str ?? _Param];
            }
            return "";
        }
        /// <summary>
        /// Reverse lookup from label to key: "1s" gives "1000". Any label not in this subclass's
        /// table gives "", because First throws and the catch handles it.
        /// </summary>
        public virtual string GetParamKey(string str)
        {
            try
            {
                var ret = ParamDictionary.Where(x => x.Value == str).First();
                return ret.Key;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// The key is stored before it is checked, so a failed Update overwrites the previous
        /// selection with "". For example, Update("5s") stores "5000" and returns true, while
        /// Update("3s") stores "" and returns false.
        /// </summary>
        public bool Update(string code)
        {
            _Param = GetParamKey(code);
            if ( _Param != "" )
            {
                return true;
            }
            return false;
        }
    }
    public class ParamUpdateTimeUSB : ParamUpdateTime
    {
        // List<[code][name]>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["500"] = "500ms",
            ["1000"] = "1s",
            ["2000"] = "2s",
            ["5000"] = "5s",
            ["10000"] = "10s",
        };
    }
    public class ParamUpdateTimeLAN : ParamUpdateTime
    {
        // List<[code][name]>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["500"] = "500ms",
            ["1000"] = "1s",
            ["2000"] = "2s",
            ["5000"] = "5s",
            ["10000"] = "10s",
        };

    }

    /// <summary>
    /// Offers no 500 ms entry, so Update("500ms") fails here even though it succeeds for USB and
    /// LAN.
    /// </summary>
    public class ParamUpdateTimeWLAN : ParamUpdateTime
    {
        // List<[code][name]>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["1000"] = "1s",
            ["2000"] = "2s",
            ["5000"] = "5s",
            ["10000"] = "10s",
        };

    }

    /// <summary>
    /// Offers only 2 s and longer intervals.
    /// </summary>
    public class ParamUpdateTimeBluetooth : ParamUpdateTime
    {
        // List<[code][name]>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            ["2000"] = "2s",
            ["5000"] = "5s",
            ["10000"] = "10s",
        };

    }
}
