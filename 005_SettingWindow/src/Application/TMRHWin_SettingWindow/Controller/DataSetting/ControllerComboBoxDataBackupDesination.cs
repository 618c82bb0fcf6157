/*
 * Combo for the backup destination, paired with the BACKUPFOLDER controller. A
 * "destination,folder" reply updates both. On a write, echoed values that differ from the previous
 * ones prompt a connection check. A change event sends only when the folder passes its limit
 * check. Init picks the wireless parameter variant when INFO_OPT contains "WLAN" or "BT".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxDataBackupDesination : ControllerCombo
    {
        public ControllerComboBoxDataBackupDesination(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamDataBackupDestination(this.Channel);
        }

        public override bool Init()
        {
            var option= ControllerManager.GetControllerManager("IF")?.GetController("INFO_OPT");

            // && binds tighter than ||, so each Contains call is guarded by its own null check.
            if (option != null && option.Param._Param.Contains("WLAN")|| option!=null && option.Param._Param.Contains("BT"))
            {
                this.Param= new ParamDataBackupDestinationWLAN(this.Param);
            }
            else
            {
                this.Param = new ParamDataBackupDestination(this.Param);
            }

            return base.Init();
        }


        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            var folder = GetController("BACKUPFOLDER");

            str = str.Trim();
            int cindex = str.IndexOf(",");
            if (cindex == -1)
            {
                return;
            }

            // The folder's error flag is cleared as soon as a reply contains a comma.
            folder.SetError(false);

            var preFolderparam = folder.Param._Param;

            // For example, FTP,"/log" gives key "FTP" and folder /log; quotes are trimmed from
            // both ends.
            var folderParamValue = str.Substring(cindex + 1).Trim('"');
            folder.Param._Param = folderParamValue;



            var preParam = this.Param._Param;

            this.Param.UpdateParamKey(str.Substring(0, cindex));

            if (result?.isRead == true)
            {
                return;
            }

            // Backslashes are changed to slashes before the folders are compared, so "a\b" and
            // "a/b" count as equal.
            if (!folder.CompareParam(preFolderparam.Replace("\\", "/"), folderParamValue.Replace("\\", "/"))||
                !CompareParam(preParam,this.Param._Param))
            {
                ShowCheckConnectionMsg();
                return;
            }

        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("BACKUPINTERVAL"));
            Subscribe(GetController("BACKUPFOLDER"));
        }

        public override void UpdateParam()
        {
            // The combo text goes through UpdateParamValue, and the folder controller refreshes
            // its own value as well.
            Param.UpdateParamValue(Control.Text);
            GetController("BACKUPFOLDER").UpdateParam();
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            // SkipEvent stays set for the whole handler, so change events raised while it runs
            // return at once. Every exit path resets it.
            SkipEvent = true;

            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            var folder = GetController("BACKUPFOLDER");
            // A folder outside its limit stops the handler before anything is sent.
            if (!folder.CompareLimit(folder.Param._Param))
            {
                ShowOutRangeMsg();
                SkipEvent = false;
                return false;
            }


            var ret = EventSendCommand(code);
            SkipEvent = false;

            return ret;
        }

    }
}
