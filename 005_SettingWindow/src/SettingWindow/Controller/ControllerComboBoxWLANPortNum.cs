/*
 * AP port number text box. It reuses the port command logic and overrides Read so replies reach
 * SetParam on the ControlIF window's thread through Invoke.
 */
using System;
using System.Windows.Forms;
using Component;
using ProcessingWindow;

namespace SettingWindow
{
    class ControllerTextBoxAPPortNum : ControllerTextBoxPortNum
    {
        public ControllerTextBoxAPPortNum(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamTCPIPPortNum(Channel);
            Limit = new LimitIFPortNumber();
        }
        
        public override bool Read(string requester, System.Action<string, _DevIoManager.Result> func = null)
        {
            var form = (ControlIF)Manager.View;
            Action<string, _DevIoManager.Result> func2 = (str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };

            // The caller's func is not used; func2 always routes to SetParam.
            return ReadCommand(func2);
        }
    }
}
