/*
 * Holds a WLAN status parameter, optionally for a control. Read ignores the requester and any
 * callback and issues the read command with no callback.
 */
using Component;
using System;
using System.Windows.Forms;

namespace SettingWindow
{
	class ControllerWLANStat : ControllerConcrete
	{
		public ControllerWLANStat(Control control = null, Channel ch = null) : base(control, ch)
        {
			Param = new ParamWLANStat(Channel);
		}
		public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
		{
			return ReadCommand(null);
		}
	}
}
