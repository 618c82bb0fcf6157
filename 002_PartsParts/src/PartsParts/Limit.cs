/*
 * Holds decimal upper, lower and min limits, parses them from strings and formats the range as
 * text. CreateLimit returns the object itself unless a subclass overrides it.
 */
namespace Component
{
    public class Limit
    {
        /// <summary>
        /// リミット値 上限
        /// </summary>
        public decimal upper { get; set; }
        /// <summary>
        /// リミット値 下限
        /// </summary>
        public decimal lower { get; set; }
        /// <summary>
        /// リミット値 最小上限
        /// </summary>
        public decimal min { get; set; }

        public Limit(){ }
        public Limit(decimal up,decimal lo)
        {
            upper = up;
            lower = lo;
        }

        public virtual string GetLimitStr() 
        {
            // Formatting follows the current culture, e.g. lower -1.5 and upper 2 give "-1.5 to
            // 2"; the result then goes through ControllerConcrete.ReplaceCommaToPeriod.
            return ControllerConcrete.ReplaceCommaToPeriod(string.Format("{0} to {1}", lower, upper));
        }

        public virtual Limit CreateLimit(Channel ch) 
        {
            return this;
        }

        public void SetLimit(string upper, string lower)
        {
            // decimal.Parse throws on text it cannot read, and since upper is assigned first, a
            // bad lower leaves upper already changed.
            this.upper = decimal.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(upper));
            this.lower = decimal.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(lower));
        }

        public void SetLimit(string upper, string lower,string min)
        {
            this.upper = decimal.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(upper));
            this.lower = decimal.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(lower));
            this.min = decimal.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(min));
        }
    }
}
