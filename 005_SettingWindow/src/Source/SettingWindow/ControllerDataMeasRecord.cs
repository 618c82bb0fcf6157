/*
 * Controller for the measurement record value. SetParam stores the device reply unless the
 * exchange failed, and Read ignores its requester and callback and calls ReadCommand directly.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerDataMeasRecord : ControllerConcrete
    {
        public ControllerDataMeasRecord(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataMeasRecord(Channel);
        }

        // Function

        /* Param */
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            // No trimming or validation is applied, so the raw reply becomes the value.
            Param._Param = str;
        }

        // Control Function

        /* READ Command Advertiser*/
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }
    }
}
