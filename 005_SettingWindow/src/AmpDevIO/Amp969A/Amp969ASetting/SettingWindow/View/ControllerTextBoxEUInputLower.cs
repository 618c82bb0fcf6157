/*
 * Text box for the lower input bound. It is shown in the display decimal format and stored with
 * commas turned back into periods. Each edit is checked against a channel-specific input limit,
 * and a valid edit also rechecks the upper box's current text against its own limit. The box is
 * hidden when AMP INPUT is TEMP.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerTextBoxEUInputLower : ControllerTextBox
	{
		public ControllerTextBoxEUInputLower(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamText(Channel);
			Limit = new LimitEUInput();
		}

        public override bool Init()
		{
			// Replaces the placeholder limit with one created for this channel before the text is
			// shown.
			Limit = Limit.CreateLimit(Channel);

			// While SkipEvent is set, EventChange returns at once, so loading the stored value
			// neither validates nor rewrites it.
			SkipEvent = true;
			Control.Text = ReplacePeriodToCommaByDecimalSetting(Param._Param);
			SkipEvent = false;
			Disable("");
			return true;
		}
       
        /// <summary>
        /// Left empty: this box's value arrives through UpdateParamKey from the EU parameter
        /// controller.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
	        if (SkipEvent) return true;
	        // An entry outside the limit returns false before Param is touched.
	        if (!CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(Control.Text))) return false;

	        UpdateParam();

	        // Direct cast: the INPUT_UPPER control must be a TextBox, or this throws
	        // InvalidCastException.
	        TextBox upper = (TextBox)GetController("INPUT_UPPER", Channel).Control;
	        GetController("INPUT_UPPER", Channel)?.CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(upper.Text));

	        return true;
        }

        public override void UpdateParam()
        {
            Param._Param = ControllerConcrete.ReplaceCommaToPeriod(Control.Text);
        }

		public override void Disable(string requester)
		{
			var inputPar = ControllerManager.GetControllerManager("AMP")
					?.GetController("INPUT", Channel) as ControllerConcrete;
			if (inputPar?.Param._Param == "TEMP")
			{
				Control.Visible = false;
			}
			else
			{
				Control.Visible = true;
			}
		}
	}
}
