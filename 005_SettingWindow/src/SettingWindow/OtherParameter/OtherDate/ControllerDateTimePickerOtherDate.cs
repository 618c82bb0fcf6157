/*
 * Binds a date-time picker to a ParamOtherDate and overrides SetParam so that a date string
 * received from the device is normalized before it is stored and checked.
 */
using Component;
using ComponentCommand;
using KeyTestWindow;
using System;
using _DevIoManager;

namespace SettingWindow
{
    public class ControllerDateTimePickerOtherDate : ControllerDateTimePicker
    {
        public ControllerDateTimePickerOtherDate(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherDate(Channel);
        }

        public override void SetParam(string str, Result result = null)
        {
            // A null result skips this branch, because result?.result gives null rather than
            // false.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            SetError(false);
            string tmp = Param._Param;
            // Surrounding double quotes are stripped and dashes become slashes, so a quoted
            // dash-separated value is stored unquoted with slash separators.
            Param._Param = str.Trim(new char[]
            {
                '"'
            }).Replace("-", "/");
            // A read only refreshes the stored value; after a write, the old and new values are
            // compared, and a mismatch shows the check-connection message.
            if (result?.isRead == true)
            {
                return;
            }
            if (!CompareParam(tmp, Param._Param))
            {
                ShowCheckConnectionMsg();
            }
        }
    }
}
