/*
 * A combo whose items are the strings calcExp.getExpArray builds from the upper controller's value
 * and the current index. Param holds the selected index as text. UpdateParam rewrites both the
 * upper and the lower controller's value with the entry at the chosen index, then stores that
 * index. The combo is hidden when the "AMP" manager's INPUT is "TEMP".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxEUExp : ControllerCombo
    {
        /// <summary>
        /// Virtual so that subclasses can point at other upper and lower controllers.
        /// </summary>
        public virtual string upper { get; set; } = "OUTPUT_UPPER";
        public virtual string lower { get; set; } = "OUTPUT_LOWER";
        /// <summary>
        /// This shared CalcExp instance supplies both the item lists and the derived index.
        /// </summary>
        public CalcExp calcExp = new CalcExp();

        public ControllerComboBoxEUExp(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamEUExp(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            this.Subscribe(GetController(upper, this.Param.Channel));
            this.Subscribe(GetController(lower, this.Param.Channel));
        }

        public override bool Init()
        {
            // ui refresh
            var upperParam = GetController(upper, this.Channel);
            Int32 iexp = 0;
            // A non-integer Param makes Init return false with the items untouched.
            if (!Int32.TryParse(this.Param._Param, out iexp))
            {
                return false;
            }
            var goalString = calcExp.getExpArray(upperParam.Param._Param, iexp);
            // A null array returns true and leaves the list, the selection and the visibility as
            // they were.
            if(goalString==null)
            {
                return true;
            }
            this.Control.Items.Clear();
            // Each entry goes through ReplacePeriodToCommaByDecimalSetting, so the items follow
            // the decimal-separator setting.
            Enumerable.Range(0, goalString.Length).ToList().ForEach(x =>
            {
                this.Control.Items.Add(ReplacePeriodToCommaByDecimalSetting(goalString[x]));
            });

            // param refresh
            SkipEvent = true;
            // iexp must be lower than the item count, or WinForms throws
            // ArgumentOutOfRangeException.
            this.Control.SelectedIndex = iexp;
            SkipEvent = false;
            Disable("");

            return true;
        }

        public override void Disable(string requester)
        {
            //温度の場合非表示
            var str_input = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", this.Channel)?.Param._Param;
            if (str_input == "TEMP")
            {
                Control.Visible = false;
                return;
            }

            Control.Visible = true;
        }

        public override void SetParam(string str, Result result = null)
        {
            var upperParam = GetController(upper, this.Channel);
            // str and result are ignored. The index is derived from the upper controller's current
            // value with GetEuExp.
            this.Param._Param = calcExp.GetEuExp(upperParam.Param._Param).ToString();
        }

        public override void UpdateParam()
        {
            // Param must hold an integer here, or Parse throws. The old index is the basis for
            // both arrays below.
            var UIParam = Int32.Parse(this.Param._Param);

            var upperController = GetController(upper,this.Channel);
            // Both upper and lower are rebuilt from the same old index and then take the entry at
            // the new SelectedIndex.
            upperController.Param._Param = calcExp.getExpArray(upperController.Param._Param, UIParam)[Control.SelectedIndex];
            var lowerController = GetController(lower, this.Channel);
            lowerController.Param._Param = calcExp.getExpArray(lowerController.Param._Param, UIParam)[Control.SelectedIndex];

            // The new index is stored last, after both arrays have been built with the old one.
            this.Param._Param = Control.SelectedIndex.ToString();
        }

        public override bool EventChange(string code, Channel ch = null,string str="")
        {
            if (SkipEvent == true)
            {
                return true;
            }
            // SkipEvent stops the reload from re-entering this handler.
            SkipEvent = true;
            UpdateParam();
            RequestReload(code);
            SkipEvent = false;
            return true;
        }

    }
}
