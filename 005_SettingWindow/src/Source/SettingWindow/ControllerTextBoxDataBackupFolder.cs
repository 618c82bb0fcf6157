/*
 * Text box controller for the backup folder, with a LimitFTPServer limit. UpdateParam copies the
 * typed text into the value, and SetParam only reports a failed exchange without storing the
 * reply. CompareParam treats a differing value as a failure: it restores the control through Init
 * on the view's UI thread and marks the shared DevIoManager result as failed.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerTextBoxDataBackupFolder : ControllerTextBoxStr
    {
        public ControllerTextBoxDataBackupFolder(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataBackupFolder(Channel);
            Limit = new LimitFTPServer();
        }

        // Function

        /* Param */
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
            }
        }

        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
        // Control Function
        public override bool Init()
        {
            var backupdest = GetController("BACKUPDEST");
            // SkipEvent is raised on the BACKUPDEST controller, not on this one, while the text is
            // assigned.
            backupdest.SkipEvent = true;
            Control.Text = Param._Param;
            backupdest.SkipEvent = false;
            Disable("");
            return true;
        }

        public override bool CompareParam(string old, string val)
        {
            SetError(false);
            if (old != val)
            {
                ((Control)Manager.View).Invoke(new Action(() =>
                {
                    Init();
                }));
                DevIoManager.result.result = false;
                return false;
            }
            return true;
        }
    }
}
