/*
 * Controller for the file CD value that stores the device reply with its surrounding double quotes
 * trimmed.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerDataFileCD : ControllerConcrete
    {
        public ControllerDataFileCD(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = (ParamDataFileCD)new ParamDataFileCD(Channel);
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

            String old = Param._Param;
            isError = false;

            Param._Param = str.Trim(new Char[] { '"' });

            // A read only refreshes the value. After a write, a reply that differs from the
            // previous value sets isError; for example, old "A" and reply "\"B\"" give "B" with
            // isError true.
            if (result?.isRead == true)
            {
                return;
            }

            if (old != Param._Param)
            {
                isError = true;
            }
        }
    }
}
