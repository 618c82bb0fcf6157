/*
 * A unit-type selector for the calculation span that points at CALC_SPAN_UNITSELECT and
 * CALC_SPAN_UNIT. A change stores the type, reloads the unit selector, runs the unit controller's
 * Disable, and then runs CALC_SPAN's EventChange. Disable is empty, so this combo's visibility is
 * never changed here.
 */
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxChCalcSpanUnitType : ControllerComboBoxEUUnitType
    {
        public override string unitSelect { get; set; } = "CALC_SPAN_UNITSELECT";
        public override string unit { get; set; } = "CALC_SPAN_UNIT";

        public ControllerComboBoxChCalcSpanUnitType(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            // The Param is created with a null channel.
            this.Param = new ParamEUUnitType(null);
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent == true)
            {
                return true;
            }
            // SkipEvent guards against re-entry from the calls below and is cleared on both exit
            // paths.
            SkipEvent = true;
            if (str != "")
            {
                this.Param.UpdateParamValue(str);
            }
            else
            {
                this.UpdateParam();
            }

            // The unit selector is reloaded directly so that it rebuilds its list for the newly
            // stored type. Its Reload also writes the chosen unit into the unit text box.
            GetController(unitSelect, this.Channel).Reload(code);
            GetController(unit, this.Channel).Disable(code);
            //CalikSpanの値を変更
            if (GetController("CALC_SPAN",this.Channel).EventChange(code) == false)
            {
                SkipEvent = false;
                return false;
            }
            SkipEvent = false;
            return true;
        }

        public override void Disable(string requester)
        {
        }
    }
}
