/*
 * Binds the EU conversion settings of one channel to a set of sibling controllers. A
 * comma-separated device reply is split and pushed into the input upper/lower, output upper/lower,
 * unit and exponent controllers. Edits in those controllers are gathered back into this
 * controller's composite parameter before a command is sent. The AMP manager's INPUT value decides
 * three things: which parameter variant Init installs, which bounds are compared after a write,
 * and whether the bound check runs at all. Sibling controllers are looked up by key and channel
 * each time they are needed.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    internal class ControllerEUParam : ControllerTextBox
    {
        public ControllerEUParam(Control control, Channel ch = null) : base(control, ch)
        {
            // Starts as a plain ParamEUSet; Init may replace it with a DC or TEMP variant built
            // from it once the INPUT controller can be queried.
            Param = new ParamEUSet(Channel);
        }

        public override bool Init()
        {
            // If the AMP manager, INPUT or its parameter is missing, the switch sees null and
            // takes the default branch, keeping the plain ParamEUSet.
            var cont = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", Channel);
            switch ((cont as ControllerConcrete)?.Param._Param)
            {
                case"DC":
                    Param = new ParamEUSetDc(Param);
                    break;
                case "TEMP":
                    Param = new ParamEUSetTemp(Param);
                    break;
                default:
                    // Any other input type keeps the current parameter; Init reports success in
                    // every branch.
                    return true;
            }
            return true;
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("UNIT", Param.Channel)
                    as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("EUSET_PARAM", Param.Channel)
                    as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("SPAN_PARAM", Param.Channel)
                    as ControllerConcrete);
        }

        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed result shows the connection error and leaves every control untouched; a
            // null result is treated as success and processing continues.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            // An empty reply changes nothing.
            if (str == "") return;


            // Snapshot the values before they are overwritten, so the write path below can compare
            // old with new.
            var tempInputUp = GetController("INPUT_UPPER", Channel)?.Param._Param;
            var tempInputLo = GetController("INPUT_LOWER", Channel)?.Param?._Param;
            var tempOutputUp = GetController("OUTPUT_UPPER", Channel)?.Param?._Param;
            var tempOutputLo = GetController("OUTPUT_LOWER", Channel)?.Param?._Param;

            var tempUnit = GetController("UNIT", Channel)?.Param?._Param;
            // Field positions: 0 input upper, 1 input lower, 3 output upper, 4 output lower, 5
            // unit; field 2 is not read. Example: 10,0,x,100,0,"V" gives input 10/0, output 100/0
            // and unit V. A reply with fewer than six fields throws IndexOutOfRangeException.
            var temps = str.Split(',');

            GetController("INPUT_UPPER", Channel)?.Param?.UpdateParamKey(temps[0]);
            GetController("INPUT_LOWER", Channel)?.Param?.UpdateParamKey(temps[1]);
            GetController("OUTPUT_UPPER", Channel)?.Param?.UpdateParamKey(temps[3]);
            GetController("OUTPUT_LOWER", Channel)?.Param?.UpdateParamKey(temps[4]);

            // Surrounding quotes are stripped before ConvTempUnit maps temperature-unit spellings
            // to display strings.
            var tempU = ConvTempUnit(temps[5].Trim('"'));
            GetController("UNIT", Channel)?.Param?.UpdateParamKey(tempU);
            // EXP receives the whole reply string, not a single field.
            GetController("EXP", Channel).SetParam(str); // 小数点位置は読んだ上限値から

            // A read ends here; only a write reply goes on to compare old and new values and
            // refresh EXP.
            if (result?.isRead == true) return;

            var cont = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", Channel)
                as ControllerConcrete;

            // Each CompareParamDecimal gets the pre-update value and the reply field. Upper bounds
            // are compared for every input type. The lower bounds and the unit are compared only
            // for DC, and the lower bound boxes are hidden under TEMP.
            GetController("INPUT_UPPER", Channel).CompareParamDecimal(tempInputUp, temps[0]);

            // cont is dereferenced without a check, so INPUT must exist on this path.
            if (cont.Param._Param == "DC")
                GetController("INPUT_LOWER", Channel).CompareParamDecimal(tempInputLo, temps[1]);

            GetController("OUTPUT_UPPER", Channel).CompareParamDecimal(tempOutputUp, temps[3]);
            if (cont.Param._Param == "DC")
                GetController("OUTPUT_LOWER", Channel).CompareParamDecimal(tempOutputLo, temps[4]);

            if (cont.Param._Param == "DC")
                GetController("UNIT", Channel).CompareParam(tempUnit, tempU);

            // EXP is given the reply again and re-initialized after the comparisons.
            GetController("EXP", Channel).SetParam(str);
            GetController("EXP", Channel).Init();
        }

        /// <summary>
        /// Rebuilds the composite parameter from the five sibling controllers just before
        /// EventChange sends it; a missing sibling leaves null in its part.
        /// </summary>
        public override void UpdateParam()
        {
            // Param must be a ParamEUSet object, or one derived from it, for this cast to succeed.
            var i = (ParamEUSet)Param;

            i.paramInputUpper._Param = GetController("INPUT_UPPER", Channel)?.Param?._Param;
            i.paramInputLower._Param = GetController("INPUT_LOWER", Channel)?.Param?._Param;
            i.paramOutputUpper._Param = GetController("OUTPUT_UPPER", Channel)?.Param?._Param;
            i.paramOutputLower._Param = GetController("OUTPUT_LOWER", Channel)?.Param?._Param;
            i.paramUnit._Param = GetController("UNIT", Channel)?.Param?._Param;
        }

        /// <summary>
        /// Exact, case-sensitive match: any string in the first list returns the DegC resource, and
        /// any string in the second list returns the DegF resource. Every other string is returned
        /// unchanged. It is also used by the pulse and plain-data subclasses.
        /// </summary>
        public static string ConvTempUnit(string str)
        {
            var cList = new List<string> {
                "ż",
                "ż",
                @"\x017C",
                "\x17C",
                @"\X017C",
                @"\X17C"
            };
            var fList = new List<string> { "ſ", "ſ", @"\x017F", "\x17F", @"\X017F", @"\X17F" };
            if (cList.Contains(str)) return Properties.Resources.DegC;
            if (fList.Contains(str)) return Properties.Resources.DegF;
            return str;
        }

        /// <summary>
        /// Order matters: controls already flagged in error stop the send, then the DC bound check
        /// runs. Only if both pass is Param rebuilt and the command sent.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // 更新
            if (SkipEvent) return true;

            if (CheckControlErrorOccured())
            {
                ShowErrorMsg();
                return false;
            }

            try
            {
                if (CheckIsIlligalSetting())
                    return false;
            }
            catch
            {
                // If the check throws, for example because a bound text is empty or not a number,
                // the change is accepted without updating Param or sending.
                return true;
            }

            UpdateParam();

            return EventSendCommand(code);
        }

        /// <summary>
        /// Runs only when INPUT is DC; every other type returns false at once. Failures are
        /// collected into one message and shown together.
        /// </summary>
        public virtual bool CheckIsIlligalSetting()
        {
            var inputPar = ControllerManager.GetControllerManager("AMP")
                ?.GetController("INPUT", Channel) as ControllerConcrete;
            if (inputPar.Param._Param != "DC")
                return false;

            var isInputIlligal = false;
            var isOutputIlligal = false;
            var msg = Properties.Resources.Msg_SettingValueError + "\r\n";

            var inputUpper = GetController("INPUT_UPPER", Channel);
            var inputLower = GetController("INPUT_LOWER", Channel);

            // Input upper must be strictly greater than lower. Example: upper 5 and lower 5, or
            // upper 0 and lower 10, both fail. Values pass through ReplacePeriodToCommaByOSLang
            // before double.Parse, which uses the current culture.
            if ((double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(inputUpper.Param._Param)) < double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(inputLower.Param._Param))) ||
                (double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(inputUpper.Param._Param)) == double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(inputLower.Param._Param))))
            {
                // Both boxes are flagged, so CheckControlErrorOccured reports them on the next
                // change.
                inputUpper.SetError(true);
                inputLower.SetError(true);

                isInputIlligal = true;
                msg += Properties.Resources.Msg_EUInputLoUp + "\r\n";
            }

            var outputUpper = GetController("OUTPUT_UPPER", Channel);
            var outputLower = GetController("OUTPUT_LOWER", Channel);

            // Output bounds only have to differ, so a reversed pair passes: upper 0 with lower 10
            // is accepted, while 10 with 10 fails.
            if (double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(outputUpper.Param._Param)) ==
                double.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(outputLower.Param._Param)))
            {
                outputUpper.SetError(true);
                outputLower.SetError(true);

                isOutputIlligal = true;
                msg += Properties.Resources.Msg_EUOutputSame + "\r\n";
            }

            if (!isInputIlligal && !isOutputIlligal) return false;
            ShowErrorMsg(msg);
            return true;
        }


        /// <summary>
        /// True as soon as any of the five sibling controls is flagged in error; each one must
        /// exist or isError throws.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            if (GetController("INPUT_UPPER", Channel).isError)
                return true;
            if (GetController("INPUT_LOWER", Channel).isError)
                return true;
            if (GetController("OUTPUT_UPPER", Channel).isError)
                return true;
            if (GetController("OUTPUT_LOWER", Channel).isError)
                return true;
            if (GetController("UNIT", Channel).isError)
                return true;

            return false;
        }
    }
}
