/*
 * Label shown only while the CHANGE_ALP controller holds LP, the reverse of
 * ControllerLabelAmpAnalogCHSelect.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelAmpLogicPulseFunc : ControllerLabel
    {
        public ControllerLabelAmpLogicPulseFunc(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel();
        }
        public override void Disable(string requester)
        {
            var controller = GetController("CHANGE_ALP");
            // A missing CHANGE_ALP controller gives null, which hides the label.
            var param = controller?.Param._Param;

            if (param == "LP")
            {
                Control.Visible = true;
                return;
            }
            Control.Visible = false;
        }
    }
}
