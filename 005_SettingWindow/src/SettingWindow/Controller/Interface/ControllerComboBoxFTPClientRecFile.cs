/*
 * Combo box for the FTP client record-file setting. EventChange guards against re-entry with
 * SkipEvent, keeps the previous value, applies the new one and sends it. After a successful send
 * it shows a warning chosen from the DATA manager's backup destination, the earlier BACKUPINTERVAL
 * value and the old versus new selection. A subclass reads the same parameter without a bound
 * control.
 */
using Component;
using System.Windows.Forms;
using SettingWindow.Properties;
using System;

namespace SettingWindow
{
    class ControllerComboBoxFTPClientRecFile : ControllerCombo
    {
        public ControllerComboBoxFTPClientRecFile(Control control, Channel ch = null) : base(control, ch)
        {
          Param = new ParamFTPClientRecFile(Channel);

        }
        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("RECFILE_PARAM"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("BACKUPINTERVAL"));
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
                return true;

            SkipEvent = true;

            // The value before the change, compared later with the new one to pick the message.
            var calc = Param._Param;

            // A non-empty str supplies the new value directly. An empty str takes the value from
            // the control.
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            
            // Read after the update but before the send, and passed on as the old interval.
            var backup = ControllerManager.GetControllerManager("DATA")?.GetController("BACKUPINTERVAL") .Param._Param;

            var ret = EventSendCommand(code);
            if (ret)
            {
                ShowMessage(calc, backup);
            }

            SkipEvent = false;

            return ret;
        }

        public void ShowMessage(string str, string oldInterval)
        {
            if (ControllerManager.GetControllerManager("DATA")?.GetController("BACKUPDEST").Param._Param == "FTP")
            {
                ShowFTPMessage(str, oldInterval);
            }
            else
            {
                // When the destination is not FTP, any value except LEAVE shows the delete
                // warning.
                if(Param._Param != "LEAVE")
                {
                    MessageBox.Show(Resources.Msg_FTPBackupDelete);
                }
            }
        }

        public void ShowFTPMessage(string str, string oldInterval)
        {
            // If the old interval is FILE and the new value is LEAVE, the backup message is shown.
            // Any other LEAVE shows nothing. An unchanged value other than LEAVE shows the delete
            // and relay messages. A changed value other than LEAVE also adds the backup message.
            if (oldInterval== "FILE" && Param._Param == "LEAVE")
            {
                MessageBox.Show(Resources.Msg_FTPBackup);
            }else
            if (Param._Param == "LEAVE")
            {
                return;
            }
            else
            if (str == Param._Param)
            {
                MessageBox.Show(Resources.Msg_FTPBackupDelete + "\r\n" + Resources.Msg_FTPBackupRelay + "\r\n");
            }
            else
            {
                MessageBox.Show(Resources.Msg_FTPBackupDelete + "\r\n" + Resources.Msg_FTPBackupRelay + "\r\n" + Resources.Msg_FTPBackup + "\r\n");
            }
        }
    }
    class ControllerComboBoxFTPClientRecFileParam : ControllerComboBoxFTPClientRecFile
    {
        public ControllerComboBoxFTPClientRecFileParam(Control control = null, Channel ch = null) : base(control, ch)
        {
          Param = new ParamFTPClientRecFile(Channel);
        }
        /// <summary>
        /// Init does nothing and Read only issues ReadCommand, so this controller works with the
        /// default null control.
        /// </summary>
        public override bool Init()
        {
            return true;
        }
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return  ReadCommand();
        }
    }
}
