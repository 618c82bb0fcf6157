/*
 * Wires the AmpOther settings form to its controllers. Build casts the view to AmpOtherForm, looks
 * up the ControllerManager for this factory's key and gives it the form's device I/O manager. It
 * then registers one controller per form element, each bound to the form's current channel. The
 * elements cover the channel number, auto-balance execute, reset and level, and the channel
 * calculation: operation, left and right operand channels, scaling, and a span with limits,
 * decimal places and unit. _view and _key must be set before Build runs, since both are read at
 * its start.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow {
    /// <summary>
    /// Amp[It[h Factory@A
    /// </summary>
    internal class ControllerFactoryAmpOther : ControllerFactory {


        //World̍쐬
        public override ControllerFactory Build() {
            // The cast throws InvalidCastException if the view is any other form type.
            AmpOtherForm igParam = (AmpOtherForm)_view;
            ControllerManager builder = ControllerManager.GetControllerManager(_key);
            // With no manager for the key, nothing is registered and the factory is returned
            // unchanged.
            if (builder == null) return this;
            builder.DevIoManager = igParam.ManagerMain.DevIoManager;

            // Read once, so every controller below is handed the same Channel reference.
            Channel channel = igParam.Channel;//̉ʂŖړIChæ{Ch̔ԍɂȂĂ

            builder.AddController("CH", channel, new ControllerTextBoxEUCh(igParam.TextBox_CH, channel));
            builder.AddController("EXEC", channel, new ControllerButtonAmpOtherAutoBalanceExec(igParam.Button_AutoBalance, channel));
            builder.AddController("RESET", channel, new ControllerButtonAmpOtherAutoBalanceReset(igParam.Button_AutoBalance_Reset, channel));
            builder.AddController("LEVEL", channel, new ControllerLabelAmpOtherAutoBalanceLevel(igParam.Label_Level, channel));
            builder.AddController("CALC_FUNC", channel, new ControllerCheckBoxAmpOtherChCalcFunc(igParam.CheckBox_CHCalc, channel));
            // CALC_OPE and CALC_SPAN are given no control (null). They are still registered under
            // the channel, next to the controls for their individual parts.
            builder.AddController("CALC_OPE", channel, new ControllerChCalcOperationParam(null, channel));
            builder.AddController("CALC_OPE_CH1", channel, new ControllerComboBoxAmpOtherChCalcOpeCh1(igParam.ComboBox_LeftCH, channel));
            builder.AddController("CALC_OPE_ITEM", channel, new ControllerComboBoxAmpOtherChCaldOpeItem(igParam.ComboBox_Calculate, channel));
            // The right-hand operand box uses the same controller class as the left-hand one at
            // CALC_OPE_CH1, only with ComboBox_RightCH.
            builder.AddController("CALC_OPE_CH2", channel, new ControllerComboBoxAmpOtherChCalcOpeCh1(igParam.ComboBox_RightCH, channel));
            builder.AddController("CALC_SCAL", channel, new ControllerComboBoxAmpOtherChCalcScaling(igParam.ComboBox_Scaling, channel));
            builder.AddController("CALC_SPAN", channel, new ControllerChCalcSpanParam(null, channel));
            builder.AddController("CALC_SPAN_UPPER", channel, new ControllerTextBoxAmpOtherCalcSpanUpper(igParam.TextBox_Upper, channel));
            builder.AddController("CALC_SPAN_LOWER", channel, new ControllerTextBoxAmpOtherCalcSpanLower(igParam.TextBox_Lower, channel));
            builder.AddController("CALC_SPAN_EXP", channel, new ControllerComboBoxChCalcExp(igParam.ComboBox_Decimal, channel));
            builder.AddController("CALC_SPAN_LIMIT", channel, new ControllerLabelAmpOtherLimit(igParam.Label_Limits, channel));
            builder.AddController("CALC_SPAN_UNITTYPE", channel, new ControllerComboBoxChCalcSpanUnitType(igParam.ComboBox_UnitType, channel));
            builder.AddController("CALC_SPAN_UNITSELECT", channel, new ControllerComboBoxChCalcSpanUnitSelect(igParam.ComboBox_UnitSelect, channel));
            builder.AddController("CALC_SPAN_UNIT", channel, new ControllerTextBoxAmpOtherCalcSpanUnit(igParam.TextBox_Unit, channel));
            builder.AddController("LABEL_EXEC", channel, new ControllerLabelAmpOtherAutoBalanceExec(igParam.Label_AutoBalance_Exec, channel));
            builder.AddController("LABEL_RESET", channel, new ControllerLabelAmpOtherAutoBalanceReset(igParam.Label_AutoBalance_Reset, channel));
            builder.AddController("LABEL_LEVEL", channel, new ControllerLabelAmpOtherAutoBalanceLevelLabel(igParam.Label_AutoBalance_Level, channel));
            // The group box controller gets a null channel in its constructor, while the
            // registration itself still passes the channel.
            builder.AddController("GROUP_CALC", channel, new ControllerGroupBoxAmpOtherChCalc(igParam.GroupBox_CHCalc, null));
            return this;
        }

    }
}
