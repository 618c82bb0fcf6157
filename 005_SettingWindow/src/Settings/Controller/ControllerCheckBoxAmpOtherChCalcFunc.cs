/*
 * Checkbox controller for one channel's calculation function. Through Subscribe it is linked to
 * the local group, execute, reset and level controls and their labels. It is also linked to the
 * same channel's amplifier span, unit and calculation controllers, and to the data-recording
 * controllers.
 */
using Component;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerCheckBoxAmpOtherChCalcFunc : ControllerCheckBox
    {
        public ControllerCheckBoxAmpOtherChCalcFunc(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpOtherChCalcFunc(Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Names without a manager are looked up with GetController alone, covering the group,
            // the buttons and their labels.
            Subscribe(GetController("GROUP_CALC"));
            Subscribe(GetController("EXEC"));
            Subscribe(GetController("RESET"));
            Subscribe(GetController("LEVEL"));
            Subscribe(GetController("LABEL_EXEC"));
            Subscribe(GetController("LABEL_RESET"));
            Subscribe(GetController("LABEL_LEVEL"));
            // Amplifier controllers are fetched for this checkbox's own channel; if there is no
            // AMP manager, the ?. operator yields null.
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("SPAN", ((ParamAmpOtherChCalcFunc)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("SPAN_PARAM", ((ParamAmpOtherChCalcFunc)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("EUSET_PARAM", ((ParamAmpOtherChCalcFunc)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("CALC_FUNC", ((ParamAmpOtherChCalcFunc)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("UNIT", ((ParamAmpOtherChCalcFunc)Param).Channel));

            // Data controllers are requested with a null channel.
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("RECORD", null));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_RECTIME", null));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_TIMECAPA", null));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_CAPATIME", null));

            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("CALC_FUNC", ((ParamAmpOtherChCalcFunc)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("CALC_OPE", ((ParamAmpOtherChCalcFunc)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("OTHER_PARAM", ((ParamAmpOtherChCalcFunc)Param).Channel));
        }
    }
}
