/*
 * Checks whether the device can start measuring. A change event clears the status and runs the
 * readiness read on a background task while a modal processing form blocks the UI, then reports
 * the result. If the value is OK, a can-record message is shown. Otherwise STAT_ERR is read one
 * code at a time, the codes are sorted into error and warning lists, and the list is shown, with
 * errors taking precedence over warnings. funcLog, when set, receives each code that is displayed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using Component;
using ErrorLogWindow;
using ProcessingWindow;

namespace SettingWindow
{
    class ControllerMeasReady : ControllerConcrete
    {

        /// <summary>
        /// Optional callback that receives each reported code while the message text is being
        /// built.
        /// </summary>
        public Action<string> funcLog { get; set; }

        public ControllerMeasReady(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamMeasReady(this.Channel);
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            bool ret = true;

            if (SkipEvent)
            {
                return true;
            }

            var procwin = GetProcessingForm(Properties.Resources.Msg_Reading);

            Task.Run(() =>
            {
                WaitCreateForm(procwin);

                // The status clear ("CLS") must succeed before the readiness read is sent. Any
                // failure skips the result message completely.
                var stat_clear = GetController("CLS");
                ret = stat_clear.SendCommand();
                if (ret)
                {
                    ret = SendCommand();
                }
                if (ret)
                {
                    ShowResultMessage();
                }
                procwin.Invoke(new Action(() =>
                {
                    procwin.Close();
                }));
            });
            

            // ShowDialog blocks until the task closes the form through Invoke, so ret holds the
            // task's outcome by the time it is returned.
            procwin.ShowDialog();

            return ret;
        }

        public void ShowResultMessage()
        {
            if (Param._Param == "OK")  // OK  この場合は アラーム老若なし  = 計測可能
            {
                MessageBox.Show(Properties.Resources.Msg_CanRec);
            }
            else   // NGの場合  情報を検索。
            {
                // 判定の情報
                var codelist = new List<string>();
                var warninglist = new List<string>();
                var errorCode = new ParamStatErrorCode();
                var warningCode = new ParamStatWarningCode();

                var stat_err = GetController("STAT_ERR");

                // Each STAT_ERR read gives one code, and reading stops when the reply is "NONE". A
                // failed read ends the method without showing anything.
                while (true)
                {
                    if (!stat_err.SendCommand())
                    {
                        return;
                    }
                    if (stat_err.Param._Param == "NONE")
                    {
                        break;
                    }
                    if (!int.TryParse(stat_err.Param._Param, out int val))
                    {
                        continue;
                    }
                    // Replies that are not numeric, or are below 101, are skipped. For example,
                    // "100" is dropped and "101" is kept.
                    if (val<101)
                    {
                        continue;
                    }
                    // Codes found in the warning dictionary become warnings; every other code
                    // counts as an error.
                    if(warningCode.ParamDictionary.ContainsKey(stat_err.Param._Param))
                    {
                        warninglist.Add(stat_err.Param._Param);
                    }
                    else
                    {
                        codelist.Add(stat_err.Param._Param);
                    }
                }

                // Errors win: warnings are shown only when no error code was collected.
                if (codelist.Count > 0)
                {
                    DispErrorMsg(codelist);
                }
                else if (warninglist.Count > 0)
                {
                    DispWarningMsg(warninglist);
                }
                
            }
        }

        public void DispErrorMsg(List<string> list)
        {
            var errorCode = new ParamStatErrorCode();

            var msg = Properties.Resources.Msg_ErrorOccured + " " + Properties.Resources.Msg_RecError+" \r\n";
            msg += "-------------------------------------------------------------------------------\r\n";
            // Appends one "code : description" line for each code and passes the code to funcLog.
            Action<string> func = (string code) =>
            {
                msg += code + " : " + errorCode.GetParamValue(code) + "\r\n";

                funcLog?.Invoke(code);
            };
            list.ForEach(x => func(x));

            msg += "-------------------------------------------------------------------------------\r\n";
            MessageBox.Show(msg, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void DispWarningMsg(List<string> list)
        {
            var errorCode = new ParamStatWarningCode();

            var msg = Properties.Resources.Msg_CanRec+" \r\n";
            msg += "-------------------------------------------------------------------------------\r\n";
            Action<string> func = (string code) =>
            {
                msg += code + " : " + errorCode.GetParamValue(code) + "\r\n";
                funcLog?.Invoke(code);
            };
            list.ForEach(x => func(x));

            msg += "-------------------------------------------------------------------------------\r\n";
            // The warning box is informational, and its text starts with the can-record message.
            MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        /// <summary>
        /// Sending this controller's command performs the base read, while ReadCommand itself does
        /// nothing. The readiness value is therefore fetched only through SendCommand.
        /// </summary>
        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return base.ReadCommand();
        }

    }
}
