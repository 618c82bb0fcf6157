/*
 * Upper-bound caption label whose text depends on the input type: the Adjust resource under TEMP,
 * the EU_Upper resource for any other value.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerLabelEUUpper : ControllerLabel
    {
        public ControllerLabelEUUpper(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(null);
        }

        public override bool Init()
        {
	        Disable("");
	        // The INPUT controller is dereferenced directly here, so it must exist in the AMP
	        // manager when Init runs.
	        var tempStr = (ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", Channel) 
                           as ControllerConcrete).Param._Param == "TEMP" 
		        ? Properties.Resources.Adjust 
		        : Properties.Resources.EU_Upper;

	        // SkipEvent is raised only while the caption is assigned.
	        SkipEvent = true;
	        Control.Text = tempStr;
	        SkipEvent = false;
	        return true;
        }
    }
}
