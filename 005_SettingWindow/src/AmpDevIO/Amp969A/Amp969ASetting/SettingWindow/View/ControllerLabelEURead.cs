/*
 * Read label with the reverse rule of the other EU labels: shown only when AMP INPUT is TEMP, and
 * hidden for any other value or when INPUT is missing.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerLabelEURead : ControllerLabel
    {
        public ControllerLabelEURead(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(null);
        }

        public override void Disable(string str)
        {
			var inputPar = ControllerManager.GetControllerManager("AMP")
					?.GetController("INPUT", Channel) as ControllerConcrete;
			if (inputPar?.Param._Param == "TEMP")
			{
				Control.Visible = true;
			}
			else
			{
				Control.Visible = false;
			}
		}
    }
}
