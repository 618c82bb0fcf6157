/*
 * Text box for the upper output bound, whose limit depends on an exponent index. Under TEMP the
 * index comes from the stored value through the limit's calcExp; otherwise it is the selected
 * index of this channel's EXP combo box. Init rebuilds the limit and shows the value. A valid
 * non-empty edit requests reload and disable from dependents, then rechecks the lower output box.
 */
using Component;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerTextBoxEUOutputUpper : ControllerTextBox
	{
		public ControllerTextBoxEUOutputUpper(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamText(Channel);
			Limit = new LimitEUOutput();
		}

		public override void Subscribes(List<ControllerElement> controlllist)
		{
			Subscribe(GetController("EXP", Param.Channel) as ControllerConcrete);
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
			// Example: with INPUT DC and the third EXP entry selected, the index is 2 and
			// SetLimitBySpan(2) sets the limit.
			int exp_i = GetExpIndex();
			(Limit as LimitEUOutput).SetLimitBySpan(exp_i);
		}

		public int GetExpIndex()
		{
			var inputPar = ControllerManager.GetControllerManager("AMP")
					?.GetController("INPUT", Channel) as ControllerConcrete;
			var Lmt = Limit as LimitEUOutput;
			// INPUT is dereferenced without a check and must exist. Any value other than TEMP,
			// including DC, takes the EXP combo path.
			switch (inputPar.Param._Param)
			{
				case "TEMP":
					return Lmt.calcExp.GetEuExp(Param._Param);
				default:
					return (GetController("EXP", Param.Channel).Control as ComboBox).SelectedIndex;
			}
		}

		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
		}
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
	        if (SkipEvent) return true;
	        if (!CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(Control.Text))) return false;

	        UpdateParam();

	        // An empty text passes through without reload or disable requests and returns false.
	        if (Param._Param == "") return false;
	        RequestReload(code);
	        RequestDisable(code);

	        TextBox lower = GetController("OUTPUT_LOWER", Channel).Control as TextBox;
	        GetController("OUTPUT_LOWER", Channel)?.CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(lower?.Text));

			return true;
        }

        public override void UpdateParam()
        {
            Param._Param = ControllerConcrete.ReplaceCommaToPeriod(Control.Text);
        }

		/// <summary>
		/// Init runs first so the limit matches the current exponent; the existing text is then
		/// checked against that fresh limit.
		/// </summary>
		public override void Reload(string requester)
		{
			Init();
			CompareLimit(ControllerConcrete.ReplaceCommaToPeriod(Control.Text));
		}
	}
}
