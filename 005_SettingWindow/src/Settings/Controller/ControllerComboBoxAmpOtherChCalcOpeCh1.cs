/*
 * Combo box for the first channel of a calculation operation; it lists channel numbers and stores
 * the chosen text.
 */
using System.Linq;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxAmpOtherChCalcOpeCh1 : ControllerCombo
    {
        public ControllerComboBoxAmpOtherChCalcOpeCh1(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        public override bool Init()
        {
            int unit = ControllerManager.GetControllerManager("AMP").Ch;

            Control.Items.Clear();
            // Lists 1 up to the AMP manager's channel count, so a count of 4 gives 1, 2, 3 and 4.
            Enumerable.Range(0, unit).ToList().ForEach(x => Control.Items.Add((x + 1).ToString()));
            var controllerMath = GetController("CALC_OPE", Channel);

            // CALC_OPE's SkipEvent is set around the text assignment so its handler ignores this
            // change made by code.
            controllerMath.SkipEvent = true;
            Control.Text = ((ParamLabel)Param)._Param;
            controllerMath.SkipEvent = false;
            Disable("");

            return true;
        }
        public override void UpdateParam()
        {
            ((ParamLabel)Param)._Param = Control.Text;
        }
    }
}
