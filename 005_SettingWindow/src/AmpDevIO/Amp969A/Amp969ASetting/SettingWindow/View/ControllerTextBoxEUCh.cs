/*
 * Channel text box that needs no device read. ReadCommand feeds the channel's name into SetParam
 * and reports success. Subscribes and Disable are empty, so the box neither registers with other
 * controls nor changes its visibility.
 */
using Component;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
	internal class ControllerTextBoxEUCh : ControllerTextBox
	{
		public ControllerTextBoxEUCh(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamLabel(ch);
		}

		public override void Subscribes(List<ControllerElement> controlllist)
		{
		}

		public override void Disable(string requester)
		{
		}

		/*
         * CH1~9になることもなくなるので、ReadCommandを呼んだときにChをそのまま入れるコードに置き換えた
         * */
		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
			base.SetParam(str, result);
		}

		public override bool ReadCommand(System.Action<string, _DevIoManager.Result> func = null)
		{
			SetParam(Channel.Name);
			return true;
		}
	}
}
