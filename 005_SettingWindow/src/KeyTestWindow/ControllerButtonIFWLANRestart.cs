/*
 * Button that restarts the device's WLAN side and reports the outcome; its Param is a WLAN reset
 * parameter whose send and query commands drive the exchange. When the connection interface is
 * "WLAN" or "LAN", a click saves, sends the restart without polling and asks the user to
 * reconnect. Otherwise it sends, polls the status until it leaves "EXEC", reloads the subscribed
 * controllers and shows a completion or failure message. Disable keeps the button itself hidden.
 */
using Component;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonIFWLANRestart : ControllerButton
    {
        public ControllerButtonIFWLANRestart(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = (Button)control;
            this.Param = new ParamIFWLANReset(this.Channel);
        }
        
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("WLAN_DETAILED"));
            
            Subscribe(GetController("DHCP"));
            Subscribe(GetController("LABEL_IPADD"));
            Subscribe(GetController("IPADD1"));
            Subscribe(GetController("IPADD2"));
            Subscribe(GetController("IPADD3"));
            Subscribe(GetController("IPADD4"));
            Subscribe(GetController("GROUP_LAN"));
            
            Subscribe(GetController("GROUP_APIP"));
            Subscribe(GetController("AP_IPADD1"));
            Subscribe(GetController("AP_IPADD2"));
            Subscribe(GetController("AP_IPADD3"));
            Subscribe(GetController("AP_IPADD4"));
            Subscribe(GetController("AP_SUBNET1"));
            Subscribe(GetController("AP_SUBNET2"));
            Subscribe(GetController("AP_SUBNET3"));
            Subscribe(GetController("AP_SUBNET4"));
            
            Subscribe(GetController("AP_PORT"));
            Subscribe(GetController("AP_KEEPA"));
            
        }

        /// <summary>
        /// Init calls Disable, which hides the button from the start.
        /// </summary>
        public override bool Init()
        {
            Disable("");
            return true;
        }


        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // While SkipEvent is set, a click does nothing and reports success.
            if (SkipEvent)
            {
                return true;
            }

            ProcessingFormBar form = new ProcessingFormBar(Properties.Resources.Msg_WLANRestart, false);

            bool ret = true;
            
            Task.Run(() =>
            {
                WaitCreateForm(form);

                //Send & Recv
                var ctrl = GetController("CONIF");
                // Over "WLAN" or "LAN" no status is polled: the settings are saved, the restart
                // goes out send-only, and the user is told to reconnect before Manager.func runs.
                if(ctrl?.Param._Param == "WLAN" || ctrl?.Param._Param == "LAN")
                {
                    GetController("SAV")?.SendCommand();
                    ret = SendCommandSendOnly();
                    if (!ret)
                    {
                        ShowConnectErrorMsg();
                        form.Invoke(new Action(() =>{

                            form.Close();
                            form.Dispose();
                        }));
                        
                        return;
                    }
                    ShowReconnectMsg();
                    
                    Manager.func?.Invoke();
                    form.Invoke(new Action(() => {

                        form.Close();
                        form.Dispose();
                    }));
                    return;
                }

                // If this send fails, the error is shown here and the later read, callback and
                // result message are all skipped; the form is still closed.
                ret = SendCommand();
                if(!ret)
                {
                    ShowConnectErrorMsg();
                }

                Thread.Sleep(500);
                //Send & Recv
                if (ret)
                {
                    ret = ReadRestart(code, form);
                }

                //Send
                if (ret)
                {
                    ret = (bool?)Manager.funcConnectWindow?.Invoke() ?? true;
                }

                //Update parameter
                form.Invoke(new Action(() => {

                    if (ret)
                    {

                        // Param now holds the last status read by ReadRestart: "OK" shows
                        // completion, and any other non-"EXEC" value shows failure.
                        if (Param._Param == "OK")
                        {
                            ShowCompleteMsg();
                        }
                        else
                        {
                            ShowFailedMsg();
                        }
                    }

                    form.Close();
                    form.Dispose();
                }));
            });

            form.ShowDialog();
            // Runs after the dialog has closed, disabling the button whatever the outcome.
            this.Control.Enabled = false;

            return ret;
        }

        /// <summary>
        /// Same send, 500 ms pause, polling and connect-window steps as EventChange, but
        /// synchronous on the caller's thread, with no progress form, reload or result message.
        /// </summary>
        public override bool EventChangeNoTask(string code, Channel ch = null, string str = "")
        {
            // Send
            bool ret = SendCommand();
            if (!ret)
            {
                ShowConnectErrorMsg();
                return ret;
            }

            Thread.Sleep(500);
            
            // Polls until the status is no longer "EXEC"; a failed read ends the loop and returns
            // false.
            do
            {
                ret = ReadCommand();
                if (!ret)
                {
                    return ret;
                }
            } while (Param._Param == "EXEC");

            //Send
            if (ret)
            {
                ret = (bool?)Manager.funcConnectWindow?.Invoke() ?? true;
            }

            
            return ret;
        }

        /// <summary>
        /// Polls the restart status, then calls RequestRead for code and, on the UI thread via
        /// form.Invoke, RequestReload and RequestDisable. Returns false only when a status read
        /// fails; the RequestRead result is not used.
        /// </summary>
        public bool ReadRestart(string code, ProcessingFormBar form)
        {
            bool ret = true;
            do
            {
                ret = ReadCommand();
                if (!ret)
                {
                    return ret;
                }
            } while(Param._Param == "EXEC");

            RequestRead(code);

            //Update parameter
            form.Invoke(new Action(() =>
            {
                RequestReload(code);
                //Disable
                RequestDisable(code);

            }));

            return ret;
        }

        /// <summary>
        /// Enqueues the parameter's send command together with its query command and returns the
        /// result flag DevIoManager holds afterwards; func is not used.
        /// </summary>
        public override bool SendCommand(System.Action<string, _DevIoManager.Result> func = null)
        {
            string command = Param.GetSendCommand();
            string query = Param.GetQueryCommand();
            DevIoManager?.EnQueue(CreateCommandComponent(command, query, false), -1, -1);
            return this.DevIoManager.result.result;
        }

        /// <summary>
        /// Hides the button regardless of requester or device state.
        /// </summary>
        public override void Disable(string requester)
        {
            this.Control.Visible = false;
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Component.Stat.Unregist)
            {
                return;
            }

            this.Control.Enabled = false;
        }


        public override bool SendCommandSendOnly()
        {
            // Strips every "?" from the send command, so "AB?" becomes "AB", and sends it with an
            // empty query.
            string command = Param.GetSendCommand().Replace("?", "");
            string query = "";

            DevIoManager?.EnQueue(CreateCommandComponent(command, query, false), 100000, 100000);
            return this.DevIoManager.result.result;
        }
    }
}
