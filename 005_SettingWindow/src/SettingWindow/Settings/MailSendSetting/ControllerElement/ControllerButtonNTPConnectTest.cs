/*
 * Tests a connection from a button. It first checks the SERV controller for an error. A worker
 * thread then sends the command, polls once a second while Param._Param reads EXEC, and reports OK
 * or failure, all behind a modal progress bar. SetParam stores the received strings, and Disable
 * and DisableRecord gate the button.
 */
using Component;
using SettingWindow.Properties;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonNTPConnectTest : ControllerButton
    {
        public ControllerButtonNTPConnectTest(Control control, Channel ch = null)
            :base(control, ch)
        {
            this.Control = (Button)control;
            this.Param = new ParamNTPConnectTest(Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed result shows the connect error and keeps the old value. A null result
            // counts as success and the string is stored.
            if(result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            Param._Param = str;
            return;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var form = new ProcessingWindow.ProcessingFormBar(Resources.Msg_Connecting, false);
            bool ret = true;

            if (CheckControlErrorOccured())
            {
                ShowErrorMsg();
                return false;
            }

            Task.Run(() =>
            {
                // Runs before any form.Invoke, which needs the form's handle while ShowDialog on
                // the UI thread may still be creating it.
                WaitCreateForm(form);
                ret = this.SendCommand();
                if (ret == false)
                {
                    form.Invoke(new Action(() =>
                    {
                        form.Close();
                        form.Dispose();

                    }));
                    return;
                }
                while (true)
                {
                    // Example: the values EXEC, EXEC, then OK mean two one-second sleeps and two
                    // reads before the success message.
                    if (Param._Param == "EXEC")
                    {
                        System.Threading.Thread.Sleep(1000);
                        ret = this.ReadCommand();
                        if (ret == false)
                        {
                            // A failed read ends polling with no message and leaves ret false.
                            break;
                        }
                        continue;
                    }
                    form.Invoke(new Action(() =>
                    {
                        // Any value other than OK, including empty or null, is reported as a
                        // failed connection.
                        if(Param._Param == "OK")
                        {
                            MessageBox.Show(Resources.Msg_ConnectComplete);
                        }
                        else
                        {
                            MessageBox.Show(Resources.Msg_ConnectFailed);
                        }
                        form.Close();
                        form.Dispose();

                    }));

                    return;
                }

                form.Invoke(new Action(() =>
                {
                    form.Close();
                    form.Dispose();
                }));
            });
            // ShowDialog blocks until the worker closes the form, so ret holds the worker's final
            // result.
            form.ShowDialog();
            return ret;
        }

        public override bool CheckControlErrorOccured()
        {
            if(GetController("SERV").isError == true)
            {
                return true;
            }
            return false;
        }

        public override void DisableRecord()
        {
            if(Manager.Stat == Stat.Loading)
            {
                return;
            }
            Control.Enabled = false;
        }

        public override void Disable(string requester)
        {
            // A missing FUNC controller gives null, which leaves the button enabled; only the
            // exact string OFF disables it.
            string param = GetController("FUNC")?.Param._Param;
            if (param == "OFF")
            {
                Control.Enabled = false;
                return;
            }
            Control.Enabled = true;
        }
    }
}
