/*
 * A read button for EU values, shown only when the "AMP" manager's INPUT is "TEMP". A click runs
 * SendCommand on a background task while a modal progress form is open. The reply reaches
 * SetParam, which copies it into the INPUT_UPPER and OUTPUT_UPPER controllers. A success or
 * failure message follows once the form closes. DisableRecord disables the button outside the Stop
 * state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component;
using ProcessingWindow;
using SettingWindow.Properties;
using _DevIoManager;

namespace SettingWindow
{
    internal class ControllerButtonEURead : ControllerButton, IObserverEx<string>
    {
        public ControllerButtonEURead(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Control = (System.Windows.Forms.Button)control;
            this.Param = new ParamEURead(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Subscribes to the two controllers that SetParam writes into.
            this.Subscribe(GetController("INPUT_UPPER"));
            this.Subscribe(GetController("OUTPUT_UPPER"));
        }

        public override void SetParam(string str, Result result = null)
        {
            // A failed result shows the connection error and stores nothing.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            this.Param._Param = str;

            //none
            if (this.Param._Param == "NONE")
            {
                return;
            }

            //input upper
            ControllerConcrete upper = GetController("INPUT_UPPER");
            // The same string goes to both INPUT_UPPER and OUTPUT_UPPER, even though the second
            // one is held in a variable named lower.
            upper.Param._Param = str;

            //output upper
            ControllerConcrete lower = GetController("OUTPUT_UPPER");
            lower.Param._Param = str;

        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The form is created before the task starts. The task waits through WaitCreateForm
            // before it calls form.Invoke, because the form is created by the ShowDialog call
            // below.
            ProcessingFormBar form = new ProcessingFormBar(Resources.Msg_Reading, false);
            bool ret = true;
            System.Threading.Tasks.Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommand();
                // Reload and disable requests run on the form's UI thread, and only when the send
                // succeeded.
                form.Invoke(new Action(() =>
                {
                    if (ret == true)
                    {
                        this.RequestReload(code); 
                        RequestDisable(code);
                    }
                    form.Close();
                    form.Dispose();
                }));
            });
            // ShowDialog blocks until the task closes the form, so ret holds the task's final
            // value when it is checked below.
            form.ShowDialog();

            if (ret == true)
            {
                ShowCompleteMsg();
            }
            if (ret == false)
            {
                ShowFailedMsg();
            }
            // Returns true whether or not the read succeeded, and reports failure only through the
            // message.
            return true;
        }

        // 測定値は読込ボタンで読む（画面を開いた時には読まない）
        public override bool ReadCommand(Action<string, Result> func = null)
        {
            return true;
        }

        public override void Disable(string requester)
        {
            //温度の場合のみ表示
            var str_input = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", this.Channel)?.Param._Param;
            // If the "AMP" manager or its INPUT controller is missing, this is null and the button
            // is hidden.
            if (str_input == "TEMP")
            {
                Control.Visible = true;
                return;
            }

            Control.Visible = false;
        }

        public override void DisableRecord()
        {
            // In the Stop state Enabled is not touched, so the button is never re-enabled from
            // here.
            if (Manager.Stat == Stat.Stop)
            {
                return;
            }
            Control.Enabled = false;
        }
    }

}
