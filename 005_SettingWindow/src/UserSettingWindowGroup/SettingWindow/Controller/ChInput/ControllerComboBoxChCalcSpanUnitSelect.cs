/*
 * A unit selector for the calculation span that reads its type from CALC_SPAN_UNITTYPE and writes
 * its unit to CALC_SPAN_UNIT. A change updates the unit text box, then runs CALC_SPAN's
 * EventChange, a device read, a reload and a disable pass, stopping at the first failure. It is
 * disabled when the unit type is "OPTIONAL" and, unlike its base, has no TEMP hiding rule.
 */
using Component;
using _DevIoManager;

namespace SettingWindow
{
    internal class ControllerComboBoxChCalcSpanUnitSelect : ControllerComboBoxEUUnitSelect
    {
        public override string unitType { get; set; } = "CALC_SPAN_UNITTYPE";
        public override string unit { get; set; } = "CALC_SPAN_UNIT";

        public ControllerComboBoxChCalcSpanUnitSelect(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {

        }

        public override void SetParam(string str, Result result = null)
        {
            // A failed result shows the connection error and leaves the parameter unchanged.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            // The value is stored by key through UpdateParamKey.
            this.Param.UpdateParamKey(str);
        }

        public override void UpdateParam()
        {
            this.Param.UpdateParamValue(Control.Text);

            // The unit controller's Control must be a TextBox, or this cast throws
            // InvalidCastException.
            var CalcSpanUnit = (System.Windows.Forms.TextBox)GetController(unit, this.Channel).Control;
            GetController(unit, this.Channel);
            CalcSpanUnit.Text = Control.Text;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent == true)
            {
                return true;
            }
            // SkipEvent blocks re-entry while CALC_SPAN and the reloads run, and it is cleared on
            // every return path below.
            SkipEvent = true;

            // A non-empty str from the caller takes precedence over the combo's current text.
            if (str != "")
            {
                this.Param.UpdateParamValue(str);
            }
            else
            {
                this.UpdateParam();
            }
           
            //CalikSpanの値を変更
            bool ret = false;
            // If CALC_SPAN fails, the read and reloads are skipped and false is returned.
            ret = GetController("CALC_SPAN",this.Channel).EventChange("CALC_SPAN");
            if (ret == false)
            {
                SkipEvent = false;
                return ret;
            }

            //Calibデータのリード
            ret = RequestRead(code);
            if (ret == false)
            {
                //エラーメッセージはリードリクエストが開始するため
                SkipEvent = false;
                return ret;
            }

            RequestReload(code);
            RequestDisable(code);
            
            SkipEvent = false;

            return true;
        }

        // rangeを非表示にする
        // TempはOPTIONAL
        public override void Disable(string str)
        {
            // A missing unit-type controller gives null, which leaves the combo enabled.
            var chg = GetController(unitType, this.Channel)?.Param._Param;
            if (chg == "OPTIONAL")
            {
                Control.Enabled = false;
                return;
            }
            Control.Enabled = true;
        }
    }

}
