/*
 * Binds the EU settings form to two sets of controllers held by one ControllerManager. One set is
 * registered under number 0 with plain keys, and a pulse set is registered under number 2 with
 * keys prefixed PULSE_. Both sets attach to the same form controls: channel box, measured and EU
 * upper/lower boxes, exponent, unit type, unit select, unit, read button and OK. For most of these
 * the two sets use different controller classes. Build reads _view and _key, gives the manager the
 * form's device I/O manager, and binds every controller to the form's single current channel.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow {
	/// <summary>
	/// Amp[It[h Factory@A
	/// </summary>
	internal class ControllerFactoryEU : ControllerFactory {
		//World̍쐬
		public override ControllerFactory Build() {
			// The cast throws InvalidCastException for any other view type.
			EUSettingForm igParam = (EUSettingForm)_view;
			ControllerManager builder = ControllerManager.GetControllerManager(_key);
			builder.DevIoManager = igParam.ManagerMain.DevIoManager;

			Channel channel;
			#region ACʗpwb
       //ALOGpregion

			channel = igParam.Channel;
			// channel, assigned just above, is shared by both blocks; keys in the 0 block carry no
			// prefix.
			builder.AddController(0, "CH",channel, new ControllerTextBoxEUCh(igParam.TextBox_CH, channel));
			// The group box controller is given a null channel, unlike the controls inside the
			// group.
			builder.AddController(0, "EUSETTINGS",channel, new ControllerGroupBoxEUSettings(igParam.GroupBox_EUSettings, null));
			// EU_PARAM has no control (null). It is registered next to the controls for the
			// individual values.
			builder.AddController(0, "EU_PARAM",channel, new ControllerEUParam(null, channel));
			builder.AddController(0, "INPUT_UPPER",channel, new ControllerTextBoxEUInputUpper(igParam.TextBox_MeasUpper, channel));
			builder.AddController(0, "INPUT_LOWER",channel, new ControllerTextBoxEUInputLower(igParam.TextBox_MeasLower, channel));
			builder.AddController(0, "EXP",channel, new ControllerComboBoxEUExp(igParam.ComboBox_Exp, channel));
			builder.AddController(0, "OUTPUT_UPPER",channel, new ControllerTextBoxEUOutputUpper(igParam.TextBox_EUUpper, channel));
			builder.AddController(0, "OUTPUT_LOWER",channel, new ControllerTextBoxEUOutputLower(igParam.TextBox_EULower, channel));
			builder.AddController(0, "UNITTYPE",channel, new ControllerComboBoxEUUnitType(igParam.ComboBox_UnitType, channel));
			builder.AddController(0, "UNITSELECT",channel, new ControllerComboBoxEUUnitSelect(igParam.ComboBox_UnitSelect, channel));
			builder.AddController(0, "UNIT",channel, new ControllerTextBoxEUUnit(igParam.TextBox_Unit, channel));
			builder.AddController(0, "READ", channel, new ControllerButtonEURead(igParam.Button_Read, channel));

			// LIMIT exists only in the 0 block; the pulse block registers no limit box.
			builder.AddController(0, "LIMIT",channel, new ControllerTextBoxEULimit(igParam.TextBox_Limit, channel));

			// Label controllers pass null as the registration channel but still receive the
			// channel in their constructors. The pulse block uses the same split.
			builder.AddController(0, "LABEL_UPPER", null, new ControllerLabelEUUpper(igParam.Label_Upper, channel));
			builder.AddController(0, "LABEL_LOWER", null, new ControllerLabelEULower(igParam.Label_Lower, channel));
			builder.AddController(0, "LABEL_READ", null, new ControllerLabelEURead(igParam.Label_Read, channel));
			builder.AddController(0, "LABEL_UNITSELECT", null, new ControllerLabelEUUnitSelect(igParam.Label_UnitSelect, channel));
			builder.AddController(0, "LABEL_UNIT", null, new ControllerLabelEUUnit(igParam.Label_Unit, channel));
			builder.AddController(0, "LABEL_EXP", null, new ControllerLabelEUExp(igParam.Label_Exp, channel));



			// The same OK button gets a ControllerButtonEUOK in both blocks, under the key OK in
			// each.
			builder.AddController(0, "OK", null, new ControllerButtonEUOK(igParam.Button_OK, channel));
			#endregion

			#region PULSEpwb
            //PULSEgpregion

			builder.AddController(2, "PULSE_CH", channel, new ControllerTextBoxEUCh(igParam.TextBox_CH, channel));
			builder.AddController(2, "PULSE_EUSETTINGS", channel, new ControllerGroupBoxEUSettings(igParam.GroupBox_EUSettings, null));
			builder.AddController(2, "PULSE_EU_PARAM", channel, new ControllerPulseEUParam(null, channel));
			builder.AddController(2, "PULSE_INPUT_UPPER", channel, new ControllerTextBoxPulseEUInputUpper(igParam.TextBox_MeasUpper, channel));
			builder.AddController(2, "PULSE_INPUT_LOWER", channel, new ControllerTextBoxPulseEUInputLower(igParam.TextBox_MeasLower, channel));
			builder.AddController(2, "PULSE_OUTPUT_UPPER", channel, new ControllerTextBoxPulseEUOutputUpper(igParam.TextBox_EUUpper, channel));
			builder.AddController(2, "PULSE_OUTPUT_LOWER", channel, new ControllerTextBoxPulseEUOutputLower(igParam.TextBox_EULower, channel));
			builder.AddController(2, "PULSE_EXP", channel, new ControllerComboBoxEUPulseExp(igParam.ComboBox_Exp, channel));
			builder.AddController(2, "PULSE_UNITTYPE", channel, new ControllerComboBoxEUPulseUnitType(igParam.ComboBox_UnitType, channel));
			builder.AddController(2, "PULSE_UNITSELECT", channel, new ControllerComboBoxEUPulseUnitSelect(igParam.ComboBox_UnitSelect, channel));
			builder.AddController(2, "PULSE_UNIT", channel, new ControllerTextBoxEUPulseUnit(igParam.TextBox_Unit, channel));
			builder.AddController(2, "PULSE_READ", channel, new ControllerButtonEUPulseRead(igParam.Button_Read, channel));


			// There is no pulse counterpart of LABEL_UNITSELECT here.
			builder.AddController(2, "PULSE_LABEL_UPPER", null, new ControllerLabelEUPulseUpper(igParam.Label_Upper, channel));
			builder.AddController(2, "PULSE_LABEL_LOWER", null, new ControllerLabelPulseEULower(igParam.Label_Lower, channel));
			builder.AddController(2, "PULSE_LABEL_READ", null, new ControllerLabelPulseEURead(igParam.Label_Read, channel));

			builder.AddController(2, "PULSE_LABEL_EXP", null, new ControllerLabelEUPulseExp(igParam.Label_Exp, channel));
			builder.AddController(2, "PULSE_LABEL_UNIT", null, new ControllerLabelEUPulseUnit(igParam.Label_Unit, channel));

			builder.AddController(2, "OK", null, new ControllerButtonEUOK(igParam.Button_OK, channel));
			#endregion

			return this;

		}
	}

}
