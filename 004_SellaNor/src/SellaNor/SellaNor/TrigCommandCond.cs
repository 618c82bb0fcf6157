/*
 * Groups the trigger-condition source command under a holder that passes its device manager to
 * Sour when constructed.
 */
using _DevIoManager;

namespace SellaNor
{
    public class TrigCommandCond : CommonCommand
    {
        public TrigCommandCondSour Sour { get; set; } = new TrigCommandCondSour();
        public TrigCommandCond(DevIoManagerSync deviceManager)
        {
            Sour.DevIoManager = deviceManager;
        }
    }

    public class TrigCommand : CommonCommand
    {

    }

    public class TrigCommandCondSour : TrigCommand
    {
        /// <summary>
        /// {0} and {1} are composite-format slots; the query string below uses only {0}.
        /// </summary>
        public override string CommandSend { get; set; } = ":TRIG:COND{0}:SOUR {1}";
        public override string CommandRead { get; set; } = ":TRIG:COND{0}:SOUR?";
    }
}
