/*
 * Numeric port box for the FTP client, limited by LimitFTPPortNumber. Read gives ReadCommand a
 * callback that runs SetParam through Invoke on the FTPClientForm, so each reply is applied on
 * that form's thread.
 */
using System;
using Component;
using System.Windows.Forms;
using es = SettingWindow.Properties.Resources;

namespace SettingWindow
{
    class ControllerTextBoxFTPClientPortNum : ControllerTextBoxNum
    {
        public ControllerTextBoxFTPClientPortNum(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPClientPortNum(Channel);
            Limit = new LimitFTPPortNumber();
        }
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            // Manager.View must be an FTPClientForm, otherwise this cast throws before any read is
            // issued.
            var form = (FTPClientForm)Manager.View;
            Action<string, _DevIoManager.Result> cb = (string str, _DevIoManager.Result result) =>
             {
                 form.Invoke(new Action(() => SetParam(str, result)));
             };
            return ReadCommand(cb);
        }
    }
}
