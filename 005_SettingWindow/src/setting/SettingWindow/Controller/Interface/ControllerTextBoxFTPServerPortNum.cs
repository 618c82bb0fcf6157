/*
 * Numeric port box for the FTP server, limited by LimitFTPPortNumber. Read gives ReadCommand a
 * callback that runs SetParam through Invoke on the FTPServerForm. Manager.View must be that form,
 * otherwise the cast throws before any read.
 */
using System;
using Component;
using System.Windows.Forms;
using ProcessingWindow;

namespace SettingWindow
{
    class ControllerComboBoxFTPServerPortNum : ControllerTextBoxNum
    {
        public ControllerComboBoxFTPServerPortNum(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPServerPortNum(Channel);
            Limit = new LimitFTPPortNumber();
        }
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            var form = (FTPServerForm)Manager.View;
            Action<string, _DevIoManager.Result> cb = (string str, _DevIoManager.Result result) =>
            {
                form.Invoke(new Action(() => SetParam(str, result)));
            };
            return ReadCommand(cb);
        }
    }
}
