/*
 * A text box for the data file path. Device replies reach SetParam, which keeps only the text
 * after the first comma with its surrounding quotes removed. On a write reply that differs from
 * the previous value, SetParam shows a check-connection message and redisplays. EventSendCommand
 * runs, on a background task under a modal progress form, the FILECD controller's command, then
 * this controller's own, then a read. Each step runs only if the previous one succeeded, and
 * replies are marshalled to the UI thread through form.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component;
using SettingWindow.Properties;
using _DevIoManager;

namespace SettingWindow
{
    internal class ControllerTextBoxDataFilePath : ControllerTextBox, IObserverEx<string>
    {
        public ControllerTextBoxDataFilePath(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamDataFilePath(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Subscribes to the file-code, capacity, recording-time and ring controllers.
            this.Subscribe(GetController("FILECD"));
            this.Subscribe(GetController("LABEL_CAPACITY"));
            this.Subscribe(GetController("LABEL_RECTIME"));
            this.Subscribe(GetController("RING"));
            this.Subscribe(GetController("RINGLIMIT"));
        }

        public override void SetParam(string str, Result result = null)
        {
            // A failed result shows the connection error and leaves the path unchanged.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            // A reply without a comma is ignored.
            int index = str.IndexOf(",");
            if (index == -1)
            {
                return;
            }
            str = str.Substring(index + 1);
            string befParam = this.Param._Param;
            // Trim removes only leading and trailing quotes. For example, 1,"\DATA\" becomes
            // \DATA\.
            this.Param._Param = str.Trim('"');
            // For a read reply, the new value is simply accepted without comparison.
            if (result?.isRead == true)
            {
                return;
            }
            // For a write reply that differs from the previous value, Init redisplays the stored
            // value.
            if (this.CompareParam(befParam, this.Param._Param) == false)
            {
                ShowCheckConnectionMsg();
                Init();
            }
        }

        public override bool EventSendCommand(string code)
        {
            var ret = true;
            var form = GetProcessingForm();

            // Replies arrive on the worker task, so SetParam is marshalled onto the form's UI
            // thread.
            Action<string, Result> func = (str, result) =>
            {
                form.Invoke(new Action(() => { SetParam(str, result); }));
            };

            System.Threading.Tasks.Task.Run(() =>
            {
                WaitCreateForm(form);
                //send fileCd
                ret = GetController("FILECD").SendCommand();
                if (ret == true)
                {
                    ret = SendCommand(func);
                }
                if (ret == true)
                {
                    //read 
                    ret = RequestRead(code, func);
                }

                // Reload and then disable run on the UI thread, and only after every step has
                // succeeded.
                form.Invoke(new Action(() =>
                {
                    if (ret == true)
                    {
                        RequestReload(code);
                    }
                    if (ret == true)
                    {
                        RequestDisable(code);
                    }
                    form.Close();
                }));
            });

            // ShowDialog blocks until the task closes the form, so ret is final when it is
            // returned.
            form.ShowDialog();

            return ret;
        }

        public override bool Init()
        {
            SkipEvent = true;
            // The error mark is cleared each time the value is redisplayed.
            SetError(false);
            Control.Text = this.Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }

        public override void UpdateParam()
        {
            this.Param._Param = Control.Text;
        }

        public override void Reload(string requester)
        {
            Init();
        }

        /// <summary>
        /// requester and func are ignored, and ReadCommand is called without a callback.
        /// </summary>
        public override bool Read(string requester, Action<string, Result> func = null)
        {
            return ReadCommand();
        }


        /// <summary>
        /// Returns the text up to and including the first backslash at index 1 or later. For
        /// example, \DATA\FILE gives \DATA\. A string with no such backslash gives an empty string.
        /// </summary>
        private string GetFileCd(string str)
        {
            if (str == "")
            {
                return str;
            }

            var end = str.IndexOf(@"\", 1);
            string filecd = str.Substring(0, end + 1);
            return filecd;
        }

    }

}
