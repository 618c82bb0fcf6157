/*
 * Computes a channel's upper and lower limits in engineering units. GetLimitEU first picks a
 * converter and parameter set from the channel's AMP "INPUT" setting; for temperature it also uses
 * the OTHER "TUNIT" unit and the AMP "RANGE". CreateLimitEu then fills them from the channel's
 * "EU_PARAM" controller, derives a factor and offset, scales the span limits and writes the
 * formatted text into Limit. calcEU and euParam are shared state: CreateParam sets them and the
 * later steps read them, so CreateParam must run before SetEuParam or CreateLimitEu.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerLimit : ControllerConcrete
    {
        public CalcEU calcEU { get; set; }

        public EUParam euParam { get; set; }

        public ControllerLimit(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
            Limit = new Limit();
        }

        /// <summary>
        /// Reports success without running the base initialisation.
        /// </summary>
        public override bool Init()
        {
            return true;
        }

        public Limit GetLimitEU()
        {
            CreateParam();

            return CreateLimitEu();
        }

        public virtual void CreateParam()
        {
            var input = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT",Channel);
            // "DC" and "TEMP" get their own parameter sets. Any other input type gets the plain
            // converter and plain parameter set.
            switch (input.Param._Param)
            {
                case "DC":
                    CreateParamDC();
                    break;
                case "TEMP":
                    CreateParamTemp();
                    break;
                default:
                    calcEU = new CalcEU();
                    euParam = new EUParam();
                    break;
            }
        }

        public virtual void CreateParamDC()
        {
            calcEU = new CalcEU();
            euParam = new EUParamDC();
        }

        public virtual void CreateParamTemp()
        {

            // Temperature always uses its own converter; only euParam depends on the unit and
            // range.
            calcEU = new CalcEUTemp();

            var Tunit = ControllerManager.GetControllerManager("OTHER")?.GetController("TUNIT");

            // Any unit other than "FAHR" is handled as Celsius.
            if (Tunit.Param._Param == "FAHR")
            {
                CreateParamTempFahr();
            }
            else
            {
                CreateParamTempCels();
            }
        }

        public virtual void CreateParamTempCels()
        {
            var range = ControllerManager.GetControllerManager("AMP")?.GetController("RANGE",Channel);
            // A range other than "100", "500" or "2000" leaves euParam as it already was.
            switch (range.Param._Param)
            {
                case ("100"):
                    euParam = new EUParamTenpCels100();
                    break;
                case ("500"):
                    euParam = new EUParamTenpCels500();
                    break;
                case ("2000"):
                    euParam = new EUParamTenpCels2000();
                    break;
            }
        }

        public virtual void CreateParamTempFahr()
        {
            var range = ControllerManager.GetControllerManager("AMP")?.GetController("RANGE",Channel);
            switch (range.Param._Param)
            {
                // Fahrenheit switches on the same range keys as Celsius but picks the 150, 750 and
                // 3000 parameter classes for them.
                case ("100"):
                    euParam = new EUParamTenpFahr150();
                    break;
                case ("500"):
                    euParam = new EUParamTenpFahr750();
                    break;
                case ("2000"):
                    euParam = new EUParamTenpFahr3000();
                    break;
            }
        }

        public virtual Limit CreateLimitEu()
        {
            double fct = 1.0,ofs = 0;
            var cnvNumbering = 1;

            var factor = (ParamEUSet)this.GetController("EU_PARAM", this.Channel).Param;

            var range =ControllerManager.GetControllerManager("AMP")?.GetController("RANGE", this.Channel);

            // SetEuParam must run before GetEuFactor, because the factor and offset are derived
            // from the input and output values it stores in euParam.
            SetEuParam();

            var div = calcEU.GetDivByRange(range.Param._Param);
            
            calcEU.GetEuFactor(euParam, div, ref fct, ref ofs);

            // Both values are stored in euParam, and the exeEu calls below read them from there.
            euParam.fct = fct;
            
            euParam.ofs = ofs;

            // Both span limits are scaled with the same factor and offset. They are then turned
            // into text using the output exponent and euParam's LimitMax and LimitMin.
            long spanUpperEU = calcEU.exeEu(euParam.spanLimitUp, euParam.fct, euParam.ofs);
            long spanLowerEU = calcEU.exeEu(euParam.spanLimitLo,  euParam.fct, euParam.ofs);
            string upper = calcEU.CnvDivToStr(cnvNumbering, euParam.exp, spanUpperEU, euParam.LimitMax, euParam.LimitMin);
            string lower = calcEU.CnvDivToStr(cnvNumbering, euParam.exp, spanLowerEU, euParam.LimitMax, euParam.LimitMin);

            Limit.SetLimit(upper, lower);

            return Limit;
        }

        public virtual void SetEuParam()
        {
            // The input upper and lower texts are converted relative to the selected range. The
            // output texts are converted with an exponent taken from the output upper text, and
            // that exponent is applied to the lower value as well.
            var factor = (ParamEUSet)this.GetController("EU_PARAM", this.Channel).Param;

            var range = ControllerManager.GetControllerManager("AMP")?.GetController("RANGE", this.Channel);

            euParam.inputUp = calcEU.CalcStrToEUOffVal(factor.paramInputUpper._Param, range.Param._Param);
            euParam.inputLo = calcEU.CalcStrToEUOffVal(factor.paramInputLower._Param ,range.Param._Param);

            // The cast requires calcEU to also be a CalcExp; otherwise it throws
            // InvalidCastException.
            euParam.exp = ((CalcExp)calcEU).GetEuExp(factor.paramOutputUpper._Param);
            euParam.outputUp = calcEU.CalcStrToEUVal(factor.paramOutputUpper._Param,euParam.exp);
            euParam.outputLo = calcEU.CalcStrToEUVal(factor.paramOutputLower._Param, euParam.exp);
        }

    }
}
