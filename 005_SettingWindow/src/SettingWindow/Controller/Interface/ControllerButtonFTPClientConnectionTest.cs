/*
 * Runs an FTP client connection test from a button. It will not start while the server, user,
 * password or port controller is flagged in error. Otherwise it sends the test command on a worker
 * task while a modal progress bar blocks the UI, then polls the reply stored in Param. Every exit
 * path closes and disposes the progress form through Invoke so that ShowDialog returns.
 */
using Component;
using System;
using System.Windows.Forms;
using System.Threading;
using Task = System.Threading.Tasks.Task;
using ProcessingWindow;
using es = SettingWindow.Properties.Resources;

namespace SettingWindow
{
    class ControllerButtonFTPClientConnectionTest : ControllerButton
    {
        public ControllerButtonFTPClientConnectionTest(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamFTPClientConnectionTest(Channel);
        }
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // The check is true only for a non-null result that failed. A null result falls
            // through and stores str as the reply.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
            }
            else
            {
                Param._Param = str;
            }
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var form = new ProcessingFormBar(es.Msg_Connecting, false);
            var ret = true;

            if (CheckControlErrorOccured())
            {
                ShowErrorMsg();
                return false;
            }

            // The worker writes ret, and it is read only after ShowDialog returns. That happens
            // once the worker has closed the form.
            Task.Run(() =>
            {
                WaitCreateForm(form);

                ret = SendCommand(null);
                if (!ret)
                {
                    form.Invoke(new Action(() =>
                    {
                        form.Close();
                        form.Dispose();
                    }));
                    return;
                }

                do
                {
                    // Any value other than EXEC ends the test. OK shows the success message and
                    // every other value shows the failure message.
                    if (Param._Param != "EXEC")
                    {
                        form.Invoke(new Action(() =>
                        {
                            if (Param._Param == "OK")
                                MessageBox.Show(es.Msg_ConnectComplete);
                            else
                                MessageBox.Show(es.Msg_ConnectFailed);
                            form.Close();
                            form.Dispose();
                        }));
                        return;
                    }
                    // Pauses one second between reads, so a test that keeps answering EXEC is
                    // polled about once a second for as long as reads succeed.
                    Thread.Sleep(1000);
                    ret = ReadCommand(null);
                } while (ret);

                // Reached only when ReadCommand fails during polling. The form closes without a
                // result message.
                form.Invoke(new Action(() =>
                {
                    form.Close();
                    form.Dispose();
                }));

            });
            form.ShowDialog();
            return ret;
        }
        /// <summary>
        /// The controllers are checked in order, and the first one in error returns true at once.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            if (GetController("FTPC_SERVER", null).isError) return true;
            if (GetController("FTPC_USER", null).isError) return true;
            if (GetController("FTPC_PASS", null).isError) return true;
            if (GetController("FTPC_PORT", null).isError) return true;
            return false;
        }

        //---------------------------------------
        // 記録中はボタン非活性
        //---------------------------------------
        public override void DisableRecord()
        {
            // While the state is Stat.Stop the enabled state is left as it is. Any other state
            // disables the button.
            if (Manager.Stat == Stat.Stop)
                return;
            Control.Enabled = false;
        }
    }
}
