/*
 * Runs the auto-zero reset command for one channel behind a modal progress bar, using the same
 * send, read, reload and disable sequence as the execute button. Unlike that button, a read
 * failure is reported only after the dialog closes, and EventChange always returns true.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Component;
using ProcessingWindow;
using SettingWindow.Properties;
namespace SettingWindow
{
    class ControllerButtonAmpOtherAutoBalanceReset : ControllerButton
    {
        public ControllerButtonAmpOtherAutoBalanceReset(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamAmpOtherAutoBalanceReset(Channel);
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("LEVEL"));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("AZERO_LEVEL", ((ParamAmpOtherAutoBalanceReset)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("OTHER_PARAM", ((ParamAmpOtherAutoBalanceReset)Param).Channel));
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var form = new ProcessingFormBar(Resources.Msg_AutoZero);
            var ret = true;
            Task.Run(() =>
            {
                WaitCreateForm(form);
                // A send failure shows the connection error through the form's Invoke and skips
                // the read entirely.
                if (SendCommand() == false)
                {
                    ret = false;
                    form.Invoke((System.Action)(() =>
                    {
                        ShowConnectErrorMsg();
                        form.Close();
                    }));
                    return;
                }

                // A failed read still closes the form, but reload and disable are skipped and the
                // failure message appears after ShowDialog returns.
                ret = RequestRead(code);

                form.Invoke((System.Action)(() =>
                {
                    if (ret)
                    {
                        //※順番を変えないこと
                        RequestReload(code);
                    }
                    if (ret)
                    {
                        RequestDisable(code);
                    }
                    form.Close();
                }));
            });
            form.ShowDialog();
            // The task sets ret before it closes the form, so its value is settled once ShowDialog
            // returns.
            if (ret == false)
            {
                ShowFailedMsg();
            }
            // The result is true even after a failure; callers learn of errors only through the
            // messages shown.
            return true;
        }
        public override bool SendCommand(System.Action<string, _DevIoManager.Result> func = null)
        {
            var sendCommand = ((ParamAmpOtherAutoBalanceReset)Param).GetSendCommand();
            var queryCommand = ((ParamAmpOtherAutoBalanceReset)Param).GetQueryCommand();
            var dev = DevIoManager;
            // The send and query commands go out as one queued component, and the success flag is
            // read from DevIoManager.result afterwards.
            dev?.EnQueue(CreateCommandComponent(sendCommand, queryCommand, false, null), 100000, 100000);

            return DevIoManager.result.result;
        }
        public override bool ReadCommand(System.Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }
        public override void Disable(string str = "")
        {
            // Temperature input turns the button off and stops. Otherwise the button is enabled
            // unless channel calculation is ON.
            string amp_input = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", Channel)?.Param._Param;
            if (amp_input == "TEMP")
            {
                Control.Enabled = false;
                return;
            }
            else
            {
                Control.Enabled = true;
            }
            string amp_calc_func_calc = GetController("CALC_FUNC", Channel)?.Param._Param;
            if (amp_calc_func_calc == "ON")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
            }
        }
        public override void DisableRecord()
        {
            // Outside the configuring state the button is forced off; during configuring it is
            // left as it is.
            if (Manager.Stat == Stat.CONFIGURING)
            {
                return;
            }
            Control.Enabled = false;
        }
    }
}
