/*
 * Text box for the lower output bound, hidden when AMP INPUT is TEMP. Its limit follows the
 * selected index of this channel's EXP combo box, and both Init and Reload rebuild it from that
 * choice. A valid edit stores the text with commas turned into periods, then rechecks the upper
 * output box against its own limit.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    internal class ControllerTextBoxEUOutputLower : ControllerTextBox
    {
        public ControllerTextBoxEUOutputLower(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamText(Channel);
            Limit = new LimitEUOutput();
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }

        public override bool Init()
        {
            CreateLimit();

			SkipEvent = true;
			Control.Text = ReplacePeriodToCommaByDecimalSetting(Param._Param);
			SkipEvent = false;
            Disable("");
            return true;
        }

        public override void CreateLimit()
        {
			// The EXP control must be a ComboBox; otherwise cBox is null and reading SelectedIndex
			// throws.
			ComboBox cBox = GetController("EXP", Param.Channel).Control as ComboBox;
			(Limit as LimitEUOutput).SetLimitBySpan(cBox.SelectedIndex);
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
        
        public override bool EventChange (string code, Channel ch = null, 
                            string str = "")
        {
	        if (SkipEvent) return true;
	        // An entry outside the current limit returns false and leaves Param unchanged.
	        if (!CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(Control.Text))) return false;

	        UpdateParam();

	        TextBox upper = GetController("OUTPUT_UPPER", Channel).Control as TextBox;
	        GetController("OUTPUT_UPPER", Channel)?.CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(upper?.Text));

	        return true;
        }

        public override void UpdateParam()
        {
            Param._Param = ControllerConcrete.ReplaceCommaToPeriod(Control.Text);
        }

        /// <summary>
        /// Init first so the limit reflects the current EXP selection, then the existing text is
        /// rechecked against it.
        /// </summary>
        public override void Reload(string requester)
        {
            Init();
            CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(Control.Text));
        }
    }
}
