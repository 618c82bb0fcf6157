/*
 * DNS text box variant that keeps its value local. Sends, reads and replies are no-ops reporting
 * success, and UpdateParam copies the box text into a ParamLabel that replaces the ParamDNS.
 */
using System.Windows.Forms;
using Component;
using System;

namespace SettingWindow
{
    public class ControllerTextBoxTCPIPDNS2 : ControllerTextBoxTCPIPDNS
    {
        public ControllerTextBoxTCPIPDNS2(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// Ignoring replies keeps the user's text intact.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {

        }

        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }

        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null) { return true; }

        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null) { return true; }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null) { return true; }

    }
}
