/*
 * Maps between a zero-based channel index and a display name made of a prefix plus the one-based
 * number, such as "CH1" for index 0. Subclasses change only the prefix, so naming and parsing work
 * the same for logic and pulse channels.
 */
using System;

namespace Component
{
    public class Channel
    {
        protected virtual string preName { get; } = "CH";
        public string Name { get; set; } = "CH1";

        public Channel() { }
        /// <summary>
        /// Builds the name from the prefix that the subclass overrides, so PulseChannel(1) is named
        /// "Pulse2".
        /// </summary>
        public Channel(int ch) { Ch = ch; Name = preName + GetOutputChStr(); }
        public Channel(string ch) 
        {
            Name = ch;
            // Name must be assigned first, because NameToCh reads the Name property.
            Ch = NameToCh(Name);
        }

        /// <summary>
        /// Returns -1 when the prefix is missing or the text after it is not an integer.
        /// </summary>
        protected int NameToCh(string name)
        {
            int ch = -1;
            int index = Name.IndexOf(preName);
            if (index != -1)
            {
                string forwardNum = Name.Substring(index + preName.Length);
                try
                {
                    // The text after the prefix is one-based, so "Pulse3" gives index 2.
                    ch = int.Parse(forwardNum) - 1;
                }
                catch (Exception e)
                {
                    e.ToString();
                    return -1;
                }
            }
            return ch;
        }

        public int Ch { get; set; }

        /// <summary>
        /// Turns the zero-based Ch back into the one-based number used in names.
        /// </summary>
        public int GetOutputCh() { return Ch + 1; }
        public string GetOutputChStr() { return string.Format("{0}",Ch + 1); }
    }

    public class LogicChannel : Channel
    {
        protected override string preName { get; } = "Logic";

        public LogicChannel() { }
        public LogicChannel(int ch) { Ch = ch; Name = preName + GetOutputChStr(); }
        public LogicChannel(string ch)
        {
            Name = ch;
            Ch = NameToCh(Name);
        }
    }
    public class PulseChannel : Channel
    {
        protected override string preName { get; } = "Pulse";

        public PulseChannel() { }
        public PulseChannel(int ch) { Ch = ch; Name = preName + GetOutputChStr(); }
        public PulseChannel(string ch)
        {
            Name = ch;
            Ch = NameToCh(Name);
        }
    }
}
