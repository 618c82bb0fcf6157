/*
 * Pulse counterpart of the EU parameter controller. The reply carries three comma-separated
 * fields: input upper, output upper and unit. These go into the PULSE_ sibling controllers, and
 * edits are collected back from them. Init keeps the constructor's parameter, and subscriptions
 * use PULSE_UNIT and PULSE_EUSET_PARAM. The bound check is switched off, so a change is stopped
 * only by pulse controls already flagged in error.
 */
using Component;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    internal class ControllerPulseEUParam : ControllerEUParam
    {
        public ControllerPulseEUParam(Control control, Channel ch = null) : base(control, ch)
        {
            // Replaces the ParamEUSet set by the base constructor; UpdateParam later casts this
            // object to ParamEUSet.
            Param = new ParamEUSetPulse(Channel);
        }

        /// <summary>
        /// Overrides the base so the parameter is never swapped for a DC or TEMP variant.
        /// </summary>
        public override bool Init()
        {
            return true;
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_UNIT", Param.Channel)
                   as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_EUSET_PARAM", Param.Channel)
                   as ControllerConcrete);
        }

        public override bool Read(string requester, System.Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            if (str == "") return;

            var tempInputUp = GetController("PULSE_INPUT_UPPER", Channel)?.Param._Param;
            var tempOutputUp = GetController("PULSE_OUTPUT_UPPER", Channel)?.Param?._Param;
            
            var tempUnit = GetController("PULSE_UNIT", Channel)?.Param?._Param;
            // Example: 100,50,"V" gives input upper 100, output upper 50 and unit V. A reply with
            // fewer than three fields throws IndexOutOfRangeException.
            var temps = str.Split(',');

            GetController("PULSE_INPUT_UPPER", Channel)?.Param?.UpdateParamKey(temps[0]);
            GetController("PULSE_OUTPUT_UPPER", Channel)?.Param?.UpdateParamKey(temps[1]);

            var tempU = ConvTempUnit(temps[2].Trim('"'));
            GetController("PULSE_UNIT", Channel)?.Param?.UpdateParamKey(tempU);

            // A read stops here. A write reply compares old and new values of all three controls,
            // whatever the input type.
            if (result?.isRead == true) return;
            var cont = ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_INPUT", Channel) as ControllerConcrete;

            GetController("PULSE_INPUT_UPPER", Channel).CompareParamDecimal(tempInputUp, temps[0]);
            GetController("PULSE_OUTPUT_UPPER", Channel).CompareParamDecimal(tempOutputUp, temps[1]);

            GetController("PULSE_UNIT", Channel).CompareParam(tempUnit, tempU);
        }

        /// <summary>
        /// Only the input upper, output upper and unit parts are copied; the lower parts of the
        /// parameter are left as they are.
        /// </summary>
        public override void UpdateParam()
        {
            var i = (ParamEUSet)Param;

            i.paramInputUpper._Param = GetController("PULSE_INPUT_UPPER", Channel)?.Param?._Param;
            i.paramOutputUpper._Param = GetController("PULSE_OUTPUT_UPPER", Channel)?.Param?._Param;
            i.paramUnit._Param = GetController("PULSE_UNIT", Channel)?.Param?._Param;
        }

        /// <summary>
        /// Pulse側は不要
        /// </summary>
        /// <returns></returns>
        public override bool CheckIsIlligalSetting()
        {
            return false;

        }

        /// <summary>
        /// True as soon as any of the three pulse controls is flagged in error.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            if (GetController("PULSE_INPUT_UPPER", Channel).isError)
                return true;

            if (GetController("PULSE_OUTPUT_UPPER", Channel).isError)
                return true;

            if (GetController("PULSE_UNIT", Channel).isError)
                return true;

            return false;
        }
    }
}
