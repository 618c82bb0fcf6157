/*
 * Text box for the upper input bound, the counterpart of the lower box. Init builds a channel
 * limit and shows the stored value. A valid edit stores the text with periods as separators, then
 * rechecks the lower box's text against that box's limit.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerTextBoxEUInputUpper : ControllerTextBox
	{
		public ControllerTextBoxEUInputUpper(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamText(Channel);
			Limit = new LimitEUInput();
		}

        public override bool Init()
		{
			Limit = Limit.CreateLimit(Channel);

			SkipEvent = true;
			Control.Text = ReplacePeriodToCommaByDecimalSetting(Param._Param);
			SkipEvent = false;
			Disable("");

			return true;
		}
       
		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
		}

		public override bool EventChange(string code, Channel ch = null, string str = "")
		{
			if (SkipEvent) return true;
			if (!CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(Control.Text))) return false;

			UpdateParam();

			// The as cast means a non-TextBox lower control hands null on instead of throwing.
			TextBox lower = GetController("INPUT_LOWER", Channel).Control as TextBox;
			GetController("INPUT_LOWER", Channel)?.CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(lower?.Text));

			return true;
		}

		public override void UpdateParam()
		{
			Param._Param = ControllerConcrete.ReplaceCommaToPeriod(Control.Text);
		}
	}
}
