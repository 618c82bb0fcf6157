/*
 * Text box that shows a channel's span limit and checks a minimum span width. Init builds the
 * limit from the LIMIT_PARAM controller's EU limit when EU is ON, otherwise from
 * Limit.CreateLimit, then displays it; the All channel skips this. CompareEUMinValue caches that
 * controller's euParam and calcEU in its own properties.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerTextBoxSpanLimit : ControllerTextBox
    {

        public CalcEU calcEU { get; set; }
        public EUParam euParam { get; set; }

        public ControllerTextBoxSpanLimit(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(ch);
            Limit = new LimitSpanRange();
        }

        public override bool Init()
        {
            if(Channel.Name == "All") { return true; }

            CreateSpanLimit();

            // SkipEvent stays true while Text is set, so the change event does not treat the
            // refresh as a user edit.
            SkipEvent = true;
            Control.Text = ReplacePeriodToCommaByDecimalSetting (Limit.GetLimitStr());
            SkipEvent = false;

            Disable("");
            return true;
        }

        public void CreateSpanLimit()
        {
            var eu = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("EU",Channel);

            //EUONの時
            if (eu.Param._Param == "ON")
            {
                var limitController = (ControllerLimit)GetController("LIMIT_PARAM", Channel);
                Limit = limitController.GetLimitEU();
            }
            else
            {
                Limit = Limit.CreateLimit(Channel);
            }

        }


        public bool CompareEUMinValue(decimal upper, decimal lower)
        {
            //上限値→下限値
            var eu_controler = (ControllerLimit)GetController("LIMIT_PARAM", Channel);
            euParam = eu_controler.euParam;
            calcEU = eu_controler.calcEU;

            //値を出し、整数にする
            double up = calcEU.GetFmtFact(euParam.exp) * (double)upper;
            double lo = calcEU.GetFmtFact(euParam.exp) * (double)lower;
            // Both values are scaled by the exponent factor, converted back through rcnvEu with
            // factor and offset, and truncated to long. The span passes when their absolute
            // difference is at least spanLimitMin; for example, 120 and 20 give 100.
            long eunew = (long)calcEU.rcnvEu(up, euParam.fct, euParam.ofs);
            long eunow = (long)calcEU.rcnvEu(lo, euParam.fct, euParam.ofs);

            //整数の幅
            long diff = eunew - eunow;
            diff = Math.Abs(diff);

            //整数幅の範囲を比べる
            if (euParam.spanLimitMin > diff)
            {
                return false;
            }

            return true;
        }
    }
}
