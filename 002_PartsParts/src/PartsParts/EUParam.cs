/*
 * Parameter sets that differ only in span limits. EUParam holds the fields, with fct defaulting to
 * 1. Each subclass constructor overwrites spanLimitUp and spanLimitLo, and the DC branch also sets
 * spanLimitMin.
 */
namespace Component
{
    public class EUParam
    {
        public long inputUp { get; set; }
        public long inputLo { get; set; }
        public long outputUp { get; set; }
        public long outputLo { get; set; }
        public int exp { get; set; }
        public int spanLimitUp { get; set; }
        public int spanLimitLo { get; set; }
        public int spanLimitMin { get; set; }

        /// <summary>
        /// Instance constants shared by every subclass; no constructor here changes them.
        /// </summary>
        public readonly int LimitMax = 100000;
        public readonly int LimitMin = -100000;

        /// <summary>
        /// ofs starts at 0 and fct at 1.
        /// </summary>
        public double ofs { get; set; }
        public double fct { get; set; } = 1;
    }

    public class EUParamDC : EUParam
    {
        public EUParamDC()
        {
            spanLimitUp = 22000;
            spanLimitLo = -22000;
            spanLimitMin = 200;
        }
    }

    public class EUParamTrigAlarmDC : EUParamDC
    {
        public EUParamTrigAlarmDC()
        {
            // EUParamDC's constructor runs first, so this class keeps its spanLimitMin of 200 and
            // replaces only the upper and lower values.
            spanLimitUp = 20000;
            spanLimitLo = -20000;
        }
    }

    //温度　℃
    public class EUParamTenpCels100 : EUParam
    {
        public EUParamTenpCels100()
        {
            // Classes derived straight from EUParam leave spanLimitMin at 0.
            spanLimitUp = 20000;
            spanLimitLo = -20000;
        }
    }

    public class EUParamTenpCels500 : EUParam
    {
        public EUParamTenpCels500()
        {
            spanLimitUp = 20000;
            spanLimitLo = -10920;
        }
    }

    public class EUParamTenpCels2000 : EUParam
    {
        public EUParamTenpCels2000()
        {
            spanLimitUp = 20000;
            spanLimitLo = -2730;
        }
    }

    //温度　℉
    public class EUParamTenpFahr150 : EUParam
    {
        public EUParamTenpFahr150()
        {
            spanLimitUp = 42400;
            spanLimitLo = -29600;
        }
    }

    public class EUParamTenpFahr750 : EUParam
    {
        public EUParamTenpFahr750()
        {
            spanLimitUp = 37280;
            spanLimitLo = -18160;
        }
    }

    public class EUParamTenpFahr3000 : EUParam
    {
        public EUParamTenpFahr3000()
        {
            spanLimitUp = 30000;
            spanLimitLo = -4540;
        }
    }
}
