/*
 * Extends the AmpOther button with a tooltip built from other controllers of the same channel.
 * Init, which Reload also runs, first clears the tooltip and stops if INPUT is OFF. Otherwise it
 * picks the TEMP layout or the DC layout from the INPUT value. Both layouts start with the channel
 * name and end with the text from SetToolTipCalc. That text lists CALC_FUNC and, unless it is OFF,
 * also the operation from CALC_OPE and the unit from CALC_UNIT.
 */
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのボタンでDataGridViewを管理するクラス
    /// </summary>
    class ControllerButtonAmpOtherToolTip : ControllerButtonAmpOther
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control"></param>
        /// <param name="ch"></param>
        public ControllerButtonAmpOtherToolTip(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
        }
        /// <summary>
        /// 値をセットする
        /// </summary>
        public override bool Init()
        {
            // When this is false, DisableToolTip has already set the tooltip to null, so returning
            // here leaves the cell with no tooltip.
            var isToolTip = DisableToolTip();
            if (!isToolTip)
                return true;
            var val = GetController("INPUT", Param.Channel).Param._Param;
            // Any INPUT value other than TEMP gets the DC layout.
            var tooltip = val == "TEMP" ? ToolTipEUTemp() : ToolTipEUDC();
            ((System.Windows.Forms.DataGridViewCell)base.Control).ToolTipText = tooltip;
            return true;
        }
        /// <summary>
        /// ツールチップ情報を無効化する
        /// </summary>
        /// <returns></returns>
        public bool DisableToolTip()
        {
            var val = this.GetController("INPUT", this.Param.Channel)?.Param._Param;
            if (val == "OFF")
            {
                ((System.Windows.Forms.DataGridViewCell)base.Control).ToolTipText = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// ツールチップ情報を設定する(RH/TEMP用)
        /// </summary>
        /// <returns></returns>
        public string ToolTipEUTemp()
        {
            var tooltip = this.Param.Channel.Name + "\n";
            tooltip = (tooltip + SetToolTipCalc());
            return tooltip;
        }
        /// <summary>
        /// ツールチップ情報を設定する(DC用)
        /// </summary>
        /// <returns></returns>
        public string ToolTipEUDC()
        {

            var azeroLevelNew = GetController("AZERO_LEVEL", Param.Channel);
            var calcNew = GetController("CALC_FUNC", Param.Channel);
            var tooltip = this.Param.Channel.Name + "\n";
            // The zero-level line is added only while CALC_FUNC is OFF. With calculation on, the
            // channel name is followed directly by the calculation lines.
            if (calcNew.Param._Param == "OFF")
            {
                tooltip = tooltip + SettingWindow.Properties.Resources.Zero_Value + " : " + ReplacePeriodToCommaByDecimalSetting(azeroLevelNew.Param._Param) + "\n";
            }
            tooltip = (tooltip + SetToolTipCalc());
            return tooltip;
        }
        /// <summary>
        /// ツールチップ情報を設定する(DC・RH・TEMP共通)
        /// </summary>
        /// <returns></returns>
        public string SetToolTipCalc()
        {
            var calcNew = GetController("CALC_FUNC", Param.Channel);
            var tooltip = " " + SettingWindow.Properties.Resources.Calc + " : " + calcNew.Param._Param + "\n";
            // With calculation OFF the text ends after the Calc line and its newline.
            if (calcNew.Param._Param == "OFF")
            {
                return tooltip;
            }
            // A scratch operator parameter with no channel is used only to turn the operator value
            // stored in CALC_OPE into the text that GetParamValue gives for it.
            var calcOpeItem = new ParamAmpOtherChCalcOpeItem(null);
            var chCalcOpe = (ParamChCalcOperation)GetController("CALC_OPE", Param.Channel).Param;
            ((ParamConcrete)calcOpeItem)._Param = chCalcOpe.paramChCalcOpeItem._Param;
            // The line reads first channel, operator text, second channel, separated by spaces.
            // For example, CH1 and CH2 with an operator shown as + give "CH1 + CH2".
            tooltip += " " + SettingWindow.Properties.Resources.Calc_Ope + " : " + chCalcOpe.paramChCalcOpeCh1._Param + " " + ((ParamConcrete)calcOpeItem).GetParamValue() + " " + chCalcOpe.paramChCalcOpeCh2._Param + "\n";
            // The unit line has no trailing newline, so when calculation is on it is the last line
            // of the tooltip.
            tooltip += " " + SettingWindow.Properties.Resources.EU_Unit + " : " + GetController("CALC_UNIT", Param.Channel).Param._Param;
            return tooltip;
        }

        /// <summary>
        /// 値をセットする
        /// </summary>
        /// <param name="requester"></param>
        public override void Reload(string requester)
        {
            Init();
        }
    }
}
