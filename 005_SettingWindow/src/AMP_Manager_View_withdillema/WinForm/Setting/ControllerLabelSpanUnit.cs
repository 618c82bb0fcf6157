/*
 * Label for a channel's span unit. Incoming text goes to the ParamLabel through UpdateParamKey,
 * and the label is hidden whenever the CH controller's channel is All.
 */
using System.Windows.Forms;
using Component;
namespace SettingWindow
{
    class ControllerLabelSpanUnit : ControllerLabel
    {
		public ControllerLabelSpanUnit(Control control, Channel ch = null) : base(control, ch) { Param = new ParamLabel(Channel); }

		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
			Param.UpdateParamKey(str);
		}

		public override void Disable(string str)
		{
			var targetCh = GetController("CH").Channel.Name;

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
