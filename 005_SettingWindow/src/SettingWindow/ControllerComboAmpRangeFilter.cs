/*
 * Drives the RANGE filter combo cell. Init rebuilds its item list for the current global
 * temperature unit and keeps the selected value if the new list still offers it.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace SettingWindow
{
    public class ControllerComboAmpRangeFilter : ControllerDataGridViewComboBoxFilter
    {
        public ControllerComboAmpRangeFilter(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpRangeFilter(Channel);
            this.name = "RANGE";
        }


        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("ALL_EU", null));
        }

        public override bool Init()
        {
            Disable("");

            // The old value is captured before Param is replaced, so it can be restored into the
            // new parameter object by key.
            string oldValue = Param._Param;
            //温度が°Fで入力される時は温度単位が変わる
            //(現状温度のみ°Fを多対応HOLD値は°Fは扱わない仕様)

            var controller_FTC_ValueType = (ControllerConcrete)ControllerManager.GetControllerManager("OTHER")?.GetController("TUNIT", null);

            // Any TUNIT value other than "FAHR", or a missing OTHER manager or TUNIT controller,
            // selects the plain filter parameter.
            if (controller_FTC_ValueType?.Param._Param != "FAHR")
            {
                Param = new ParamAmpRangeFilter(Channel);
            }
            else
            {
                Param = new ParamAmpRangeFilterDegF(Channel);
            }

            Param.UpdateParamKey(oldValue);

            Control.Items.Clear();

            var arr = GetParamRangeSelected();
            Control.Items.AddRange(arr);

            //変換前の値がコンボボックス範囲外だった場合は範囲内の値に変更する
            if (!arr.Contains(Param.GetParamValue(null)))
            {
                // If the restored value is not among the new items, the parameter falls back to
                // its RESET key before the value is shown.
                Param.UpdateParamKey("RESET");
            }

            // SkipEvent is set only while Control.Value is assigned, which marks this change as
            // programmatic.
            SkipEvent = true;

            Control.Value = this.Param.GetParamValue(null);

            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// The empty override means no base DisableRecord work runs for this filter.
        /// </summary>
        public override void DisableRecord()
        {

        }
    }
}
