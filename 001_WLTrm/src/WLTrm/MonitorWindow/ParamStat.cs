/*
 * Converts between status-condition enum values and their display strings in both directions.
 * ParamStatConcrete holds the lookup logic over a table that is empty by default, and ParamStat
 * fills that table with ten conditions. Unknown keys give an empty string, an empty table gives
 * null, and unmatched strings map back to STOP.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using SellaNor;

namespace MonitorWindow
{
    /// <summary>
    /// STOP is shown as "NONE", so GetParamKey("NONE") and any unmatched string both give STOP.
    /// REPEAT_WAITING has no entry, so GetParamValue returns "" for it.
    /// </summary>
    public class ParamStat : ParamStatConcrete
    {
        // List<[code][name]>
        public override Dictionary<StatCommandCond.StatusCondition, string> ParamDictionary { get; set; } = new Dictionary<StatCommandCond.StatusCondition, string>
        {
            [StatCommandCond.StatusCondition.STOP] = "NONE",
            [StatCommandCond.StatusCondition.FREERUNNING] = "FREERUNNING",
            [StatCommandCond.StatusCondition.NOT_READY] = "NOT_READY",
            [StatCommandCond.StatusCondition.ARMED] = "ARMED",
            [StatCommandCond.StatusCondition.TRIGGERED] = "TRIGGERED",
            [StatCommandCond.StatusCondition.RECORDING_MEM] = "RECORDING_MEM",
            [StatCommandCond.StatusCondition.RECORDING_SD] = "RECORDING_SD",
            [StatCommandCond.StatusCondition.STOPPED] = "STOPPED",
            [StatCommandCond.StatusCondition.FINISHED] = "FINISHED",
            [StatCommandCond.StatusCondition.WRITING] = "WRITING",
        };
    }
    public class ParamStatConcrete
    {
        // List<[code][name]>
        public virtual Dictionary<StatCommandCond.StatusCondition, string> ParamDictionary { get; set; } = new Dictionary<StatCommandCond.StatusCondition, string>
        {
        };
        /// <summary>
        /// Values come back in the dictionary's enumeration order, which is how the ten ParamStat
        /// labels are listed.
        /// </summary>
        public virtual List<string> GetParamRange()
        {
            return ParamDictionary.Values.ToList();
        }
        /// <summary>
        /// An empty table returns null, while a missing key in a filled table returns "". This lets
        /// callers tell an unfilled base instance from an unknown condition.
        /// </summary>
        public virtual string GetParamValue(StatCommandCond.StatusCondition cond)
        {
            if (ParamDictionary.Count == 0)
            {
                return null;
            }
            if (ParamDictionary.ContainsKey(cond))
            {
                return ParamDictionary[cond];
            }
            return "";
        }
        /// <summary>
        /// First throws when nothing matches, and the catch turns that into STOP. If two keys
        /// shared a label, the first in enumeration order would win.
        /// </summary>
        public virtual StatCommandCond.StatusCondition GetParamKey(string str)
        {
            try
            {
                var ret = ParamDictionary.Where(x => x.Value == str).First();
                return ret.Key;
            }
            catch
            {
                return StatCommandCond.StatusCondition.STOP;
            }
        }
    }
}
