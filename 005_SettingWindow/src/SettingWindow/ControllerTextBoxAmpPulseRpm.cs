/*
 * Grid text cell for a channel's pulse rpm value, enabled only while that channel's PULSE_INPUT is
 * REVO. Entered text goes through ReplacePeriodToCommaByOSLang and must parse as a decimal. It is
 * then checked against LimitAmpPulseRpm, stored as a display value and sent.
 */
using Component;
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerTextBoxAmpPulseRpm : ControllerDataGridViewText
    {
        public ControllerTextBoxAmpPulseRpm(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpPulseRpm(Channel);
            Limit = new LimitAmpPulseRpm();
            return;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) return true;
            if (CompareLimit(str) == false)
            {
                return false;
            }

            // The value is stored through UpdateParamValue, only after it passed the checks.
            Param.UpdateParamValue(str);

            return EventSendCommand(code);
        }
        public override bool CompareLimit(string str)
        {
            SetError(false);
            decimal value;
            // Text that doesn't parse is flagged without a message.
            if (!decimal.TryParse(ReplacePeriodToCommaByOSLang(str), out value))
            {
                SetError(true);
                return false;
            }
            // A parsed value outside the limit shows the out-of-range message.
            if (CompareLimit(value) == false)
            {
                SetError(true, Properties.Resources.Msg_OutRange);
                return false;
            }
            return true;
        }
        public override void Disable(string str)
        {
            // A missing PULSE_INPUT controller gives null, which disables the cell.
            var pulseinput = GetController("PULSE_INPUT", Param.Channel)?.Param._Param;
            if (pulseinput == "REVO")
            {
                SetEnable(true);
                return;
            }
            SetEnable(false);
        }
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }
    }
}
