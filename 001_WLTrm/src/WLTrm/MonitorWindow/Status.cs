/*
 * Supplies display attributes for each status condition as two alternating looks, and the caller
 * gets the next look on every call. StatusConditionList maps each condition to a two-entry
 * StatusParamPair, ToggleCount flips between 0 and 1, and GetStatusParam advances the toggle and
 * indexes the pair. STOP and NOT_READY have identical entries and so look steady. ARMED, TRIGGERED
 * and REPEAT_WAITING swap orange text for white-on-orange. The RECORDING states and WRITING swap
 * white-on-blue for black-on-white. FREERUNNING, STOPPED and FINISHED alternate their label with
 * blank text. The table is static and shared by every instance, while the toggle belongs to each
 * instance.
 */
using SellaNor;
using MonitorWindow.Properties;
using System.Collections.Generic;
using System.Drawing;

namespace MonitorWindow
{
    public class Status
    {
        /// <summary>
        /// One look for a condition. fontsize holds a resource string rather than a number, and
        /// name is the text to show, which may be blank.
        /// </summary>
        public class StatusParam
        {
            public string name;
            public Color forecolor;
            public Color backgrountcolor;
            public string fontsize;
        }
        /// <summary>
        /// GetStatusParam indexes this array with 0 or 1, so every entry needs exactly two
        /// elements, or the lookup fails and null is returned.
        /// </summary>
        public class StatusParamPair
        {
            public StatusParam[] statusparam;
        }
        /// <summary>
        /// Flips its count with 1 - Count. Starting from 0 it yields 1, 0, 1 and so on. If Count
        /// were set to another value, such as 5, it would swing between -4 and 5 and never produce
        /// a valid index.
        /// </summary>
        internal class ToggleCount
        {
            internal int Count { get; set; }
            internal int GetNextCount()
            {
                Count = 1 - Count;
                return Count;
            }
        }
        /// <summary>
        /// Built once, when the type is first used, so the resource strings it holds are read at
        /// that moment and later culture changes do not reach them.
        /// </summary>
        static Dictionary<StatCommandCond.StatusCondition, StatusParamPair> StatusConditionList = new Dictionary<StatCommandCond.StatusCondition, StatusParamPair>
        {
            [StatCommandCond.StatusCondition.STOP] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = ""                                       , forecolor = Color.White , backgrountcolor = Color.White   , fontsize = Resources.FontSize_None},
                    new StatusParam {name = ""                                       , forecolor = Color.White , backgrountcolor = Color.White   , fontsize = Resources.FontSize_None},
                },
            },
            [StatCommandCond.StatusCondition.FREERUNNING] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_FreeRunning                , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Freerun },
                    new StatusParam {name = ""                                       , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Freerun },
                },
            },
            [StatCommandCond.StatusCondition.ARMED] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_Armed                      , forecolor = Color.Orange, backgrountcolor = Color.White   , fontsize = Resources.FontSize_Armed },
                    new StatusParam {name = Resources.Msg_Armed                      , forecolor = Color.White , backgrountcolor = Color.Orange  , fontsize = Resources.FontSize_Armed },
                },
            },
            [StatCommandCond.StatusCondition.TRIGGERED] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_Triggered                  , forecolor = Color.Orange, backgrountcolor = Color.White   , fontsize = Resources.FontSize_Triggered },
                    new StatusParam {name = Resources.Msg_Triggered                  , forecolor = Color.White , backgrountcolor = Color.Orange  , fontsize = Resources.FontSize_Triggered },
                },
            },
            [StatCommandCond.StatusCondition.RECORDING_MEM] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_Recording_MEM              , forecolor = Color.White , backgrountcolor = Color.Blue    , fontsize = Resources.FontSize_Recording_MEM },
                    new StatusParam {name = Resources.Msg_Recording_MEM              , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Recording_MEM },
                },
            },
            [StatCommandCond.StatusCondition.RECORDING_SD] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_Recording_SD               , forecolor = Color.White , backgrountcolor = Color.Blue    , fontsize = Resources.FontSize_Recording_SD },
                    new StatusParam {name = Resources.Msg_Recording_SD               , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Recording_SD },
                },
            },
            [StatCommandCond.StatusCondition.STOPPED] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_Stopped                    , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Stopped },
                    new StatusParam {name = ""                                       , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Stopped },
                },
            },
            [StatCommandCond.StatusCondition.FINISHED] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_Finished                   , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Finished },
                    new StatusParam {name = ""                                       , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Finished },
                },
            },
            [StatCommandCond.StatusCondition.WRITING] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_Writing                    , forecolor = Color.White , backgrountcolor = Color.Blue    , fontsize = Resources.FontSize_Writing },
                    new StatusParam {name = Resources.Msg_Writing                    , forecolor = Color.Black , backgrountcolor = Color.White   , fontsize = Resources.FontSize_Writing },
                },
            },
            [StatCommandCond.StatusCondition.REPEAT_WAITING] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = Resources.Msg_RepeatWaiting              , forecolor = Color.Orange, backgrountcolor = Color.White   , fontsize = Resources.FontSize_RepeatWaitting },
                    new StatusParam {name = Resources.Msg_RepeatWaiting              , forecolor = Color.White , backgrountcolor = Color.Orange  , fontsize = Resources.FontSize_RepeatWaitting },
                },
            },
            [StatCommandCond.StatusCondition.NOT_READY] = new StatusParamPair {
                statusparam = new StatusParam[] {
                    new StatusParam {name = ""                                       , forecolor = Color.White , backgrountcolor = Color.White   , fontsize = Resources.FontSize_NotReady },
                    new StatusParam {name = ""                                       , forecolor = Color.White , backgrountcolor = Color.White   , fontsize = Resources.FontSize_NotReady },
                },
            },
        };
        /// <summary>
        /// Each Status object blinks on its own schedule, because the toggle lives on the instance
        /// rather than in the static table.
        /// </summary>
        internal ToggleCount Count { get ; set; } = new ToggleCount();
        /// <summary>
        /// The first call on a new instance returns index 1. For ARMED this gives white on orange
        /// first, then orange on white on the next call. A condition missing from the table throws
        /// KeyNotFoundException, which is caught, so null is returned.
        /// </summary>
        public StatusParam GetStatusParam(StatCommandCond.StatusCondition status)
        {
            // The toggle advances before the lookup, so it moves even when the lookup then fails
            // and null is returned.
            int i = Count.GetNextCount();
            try
            {
                return StatusConditionList[status].statusparam[i];
            }
            catch
            {
            }
            return null;
        }
    }
}
