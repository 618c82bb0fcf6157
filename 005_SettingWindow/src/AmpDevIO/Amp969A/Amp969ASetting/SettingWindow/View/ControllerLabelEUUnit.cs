/*
 * Unit label whose Disable override does nothing, so its visibility is left as is whatever the
 * input type.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerLabelEUUnit : ControllerLabel
    {
        public ControllerLabelEUUnit(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(null);
        }

        public override void Disable(string str)
		{
        }
	}
}
