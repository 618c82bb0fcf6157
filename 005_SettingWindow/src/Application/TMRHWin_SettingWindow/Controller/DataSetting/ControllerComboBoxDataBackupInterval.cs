/*
 * Combo for the backup interval. Init picks a separate parameter variant for FTP destinations
 * whose recording files are deleted. A change event checks the sampling and format combination
 * before sending. A write reply whose value does not match is reported as an error, re-initialises
 * the combo and marks the shared device result as failed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxDataBackupInterval : ControllerCombo
    {
        public ControllerComboBoxDataBackupInterval(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamDatabackupInterval(this.Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            this.Param._Param = str;

            if (result?.isRead == true)
            {
                return;
            }

            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                // Marking the shared result as failed lets callers that read DevIoManager.result
                // see that this write failed.
                DevIoManager.result.result = false;
                return;
            }

        }

        public override bool Init()
        {
            var recfileManualOprBahavior = GetController("RECFILE_PARAM");
            var dataBackupDestination = GetController("BACKUPDEST");
            if (recfileManualOprBahavior.Param._Param == "DEL" && dataBackupDestination.Param._Param == "FTP")
            {
                this.Param = new ParamDatabackupIntervalFtpFileRemove(this.Param);
            }
            else
            {
                this.Param = new ParamDatabackupInterval(this.Param);
            }
            return base.Init();
        }

        /// <summary>
        /// Empty override: no controllers are subscribed here.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }


        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            SkipEvent = true;

            // A rejected combination shows a message and runs Init again before anything is sent.
            if (!CheckBackupBySampFormat())
            {
                MessageBox.Show(Properties.Resources.Msg_BackupErrorBackup);

                Init();
                SkipEvent = false;
                return false;
            }

            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }

            var ret = EventSendCommand(code);
            SkipEvent = false;

            return ret;
        }

        public bool CheckBackupBySampFormat()
        {
            // "OFF" always passes, so the check applies only when a backup interval is selected.
            if(Param.GetParamKey(Control.Text)== "OFF")
            {
                return true;
            }

            var format = GetController("FORMAT");
            var samp = GetController("SAMP");

            // Sampling order comes from the range keys. A non-GBD format fails when the sampling
            // key comes before "100MS", for example at index 3 when "100MS" is at index 5. A
            // sampling value that is not in the keys gives -1 and also fails, provided "100MS" is
            // present.
            var idx = samp.Param.GetParamRangeKeys().IndexOf(samp.Param._Param);
            if (format.Param._Param != "GBD" && idx< samp.Param.GetParamRangeKeys().IndexOf("100MS"))
            {
                return false;
            }
            return true;
        }
    }
}
