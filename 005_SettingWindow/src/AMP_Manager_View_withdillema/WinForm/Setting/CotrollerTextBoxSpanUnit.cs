/*
 * Text box for a channel's span unit. It is filled from a comma-separated device reply and hidden
 * for the All channel. User edits only copy the box text into the parameter and never send it.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class CotrollerTextBoxSpanUnit : ControllerTextBox
    {
		public CotrollerTextBoxSpanUnit(Control control, Channel ch = null) : base(control, ch) { Param = new ParamEUSet(Channel); }

		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
			if (result?.result == false)
			{
				ShowConnectErrorMsg();
				return;
			}

			if (GetController("CH", Channel).Channel.Name == "All")
			{
				return;
			}

			//UNITSETは文字列の最後に"が入ってしまうので、"を外す
			//,で分けたものを整理する
			var txt = str.Split(',');
			string tUnit;

			// With EU OFF the unit is the third field (txt[2]), otherwise the sixth (txt[5]). For
			// a reply whose third field is "X" with EU OFF, the quotes are trimmed and X goes to
			// ConvTempUnit.
			if (((ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("EU", Channel)).Param._Param == "OFF")
			{
				tUnit = ControllerEUParam.ConvTempUnit(txt[2].Trim('"'));
			}
			else
			{
				tUnit = ControllerEUParam.ConvTempUnit(txt[5].Trim('"'));
			}

			Param._Param = tUnit;
		}

		public override bool EventChange(string code, Channel ch = null, string str = "")
		{
			if (SkipEvent) { return true; }
			UpdateParam();

			return true;
		}


		public override void UpdateParam()
		{
			Param._Param = Control.Text;
		}

		public override void Disable( string requester)
		{
			var targetCh = GetController("CH", Channel).Channel.Name;

			if (targetCh == "All")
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
