/*
 * Holds a WPS status parameter. SetParam stores the received string unchanged, but a failed
 * exchange only shows a connection error and leaves the old value in place.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	class ControllerWLANWPSStat : ControllerConcrete
	{
		public ControllerWLANWPSStat(Control control = null, Channel ch = null) : base(control, ch)
		{
			Param = new ParamWLANWPSStat(Channel);
		}
		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
			if (result?.result == false)
			{
				ShowConnectErrorMsg();
				return;
			}
			Param._Param = str;
		}
	}
}
