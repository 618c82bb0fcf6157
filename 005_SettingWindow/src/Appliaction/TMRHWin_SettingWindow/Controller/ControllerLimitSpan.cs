/*
 * Adds a third value to the limit calculation: the minimum span width. Each call rebuilds Limit
 * for the channel, runs Limit.min through the same range-based conversion as the input limits,
 * scales it, and formats it together with the upper and lower limits. For temperature inputs the
 * minimum keeps Limit.min's own text.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerLimitSpan : ControllerLimit
    {
        public ControllerLimitSpan(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
            Limit = new LimitSpanRange();
        }

        public override Limit CreateLimitEu()
        {
            double fct = 1.0, ofs = 0;

            var cnvNumbering = 1;
            
            // A new Limit is created for this channel on every call, so the Limit.min that
            // SetEuParam reads below comes from this new object.
            Limit = Limit.CreateLimit(Channel);

            var factor = (ParamEUSet)this.GetController("EU_PARAM", this.Channel).Param;

            var range = ControllerManager.GetControllerManager("AMP")?.GetController("RANGE", this.Channel);

            var input = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", this.Channel);

            SetEuParam();

            var div = calcEU.GetDivByRange(range.Param._Param);

            calcEU.GetEuFactor(euParam, div, ref fct, ref ofs);

            euParam.fct = fct;
            euParam.ofs = ofs;

            long spanUpperEU = calcEU.exeEu(euParam.spanLimitUp,  euParam.fct, euParam.ofs);
            long spanLowerEU = calcEU.exeEu(euParam.spanLimitLo,  euParam.fct, euParam.ofs);
            // The minimum is scaled with a zero offset, so only the factor applies to it.
            long spanMinEU = calcEU.exeEu(euParam.spanLimitMin, euParam.fct, 0);

            string upper = calcEU.CnvDivToStr(cnvNumbering, euParam.exp, spanUpperEU, euParam.LimitMax, euParam.LimitMin);
            string lower = calcEU.CnvDivToStr(cnvNumbering, euParam.exp, spanLowerEU,euParam.LimitMax, euParam.LimitMin);
            string min = calcEU.CnvDivToStr(cnvNumbering, euParam.exp, spanMinEU, euParam.LimitMax, euParam.LimitMin);

            // For "TEMP" inputs the converted minimum is thrown away and Limit.min's own text is
            // used instead.
            if(input.Param._Param == "TEMP")
            {
                min = Limit.min.ToString();
            }
            Limit.SetLimit(upper, lower, min);

            return Limit;
        }

        public override void SetEuParam()
        {
            var factor = (ParamEUSet)this.GetController("EU_PARAM", this.Channel).Param;

            var range = ControllerManager.GetControllerManager("AMP")?.GetController("RANGE", this.Channel);

            euParam.inputUp = calcEU.CalcStrToEUOffVal(factor.paramInputUpper._Param, range.Param._Param);
            euParam.inputLo = calcEU.CalcStrToEUOffVal(factor.paramInputLower._Param, range.Param._Param);
            // Limit.min goes through the same range conversion as the input limits and is then
            // truncated to int.
            euParam.spanLimitMin = (int)calcEU.CalcStrToEUOffVal(Limit.min.ToString(), range.Param._Param);

            euParam.exp = ((CalcExp)calcEU).GetEuExp(factor.paramOutputUpper._Param);
            euParam.outputUp = calcEU.CalcStrToEUVal(factor.paramOutputUpper._Param, euParam.exp);
            euParam.outputLo = calcEU.CalcStrToEUVal(factor.paramOutputLower._Param, euParam.exp);
        }

    }
}
