/*
 * Binds the buttons, combo boxes, group boxes and labels of a WLAN settings page to device
 * parameters. Most button controllers run device commands on a Task while a modal progress form
 * blocks the UI thread. The task waits for the form's handle, sends and reads commands through
 * DevIoManager, then closes the form through Invoke; the caller reads the shared ret flag once
 * ShowDialog returns. When the "CONIF" controller reports "WLAN" (or "LAN" for connect), commands
 * are sent without reading replies and Manager.func is invoked. Label and group box controllers
 * only switch Visible or Enabled in Disable, from the parameter of another controller such as
 * "STAT", "ENCRYPTION" or "WLAN".
 */
using Component;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using _DevIoManager;

namespace SettingWindow
{
    /// <summary>
    /// Apply button for AP mode: after the apply command it also drives the "WLAN_RESTART"
    /// controller of the "IF" manager and reads back the restart.
    /// </summary>
    class ControllerButtonWLANApplyAPMode : ControllerButtonWLANApply
    {
        public ControllerButtonWLANApplyAPMode(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            // Param is built from the Channel property, not from the ch argument, which only goes
            // to the base constructor.
            Param = new ParamWLANApplySettings(Channel);
        }

        /// <summary>
        /// Returns false at once when validation fails; otherwise returns the ret value that the
        /// background task wrote before it closed the progress form.
        /// </summary>
        public override bool EventChange(string code,Channel ch = null, string str = "")
        {
            var form = new ProcessingFormBar(Properties.Resources.Msg_WLANRestart, false);
            var ret = true;

            if (CheckControlErrorOccured())
            {
                return false;
            }

            // ret is captured by this lambda and written on the worker thread. It is read below
            // only after ShowDialog returns, which happens when the task closes the form through
            // Invoke.
            Task.Run(() =>
            {
                // Blocks the worker until the form has a window handle, because form.Invoke needs
                // one to marshal the close back to the UI thread.
                WaitCreateForm(form);

                // When CONIF is "WLAN", the send-only path is taken: no restart reply is read, and
                // the reconnect message replaces the apply message.
                if (GetController("CONIF")?.Param._Param == "WLAN")
                {
                    ret = SendComandSameInterface();
                    form.Invoke(new Action(() =>
                    {
                        if (ret)
                        {
                            ShowReconnectMsg("");
                        }
                        form.Close();
                        form.Dispose();
                    }));
                    return;
                }

                // Otherwise the steps run in order and each needs the previous one to succeed: the
                // apply command, the restart command, a 500 ms pause, then ReadRestart with the
                // code and this form.
                ret = SendCommand();

                if (ret)
                {
                    var b = (ControllerButtonIFWLANRestart)ControllerManager.GetControllerManager("IF")?.GetController("WLAN_RESTART");
                    ret = b.SendCommand();

                    Thread.Sleep(500);

                    if (ret)
                    {
                        ret = b.ReadRestart(code, form);
                    }
                }

                // Closing the form from the UI thread ends the ShowDialog call below, so every
                // path of the task must reach a Close like this one.
                form.Invoke(new Action(() =>
                {
                    if (ret)
                    {
                        MessageBox.Show(Properties.Resources.Msg_ApplySetting);
                    }
                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();
            return ret;
        }

        /// <summary>
        /// Sends SAV, this controller's own settings and WLAN_RESTART in that order, all without
        /// reading replies. a is overwritten, so only the restart send decides the result and
        /// whether Manager.func runs.
        /// </summary>
        public override bool SendComandSameInterface()
        {
            ((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("SAV"))?.SendCommandSendOnly();
            var a = SendCommandSendOnly();
            a = ((ControllerButtonIFWLANRestart)ControllerManager.GetControllerManager("IF")?.GetController("WLAN_RESTART")).SendCommandSendOnly();

            if (a == false)
            {
                ShowConnectErrorMsg();
                return a;
            }

            Manager.func?.Invoke();

            return a;
        }
    }

    /// <summary>
    /// Station connect button. It validates the SSID and key inputs, sends the connect command,
    /// polls for "OK" for up to 60 seconds, then saves and reloads the page.
    /// ControllerButtonWLANDisConnect reuses this flow.
    /// </summary>
    class ControllerButtonWLANConnect : ControllerButton
    {
        /// <summary>
        /// Text of the progress form; virtual so the disconnect subclass can show its own message
        /// in the same flow.
        /// </summary>
        public virtual string msg { get; set; } = Properties.Resources.Msg_Connect;

        public ControllerButtonWLANConnect(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamWLANConnect(Channel);
        }

        /// <summary>
        /// Registers the status, disconnect and connect/disconnect labels of this page, plus the
        /// DHCP status and the four IP address controllers of the "IF" manager. The controlllist
        /// argument is not used.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("STAT"));
            Subscribe(GetController("DISCONNECT"));
            Subscribe(GetController("LABEL_CONNECT"));
            Subscribe(GetController("LABEL_DISCONNECT"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("DHCP_STAT"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("LABEL_IPADD"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD1"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD2"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD3"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD4"));
        }

        /// <summary>
        /// A failed result shows a connect error and keeps the old Param. A null result passes,
        /// because result?.result == false is false for null.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            Param._Param = str;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // With SkipEvent set, the event is treated as handled and no command is sent.
            if (SkipEvent)
            {
                return true;
            }

            if (CheckControlErrorOccured())
            {
                ShowErrorMsg();
                return false;
            }

            var ret = true;

            var objSave = (ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("SAV");
            var objConif = GetController("CONIF");
                // Over a "WLAN" or "LAN" link the send-only path runs and true is returned
                // whatever it achieved; the polling flow below is skipped.
                if (objConif?.Param._Param == "WLAN" || objConif?.Param._Param == "LAN")
                    {
                SendCommandBySameInterFace();
                return true;
            }

            // Progress form created on the UI thread; the worker only reaches it through Invoke.
            var form = new ProcessingFormBar(msg,false);
            Task.Run(() =>
            {
                WaitCreateForm(form);

                // The steps are chained: send, poll with ReadExec until "OK", RequestRead, then
                // save through SAV. Each runs only if the one before succeeded, and a failed send
                // also shows the connect error.
                ret = SendCommand();
                if(ret == false)
                {
                    ShowConnectErrorMsg();
                }
                if (ret == true)
                {
                    ret = ReadExec(code);
                }
                if (ret == true)
                {
                    ret = RequestRead(code);
                }

                if (ret == true)
                {
                    objSave.SendCommandSendOnly();
                }

                var a = ControllerManager.GetControllerManager("IF");

                if (ret == true)
                {
                        // funcConnectWindow on the "IF" manager is invoked only after the whole
                        // chain succeeded.
                        a.funcConnectWindow?.Invoke();
                    
                }

                form.Invoke(new Action(() =>
                {
                    if (ret)
                    {
                        
                        // Request reloads, disables and re-initialises controls, so it runs inside
                        // Invoke on the UI thread. It always returns true, so it never turns ret
                        // to false.
                        ret = Request(code);
                    }

                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();

            // Success needs both ret and a final Param of "OK". For example, a chain that ends
            // with Param "NG" reaches ShowFailedMsg even though no step failed to send.
            if (ret == true && Param._Param == "OK")
            {
                ShowCompleteMsg();

                // This CONIF lookup goes through the "IF" manager, while the early check above
                // uses this controller's own GetController.
                if(ControllerManager.GetControllerManager("IF")?.GetController("CONIF")?.Param._Param == "WLAN")
                {
                    ShowReconnectMsg();

                    Manager.func?.Invoke();
                    return ret;
                }
            }
            else
            {
                ShowFailedMsg();
            }

            return ret;
        }

        /// <summary>
        /// Connect path for when the device is reached through the link being changed. It sends the
        /// command and SAV without reading replies, then shows the reconnect message and invokes
        /// Manager.func. A failed send closes the form at once and skips the rest.
        /// </summary>
        public void SendCommandBySameInterFace()
        {
            var objSave = (ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("SAV");

            var form = new ProcessingFormBar(msg,false);
            var ret = true;

            Task.Run(() =>
            {
                WaitCreateForm(form);

                ret = SendCommandSendOnly();
                if(ret == false)
                {
                    ShowConnectErrorMsg();
                    form.Invoke(new Action(() =>
                    {
                        form.Close();
                        form.Dispose();
                    }));
                    return;
                }

                objSave?.SendCommandSendOnly();

                ShowReconnectMsg();

                Manager.func?.Invoke();
                
                form.Invoke(new Action(() =>
                {
                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();
        }

        /// <summary>
        /// Polls ReadCommand once a second until Param reads "OK". A failed read returns false at
        /// once. After 60 seconds without "OK", DisConnect is sent and false is returned; its own
        /// result is ignored.
        /// </summary>
        public virtual bool ReadExec(string code)
        {
            var ret = true;
            var a = DateTime.Now;
            while (true)
            {
                ret = ReadCommand();
                if (ret == false)
                {
                    return ret;
                }

                if(Param._Param == "OK")
                {
                    return true;
                }

                // ToFileTime counts 100-nanosecond ticks, so dividing by 10,000,000 gives whole
                // seconds. For example, a gap of 600,000,000 ticks gives 60 and stops the loop.
                if((DateTime.Now.ToFileTime() - a.ToFileTime()) / 10000000 >= 60)
                {
                    break;
                }

                Thread.Sleep(1000);
            }
            DisConnect();

            return false;
        }

        /// <summary>
        /// Sends the "DISCONNECT" controller's command and polls its Param once a second while it
        /// reads "EXEC". Returns true on the first other value, and false on a send or read failure
        /// or after 60 seconds.
        /// </summary>
        public bool DisConnect()
        {
            var objDisConnect = GetController("DISCONNECT");
            if (objDisConnect.SendCommand() == false)
            {
                return false;
            }

            var ret = true;
            var a = DateTime.Now;

            while (true)
            {
                ret = objDisConnect.ReadCommand();
                if (ret == false)
                {
                    return ret;
                }

                if (objDisConnect.Param._Param != "EXEC")
                {
                    return true;
                }

                if ((DateTime.Now.ToFileTime() - a.ToFileTime()) / 10000000 >= 60)
                {
                    break;
                }

                Thread.Sleep(1000);
            }

            return false;
        }

        /// <summary>
        /// Reload, then disable, then Init, always in that order; the return value is always true.
        /// </summary>
        public bool Request(string code)
        {
            RequestReload(code);
            RequestDisable(code);
            Init();

            return true;
        }

        /// <summary>
        /// Queues the send command together with its query command, then returns the result
        /// DevIoManager holds after EnQueue. The func argument is not used.
        /// </summary>
        public override bool SendCommand(Action<string, Result> func = null)
        {
            string a = Param.GetSendCommand();
            string b = Param.GetQueryCommand();

            DevIoManager?.EnQueue(CreateCommandComponent(a, b, false));

            return DevIoManager.result.result;
        }

        /// <summary>
        /// Hidden while STAT is "CONNECTED". The disconnect button does the opposite, so only one
        /// of the two is visible at a time.
        /// </summary>
        public override void Disable(string str)
        {
            var a = GetController("STAT")?.Param._Param;

            if(a == "CONNECTED")
            {
                Control.Visible = false;
            }
            else
            {
                Control.Visible = true;
            }
        }

        /// <summary>
        /// Checks in order: error flags already set on SSID_INPUT, PASSWORD or WEPKEY, then an
        /// empty SSID, then a key for the chosen encryption. "OFF" needs no key, "WEP" needs a
        /// non-empty WEPKEY, and any other value, such as "WPA", needs a non-empty PASSWORD. A
        /// missing value sets that input's error flag before true is returned.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            if(GetController("SSID_INPUT").isError == true)
            {
                return true;
            }
            if(GetController("PASSWORD").isError == true)
            {
                return true;
            }
            if(GetController("WEPKEY").isError == true)
            {
                return true;
            }

            if (GetController("SSID_INPUT").Param._Param == "")
            {
                GetController("SSID_INPUT").SetError(true);
                return true;

            }

            if(GetController("ENCRYPTION").Param._Param == "OFF")
            {
                return false;
            }
            else if (GetController("ENCRYPTION").Param._Param == "WEP")
            {
                if(GetController("WEPKEY").Param._Param.Length < 1)
                {
                    GetController("WEPKEY").SetError(true);
                    return true;

                }
                return false;
            }
            else
            {
                if (GetController("PASSWORD").Param._Param.Length < 1)
                {
                    GetController("PASSWORD").SetError(true);
                    return true;

                }
            }

            return false;
        }

        /// <summary>
        /// In Stat.Local the button keeps its state; in any other state it is disabled. The other
        /// buttons in this file repeat the same rule.
        /// </summary>
        public override void DisableRecord()
        {
            if(Manager.Stat == Stat.Local)
            {
                return;
            }

            Control.Enabled = false;
        }
    }

    /// <summary>
    /// Disconnect button built on the connect flow. It swaps in ParamWLANDisConnect and its own
    /// message, skips input validation, and waits for the device to leave "EXEC" instead of waiting
    /// for "OK".
    /// </summary>
    class ControllerButtonWLANDisConnect : ControllerButtonWLANConnect
    {
        public override string msg { get; set; } = Properties.Resources.Msg_DisConnect;

        public ControllerButtonWLANDisConnect(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamWLANDisConnect(Channel);
        }

        /// <summary>
        /// Subscribes only to status, the connect button and the two connect labels, without the IP
        /// controllers that connect registers.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("STAT"));
            Subscribe(GetController("CONNECT"));
            Subscribe(GetController("LABEL_CONNECT"));
            Subscribe(GetController("LABEL_DISCONNECT"));
        }

        /// <summary>
        /// Polls once a second while Param reads "EXEC", with no time limit, and returns true on
        /// the first other value. The caller still shows success only if that value is "OK".
        /// </summary>
        public override bool ReadExec(string code)
        {
            var ret = true;
            while (true)
            {
                ret = ReadCommand();
                if (ret == false)
                {
                    return ret;
                }

                if (Param._Param != "EXEC")
                {
                    break;
                }

                Thread.Sleep(1000);
            }

            return ret;
        }

        /// <summary>
        /// Visible only while STAT is "CONNECTED", the inverse of the connect button.
        /// </summary>
        public override void Disable(string str)
        {
            var a = GetController("STAT")?.Param._Param;

            if (a == "CONNECTED")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }

        public override bool CheckControlErrorOccured()
        {
            //checkしない
            return false;
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Local)
            {
                return;
            }

            Control.Enabled = false;
        }
    }

    /// <summary>
    /// Opens the SSID search dialog; it has no Param of its own and sends no command.
    /// </summary>
    class ControllerButtonWLANSSIDSearch : ControllerButton
    {
        public ControllerButtonWLANSSIDSearch(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }

        /// <summary>
        /// Shows WLANSSIDSearchForm modally with this manager and channel, and always returns true.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var a = new WLANSSIDSearchForm() { ManagerMain = Manager, Channel = Channel };
            a.ShowDialog();

            return true;
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Local)
            {
                return;
            }

            Control.Enabled = false;
        }

        /// <summary>
        /// Disabled while CONIF is "WLAN", the same rule as the SSID search label.
        /// </summary>
        public override void Disable(string str)
        {
            if (GetController("CONIF")?.Param._Param == "WLAN")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
            }
        }
    }

    /// <summary>
    /// WPS button. It starts WPS, polls the "WPSSTAT" controller, and on "OK" applies and saves the
    /// settings. The user can abort from the WPSExecForm.
    /// </summary>
    class ControllerButtonWPSExec : ControllerButton
    {
        /// <summary>
        /// Chooses the form text and is passed to WPSExecForm; the AP mode subclass sets it to
        /// false.
        /// </summary>
        public virtual bool isStation { get; set; } = true;
        public ControllerButtonWPSExec(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamWLANWPSExec(ch);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("SSID_INPUT"));
            Subscribe(GetController("ENCRYPTION"));
            Subscribe(GetController("PASSWORD"));
            Subscribe(GetController("WEPKEY"));
            Subscribe(GetController("LABEL_PASSWORD"));
            Subscribe(GetController("LABEL_WEPKEY"));
            Subscribe(GetController("N_MODE"));
            Subscribe(GetController("STAT"));
            Subscribe(GetController("CONNECT"));
            Subscribe(GetController("DISCONNECT"));
            Subscribe(GetController("LABEL_CONNECT"));
            Subscribe(GetController("LABEL_DISCONNECT"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("DHCP"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD1"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD2"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD3"));
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD4"));
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (GetController("CONIF")?.Param._Param == "WLAN")
            {
                // Over a WLAN link the WPS command is only sent, and the reconnect message tells
                // the user what to do next.
                return SendCommandWLANConnect();
            }

            var ret = true;
            var result = DialogResult.OK;
            // Station mode joins the press-button and router messages; AP mode uses
            // Msg_WPSProcessingAPMode, or "" when that resource is null.
            var form = new WPSExecForm(isStation ? Properties.Resources.Msg_WPSPressButton + "\r\n" + Properties.Resources.Msg_WPSRouter + "\r\n" : (Properties.Resources.Msg_WPSProcessingAPMode ?? ""),isStation);
            var objStart = GetController("WPSSTAT");
            Task.Run(() =>
            {
                WaitCreateForm(form);
                if (SendCommand() == false)
                {
                    form.Invoke(new Action(() =>
                    {
                        form.Close();
                        form.Dispose();
                    }));
                    ret = false;
                    return;
                }

                // Loops once a second with no time limit. It ends only when WPSSTAT reads "OK" or
                // "NG", on a failed read or send, or when the user aborts through the form's
                // isAbort flag.
                while (true)
                {
                    if (objStart.ReadCommand() == false)
                    {
                        ret = false;
                        break;
                    }

                    if (objStart.Param._Param == "OK")
                    {
                        result = DialogResult.OK;
                        ret = true;
                        // On "OK", APPLY and then SAV must both send, and RequestRead must
                        // succeed; otherwise ret is false.
                        if (GetController("APPLY").SendCommand() == false)
                        {
                            ret = false;
                            break;
                        }
                        if (((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("SAV")).SendCommand() == false)
                        {
                            ret = false;
                            break;
                        }
                        if (RequestRead(code) == true)
                        {
                            break;
                        }
                        else
                        {
                            ret = false;
                            break;
                        }
                    }
                    else if (objStart.Param._Param == "NG")
                    {
                        result = DialogResult.No;
                        break;
                    }
                    else
                    {
                        if (form.isAbort)
                        {
                            // An abort is reported as Abort only if the WPSABORT command was sent;
                            // a failed abort send makes ret false.
                            if (GetController("WPSABORT").SendCommand() == false)
                            {
                                ret = false;
                                break;
                            }
                            result = DialogResult.Abort;
                            break;
                        }
                        // Any other status keeps result at No while waiting.
                        result = DialogResult.No;
                        Thread.Sleep(1000);
                    }
                }

                form.Invoke(new Action(() =>
                {
                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();

            // A send or read failure and an "NG" status both end here as failure; an abort has its
            // own message; only "OK" with every follow-up step succeeding reaches the reload
            // below.
            if (ret == false || result == DialogResult.No)
            {
                ShowFailedMsg();
                return false;
            }
            if (result == DialogResult.Abort)
            {
                ShowAbortMsg();
                return false;
            }

            RequestReload(code);
            RequestDisable(code);
            ShowCompleteMsg();

            return true;
        }

        /// <summary>
        /// Send-only WPS start used over a WLAN link. A successful send shows the reconnect message
        /// with the WPS instructions on the UI thread, then invokes Manager.func; a failed send
        /// shows the failure message after the form closes.
        /// </summary>
        public bool SendCommandWLANConnect()
        {
            var ret = true;

            var form = GetProcessingForm();
            Task.Run(() =>
            {
                // Calls the base WaitCreateForm, not this class's override, which casts its
                // argument to WPSExecForm.
                base.WaitCreateForm(form);

                ret = SendCommandSendOnly();
                if (ret == true)
                {
                    var msg = Properties.Resources.Msg_WPSProcessing + "\r\n" + Properties.Resources.Msg_WPSPressButton + "\r\n" + Properties.Resources.Msg_WPSRouter + "\r\n";
                    form.Invoke(new Action(() =>
                        ShowReconnectMsg(msg)
                    ));
                    Manager.func?.Invoke();
                }
                form.Invoke(new Action(() =>
                {
                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();

            if(ret == false)
            {
                ShowFailedMsg();
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Queues only the send command, with an empty query command, unlike SendCommand, which
        /// passes Param.GetQueryCommand(). Returns the result DevIoManager holds after EnQueue.
        /// </summary>
        public override bool SendCommandSendOnly()
        {
            string a = Param.GetSendCommand();
            string b = "";

            DevIoManager?.EnQueue(CreateCommandComponent(a, b, false), 100000, 100000);

            return DevIoManager.result.result;
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Local)
            {
                return;
            }

            Control.Enabled = false;
        }

        /// <summary>
        /// Polls every 100 ms, with no time limit, until the WPSExecForm has a handle; any other
        /// form type fails the cast.
        /// </summary>
        public override void WaitCreateForm(dynamic form)
        {
            while(true)
            {
                if (((WPSExecForm)form).IsHandleCreated)
                {
                    break;
                }

                Thread.Sleep(100);
            }
        }
    }

    /// <summary>
    /// AP mode WPS button; the only change is isStation set to false, which selects the AP mode
    /// message and form mode.
    /// </summary>
    class ControllerButtonWPSExecAPMode : ControllerButtonWPSExec
    {
        public override bool isStation { get; set; } = false;
        public ControllerButtonWPSExecAPMode(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamWLANWPSExec(ch);
        }
    }

    /// <summary>
    /// The plain combo controllers below differ only in the Param type bound to the combo box.
    /// </summary>
    class ControllerComboBoxWLANChannel : ControllerCombo
    {
        public ControllerComboBoxWLANChannel(Control control,Channel ch = null) : base(control, ch)
        {
            Param = new ParamWLANChannel(Channel);
        }
    }

    class ControllerComboBoxWLANEncryptionMethod : ControllerCombo
    {
        public ControllerComboBoxWLANEncryptionMethod(Control control,Channel ch = null) : base(control, ch)
        {
            Param = new ParamWLANEncryptionMethod(Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("PASSWORD"));
            Subscribe(GetController("WEPKEY"));
            Subscribe(GetController("LABEL_PASSWORD"));
            Subscribe(GetController("LABEL_WEPKEY"));
        }

        /// <summary>
        /// A failed result shows a connect error and leaves Param unchanged. Otherwise the key is
        /// updated, and a change from the user, not a read, shows the check-connection message when
        /// CompareParam finds old and new differ. For example, switching from "OFF" to "WEP" shows
        /// it, while a device read that returns "WEP" does not.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            var bf = Param._Param;

            Param.UpdateParamKey(str);
            if (result?.isRead == true)
            {
                return;
            }
            if (!CompareParam(bf, str))
            {
                ShowCheckConnectionMsg();
            }
        }
    }

    class ControllerComboBoxWLANNMode : ControllerCombo
    {
        public ControllerComboBoxWLANNMode(Control control,Channel ch = null) : base(control, ch)
        {
            Param = new ParamWLANNMode(Channel);
        }
    }

    class ControllerComboBoxWLANStealth : ControllerCombo
    {
        public ControllerComboBoxWLANStealth(Control control,Channel ch = null) : base(control, ch)
        {
            Param = new ParamWLANStealth(Channel);
        }
    }

    /// <summary>
    /// The "Other" group box is disabled while the WLAN controller reads "OFF" and enabled for any
    /// other value, including when that controller is missing.
    /// </summary>
    class ControllerGroupBoxOther : ControllerGroupBox
    {
        public ControllerGroupBoxOther(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            var a = GetController("WLAN")?.Param._Param;
            if (a == "OFF")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
            }
        }
    }
    /// <summary>
    /// Same rule as the "Other" group box: disabled only while WLAN reads "OFF".
    /// </summary>
    class ControllerGroupBoxStation : ControllerGroupBox
    {
        public ControllerGroupBoxStation(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            var a = GetController("WLAN")?.Param._Param;
            if (a == "OFF")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
            }
        }
    }
    
    class ControllerLabelWLANConnect : ControllerLabel
    {
        public ControllerLabelWLANConnect(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// Shown unless STAT is "CONNECTED"; paired with the disconnect label, which shows only
        /// then.
        /// </summary>
        public override void Disable(string str)
        {
            var a = GetController("STAT")?.Param._Param;
            if (a == "CONNECTED")
            {
                Control.Visible = false;
            }
            else
            {
                Control.Visible = true;
            }
        }
    }

    class ControllerLabelWLANDisConnect : ControllerLabel
    {
        public ControllerLabelWLANDisConnect(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// Visible only while STAT is "CONNECTED".
        /// </summary>
        public override void Disable(string str)
        {
            var a = GetController("STAT")?.Param._Param;
            if (a == "CONNECTED")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }
    }

    class ControllerLabelWLANPassword : ControllerLabel
    {
        public ControllerLabelWLANPassword(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// Visible only when ENCRYPTION is exactly "WPA"; the WEP key label below covers "WEP".
        /// </summary>
        public override void Disable(string str)
        {
            var a = GetController("ENCRYPTION")?.Param._Param;
            if(a == "WPA")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }
    }

    class ControllerLabelWLANSSIDSearch : ControllerLabel
    {
        public ControllerLabelWLANSSIDSearch(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// Disabled while CONIF is "WLAN", matching the SSID search button.
        /// </summary>
        public override void Disable(string str)
        {
            if (GetController("CONIF")?.Param._Param == "WLAN")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
            }
        }
    }

    class ControllerLabelWLANWEPKey : ControllerLabel
    {
        public ControllerLabelWLANWEPKey(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// Visible only when ENCRYPTION is "WEP".
        /// </summary>
        public override void Disable(string str)
        {
            var a = GetController("ENCRYPTION")?.Param._Param;
            if (a == "WEP")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }
    }
}
