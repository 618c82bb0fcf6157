/*
 * Edits the channel-calculation span, made of an upper value, a lower value and a unit, through
 * three sub-controllers. SetParam passes a device reply to them and checks writes against it.
 * UpdateParam gathers their values into ParamChCalcSpan, and EventChange checks limits before
 * sending. All three parts travel as one command, so a single part in error blocks the whole send.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerChCalcSpanParam : ControllerTextBox
    {
        public ControllerChCalcSpanParam(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamChCalcSpan(Channel);
        }
        public override bool Init()
        {
            return true;
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("CALC_UNIT", ((ParamChCalcSpan)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("UNIT", ((ParamChCalcSpan)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("OTHER_PARAM", ((ParamChCalcSpan)Param).Channel));
        }
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A connection failure shows an error and keeps the current values; an empty reply
            // changes nothing.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            if (str == "")
            {
                return;
            }
            // Expects three comma-separated fields: upper, lower and a quoted unit.
            var arystr = str.Split(',');
            // The values from before the update are kept so that a write can be checked against
            // the device reply below.
            var upper = GetController("CALC_SPAN_UPPER", Channel)?.Param._Param;
            var lower = GetController("CALC_SPAN_LOWER", Channel)?.Param?._Param;
            var unit = GetController("CALC_SPAN_UNIT", Channel)?.Param?._Param;

            GetController("CALC_SPAN_UPPER", Channel)?.Param?.UpdateParamKey((arystr[0]));
            GetController("CALC_SPAN_LOWER", Channel)?.Param?.UpdateParamKey((arystr[1]));
            // The quotes are trimmed before unit conversion, so a reply of 100,0,"V" passes V to
            // ConvTempUnit and stores what it returns.
            var str3 = ControllerEUParam.ConvTempUnit(arystr[2].Trim('\"'));
            GetController("CALC_SPAN_UNIT", Channel)?.Param?.UpdateParamKey(str3);

            if (result?.isRead == true)
            {
                return;
            }

            // This runs only after a write. Upper and lower use the decimal comparison and the
            // unit a plain one, each against the value held before the update.
            GetController("CALC_SPAN_UPPER", Channel).CompareParamDecimal(upper, arystr[0]);
            GetController("CALC_SPAN_LOWER", Channel).CompareParamDecimal(lower, arystr[1]);
            GetController("CALC_SPAN_UNIT", Channel).CompareParam(unit, str3);
        }

        public override void UpdateParam()
        {
            var param = (ParamChCalcSpan)Param;
            var controllerParamUpper = GetController("CALC_SPAN_UPPER", Channel);
            var controllerParamLower = GetController("CALC_SPAN_LOWER", Channel);
            var controllerParamUnit = GetController("CALC_SPAN_UNIT", Channel);
            controllerParamUpper?.UpdateParam();
            controllerParamLower?.UpdateParam();
            controllerParamUnit?.UpdateParam();

            param.paramChCalcSpanUpper._Param = controllerParamUpper?.Param?._Param;
            param.paramChCalcSpanLower._Param = controllerParamLower?.Param?._Param;
            param.paramChCalcSpanUnit._Param = controllerParamUnit?.Param?._Param;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // When SkipEvent is set, the handler reports success without reading the controls or
            // sending anything.
            if (SkipEvent)
            {
                return true;
            }
            // The controls are read into the params before limits are checked, so the check sees
            // the user's input. CompareLimit's return value is not used; CheckControlErrorOccured
            // gates the send instead.
            UpdateParam();
            CompareLimit();

            // If any sub-controller is flagged in error, the out-of-range message is shown and the
            // send is cancelled.
            if (CheckControlErrorOccured())
            {
                ShowOutRangeMsg();
                return false;
            }
            return EventSendCommand(code);
        }
        public override bool CompareLimit()
        {
            bool ret = true;
            var controllerParamUpper = GetController("CALC_SPAN_UPPER", Channel);
            var controllerParamLower = GetController("CALC_SPAN_LOWER", Channel);
            var controllerParamUnit = GetController("CALC_SPAN_UNIT", Channel);
            
            // All three checks run without stopping at the first failure, so every sub-controller
            // is evaluated.
            if (controllerParamUpper.CompareLimit(controllerParamUpper.Param._Param) == false)
            {
                ret = false;
            }
            if (controllerParamLower.CompareLimit(controllerParamLower.Param._Param) == false)
            {
                ret = false;
            }
            if (controllerParamUnit.CompareLimit(controllerParamUnit.Param._Param) == false)
            {
                ret = false;
            }
            
            return ret;
        }

        public override bool CheckControlErrorOccured()
        {
            var controllerParamUpper = GetController("CALC_SPAN_UPPER", Channel);
            var controllerParamLower = GetController("CALC_SPAN_LOWER", Channel);
            var controllerParamUnit = GetController("CALC_SPAN_UNIT", Channel);

            if (controllerParamUpper.isError) { return true; }
            if (controllerParamLower.isError) { return true; }
            if (controllerParamUnit.isError) { return true; }

            return false;
        }
    }
}
