/*
 * Wires the interface-settings screen's buttons, labels and a combo box to the device. Most
 * members set enabled or visible state from the manager's Mode ("REMOTE" disables) or from other
 * controllers' parameter strings. The apply buttons and the Bluetooth pairing buttons run their
 * device exchange on a background task while a modal ProcessingFormBar blocks the UI thread. UI
 * work is pushed back with form.Invoke, and the worker closes the form when it finishes. The
 * shared local ret is therefore read only after ShowDialog returns, once the worker has set it and
 * closed the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Component;
using ProcessingWindow;

namespace SettingWindow
{
    /// <summary>
    /// Opens the FTP server dialog with this controller's manager, channel and connect callback,
    /// and asks the interface view's manager to react when the dialog reports a disconnect.
    /// </summary>
    internal class ControllerButtonIFOtherFTPServerSettings : ControllerButton
    {
        public ControllerButtonIFOtherFTPServerSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = (Button)control;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            FTPServerForm form = new FTPServerForm
            {
                ManagerMain = Manager,
                Channel = Channel,
                funcConnectWindow = Manager.funcConnectWindow,
            };
            form.ShowDialog();
            // isDisConnect is read after ShowDialog returns, so it reflects whatever the dialog
            // set while open; the callback reached through the ControlIF-cast view is skipped when
            // null.
            if (form.isDisConnect)
            {
                ((ControlIF)Manager.View).Manager.func?.Invoke();
            }
            return true;
        }

        /// <summary>
        /// Enabled in every Mode except "REMOTE"; a null Manager gives a null Mode and falls to the
        /// enabled branch.
        /// </summary>
        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    Control.Enabled = true;
                    break;
            }


        }

    }
    /// <summary>
    /// Opens the network time dialog; unlike the FTP and web server buttons, it passes no connect
    /// callback and does no disconnect check afterwards.
    /// </summary>
    internal class ControllerButtonIFOtherNetworkTimeSettings : ControllerButton
    {
        public ControllerButtonIFOtherNetworkTimeSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = (Button)control;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            NetworkTimeForm form = new NetworkTimeForm
            {
                ManagerMain = Manager,
                Channel = Channel,
            };
            form.ShowDialog();
            return true;
        }

        /// <summary>
        /// Disabled in "REMOTE" mode, and also when the device option string contains "WLAN" and
        /// the WLAN controller reads "AP". Example: INFO_OPT "LAN,WLAN" with WLAN "AP" disables the
        /// button, while the same option string with WLAN "OFF" enables it.
        /// </summary>
        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    // Each guard sets Enabled = true and breaks early, so the WLAN controller is
                    // only looked up when the option string mentions WLAN.
                    string Opt = GetController("INFO_OPT", null).Param._Param;
                    if(Opt.Contains("WLAN") == false) { Control.Enabled = true; break; }
                    string wlan = GetController("WLAN", null).Param._Param;
                    if(wlan != "AP") { Control.Enabled = true; break; }
                    Control.Enabled = false;
                    break;
            }


        }

    }
    /// <summary>
    /// Web server counterpart of the FTP server button: same dialog setup, the same disconnect
    /// callback after the dialog closes, and the same REMOTE-only disabling.
    /// </summary>
    internal class ControllerButtonIFOtherWebServerSettings : ControllerButton
    {
        public ControllerButtonIFOtherWebServerSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = (Button)control;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            WEBServerForm form = new WEBServerForm
            {
                ManagerMain = Manager,
                Channel = Channel,
                funcConnectWindow = Manager.funcConnectWindow,
            };
            form.ShowDialog();
            if (form.isDisConnect)
            {
                ((ControlIF)Manager.View).Manager.func?.Invoke();
            }
            return true;
        }

        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    Control.Enabled = true;
                    break;
            }


        }

    }

    /// <summary>
    /// Combo box for the new-line code setting; its command handling comes from the
    /// ParamIFOtherNewLineCode instance built on this controller's channel.
    /// </summary>
    internal class ControllerComboBoxIFOtherNewLineCode : ControllerCombo
    {
        public ControllerComboBoxIFOtherNewLineCode(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Param = new ParamIFOtherNewLineCode(this.Channel);

        }
        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    Control.Enabled = true;
                    break;
            }

        }
    }
    /// <summary>
    /// Label controllers in this group only swap in a ParamLabel and apply the REMOTE-mode rule, or
    /// the WLAN/AP rule where shown, so each label follows the state of its matching button.
    /// </summary>
    internal class ControllerLabelIFNewLineCode : ControllerLabel
    {
        public ControllerLabelIFNewLineCode(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);

        }
        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    Control.Enabled = true;
                    break;
            }

        }
    }
    /// <summary>
    /// Uses the same WLAN/AP rule as the network time button, so this label greys out under the
    /// same INFO_OPT and WLAN values.
    /// </summary>
    internal class ControllerLabelIFOtherFTPClientSettings : ControllerLabel
    {
        public ControllerLabelIFOtherFTPClientSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    string Opt = GetController("INFO_OPT", null).Param._Param;
                    if (Opt.Contains("WLAN") == false) { Control.Enabled = true; break; }
                    string wlan = GetController("WLAN", null).Param._Param;
                    if (wlan != "AP") { Control.Enabled = true; break; }
                    Control.Enabled = false;
                    break;
            }
        }
    }
    internal class ControllerLabelIFOtherFTPServerSettings : ControllerLabel
    {
        public ControllerLabelIFOtherFTPServerSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    Control.Enabled = true;
                    break;
            }
        }
    }
    /// <summary>
    /// Mirrors the network time button's Disable so the label and button change together.
    /// </summary>
    internal class ControllerLabelIFOtherNetworkTimeSettings : ControllerLabel
    {
        public ControllerLabelIFOtherNetworkTimeSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    string Opt = GetController("INFO_OPT", null).Param._Param;
                    if (Opt.Contains("WLAN") == false) { Control.Enabled = true; break; }
                    string wlan = GetController("WLAN", null).Param._Param;
                    if (wlan != "AP") { Control.Enabled = true; break; }
                    Control.Enabled = false;
                    break;
            }
        }
    }
    internal class ControllerLabelIFOtherWebServerSettings : ControllerLabel
    {
        public ControllerLabelIFOtherWebServerSettings(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            var statMode = Manager?.Mode;

            switch (statMode)
            {
                case "REMOTE":
                    Control.Enabled = false;
                    break;
                default:
                    Control.Enabled = true;
                    break;
            }
        }
    }
    /// <summary>
    /// Apply button for interface settings. It validates the inputs, sends the settings, then
    /// either reconnects straight away or polls the device for the outcome, depending on the
    /// current connection interface (CONIF).
    /// </summary>
    internal class ControllerButtonIFApplySetting : ControllerButton
    {
        public ControllerButtonIFApplySetting(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Control = (Button)control;
            this.Param = new ParamIFApplySettings(Channel);
            }
        /// <summary>
        /// Listens to the four IP address parts and the DHCP status so that changes there reach
        /// this button.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("IPADD1", null));
            Subscribe(GetController("IPADD2", null));
            Subscribe(GetController("IPADD3", null));
            Subscribe(GetController("IPADD4", null));
            Subscribe(GetController("DHCP_STAT", null));

        }
        /// <summary>
        /// Disable("") runs first so the enabled state is set before the Param type is chosen.
        /// ParamIFApplySettings is used when the option string lacks "WLAN" or WLAN reads "OFF";
        /// any other WLAN value selects ParamWLANApplySettings. Either type is built from the
        /// current Param, and base.Init runs in both branches.
        /// </summary>
        public override bool Init()
        {
            Disable("");
            var objConIF = (ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("INFO_OPT", null);
            if (objConIF.Param._Param.Contains("WLAN") == false) {
                Param = new ParamIFApplySettings(Param);
                return base.Init();
            };
            var wlan = (ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("WLAN", null);
            switch (wlan.Param._Param) {
                case "OFF":
                    Param = new ParamIFApplySettings(Param);
                    break;
                default:
                    Param = new ParamWLANApplySettings(Param);
                    break;
            }
            return base.Init();
        }
        /// <summary>
        /// Validation runs on the UI thread before the worker starts; if it fails, an error is
        /// shown and false is returned without opening the progress form.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            ProcessingFormBar form = new ProcessingFormBar(Properties.Resources.Msg_RestartLAN, false);
            bool ret=true;

            if (CheckControlErrorOccured())
            {
                ShowErrorMsg();
                return false;

            }

            // WaitCreateForm runs before the worker's first form.Invoke. The worker closes and
            // disposes the form through Invoke, which ends the ShowDialog below.
            Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommandByConnectInterFace(code, form);
                form.Invoke(new Action(() =>
                {
                    form.Close();
                    form.Dispose();
                }));
            });
            // ShowDialog blocks until the worker closes the form, so the ret returned here is the
            // value the worker set.
            form.ShowDialog();
            return ret;
        }
        /// <summary>
        /// The base check looks only at the first IP address part; subclasses widen it.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            bool Err;
            Err= GetController("IPADD1", null).CheckControlErrorOccured();

            return Err;
        }
        /// <summary>
        /// Builds both the set and the query command from Param and queues them together. The two
        /// 10000 arguments are handed to EnQueue unchanged, and the result is read from
        /// DevIoManager.result after enqueuing.
        /// </summary>
        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            string Send = Param.GetSendCommand();
            string Read = Param.GetQueryCommand();
            DevIoManager?.EnQueue(CreateCommandComponent(Send, Read, false), 10000, 10000);
            return DevIoManager.result.result;
        }


        /// <summary>
        /// Hooks overridden by the web variant so that the save and connection-interface
        /// controllers can come from the "IF" manager instead of this controller's own manager.
        /// </summary>
        public virtual ControllerConcrete GetControllerobjSave()
        {
            return GetController("SAV", null);
        }
        public virtual ControllerConcrete GetControllerConIF()
        {
            return GetController("CONIF", null);
        }

        /// <summary>
        /// Runs on the worker thread. Any UI work inside it goes through form.Invoke, and it
        /// returns true only when every stage succeeds.
        /// </summary>
        public virtual bool SendCommandByConnectInterFace(string code, ProcessingFormBar form)
        {
            bool ret=true;
            ControllerConcrete objSave = (ControllerConcrete)GetControllerobjSave();
            ControllerConcrete objConIF = GetControllerConIF();

            // 接続方式を変更しないで送信 LAN ->LAN inputが共通制御
            if(objConIF?.Param._Param == "WLAN" || objConIF?.Param._Param == "LAN")
            {
                // For a "WLAN" or "LAN" connection, only the set command is sent and no reply is
                // awaited. The save controller, if present, is sent too, then a reconnect message
                // is shown and Manager.func is called, without polling the device.
                ret = SendCommandSendOnly();

                if (!ret)
                {
                    ShowConnectErrorMsg();
                    return ret;
                }
                if (objSave != null)
                {
                    objSave.SendCommandSendOnly();
                }

                form.Invoke(new Action(() =>
                {
                    ShowReconnectMsg("");
                }));
                Manager.func?.Invoke();
                return ret;
            }

            // Any other connection type sends the set command together with its query and then
            // waits for a final status.
            ret = SendCommand();

            if (!ret)
            {
                ShowConnectErrorMsg();
                return ret;
            }

            // The loop polls once a second while Param reads "EXEC". It stops on a read failure
            // (returning false), on any other value, or after 60 seconds.
            var timestart = DateTime.Now;

            //OK読み込み待ち
            while (true)
            {
                ret = ReadCommand();

                if (!ret) { return ret; }

                if (Param._Param != "EXEC") { break; }
                var tspan = DateTime.Now.ToFileTime() - timestart.ToFileTime();
                // ToFileTime counts 100-nanosecond ticks, so dividing by 10,000,000 gives whole
                // seconds. Example: 61 s elapsed is 610,000,000 ticks, which gives 61 and ends the
                // wait.
                if (tspan / (10000 * 1000) >= 60) { break; }

                System.Threading.Thread.Sleep(1000);
            }
            // Only "OK" or "SAVED" count as success; a timeout still on "EXEC" fails here. After a
            // success, funcConnectWindow reconnects and counts as success when it is null; a
            // re-read of the settings comes next.
            if ((Param._Param != "OK")
                 && (Param._Param != "SAVED"))
            {
                ret = false;
            }

            // LAN接続はアドレスを更新して再接続
            if (ret) { ret = (bool?)Manager.funcConnectWindow?.Invoke() ?? true; };

            if (ret) { ret = RequestRead(code); }

            // Settings are saved only after the send, the reconnect and the re-read have all
            // succeeded.
            if (ret&&objSave!=null)
            {
                objSave.SendCommandSendOnly();
            }

            // Messages and reloads run on the UI thread through the form. On failure only the
            // failure message is shown; on success the dependents are reloaded and re-disabled
            // before the completion message.
            form.Invoke(new Action(() =>
            {
                if (!ret)
                {
                    ShowFailedMsg();
                    return;
                }
                RequestReload(code);
                RequestDisable(code);
                ShowCompleteMsg();

            }));
            return ret;
        }

        /// <summary>
        /// Nothing changes while the manager's Stat is Normal; in any other state the button is
        /// disabled.
        /// </summary>
        public override void DisableRecord()
        {
            if (Manager.Stat == Component.Stat.Normal)
            { 
                return;
            }

            Control.Enabled = false;
        }

    }

    /// <summary>
    /// TCP/IP variant: it subscribes to both the "IF" manager's address controllers and its own,
    /// and it validates subnet, gateway, DNS and port as well as the IP address.
    /// </summary>
    internal class ControllerButtonIFApplySettingTCPIP : ControllerButtonIFApplySetting
    {
        public ControllerButtonIFApplySettingTCPIP(Control control, Channel ch = null)
        : base(control, ch)
        {
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {

            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("DHCP_STAT", null));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("IPADD1", null));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("IPADD2", null));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("IPADD3", null));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("IPADD4", null));
            Subscribe(GetController("DHCP_STAT", null));
            Subscribe(GetController("IPADD1", null));
            Subscribe(GetController("IPADD2", null));
            Subscribe(GetController("IPADD3", null));
            Subscribe(GetController("IPADD4", null));
            Subscribe(GetController("SUBNET1", null));
            Subscribe(GetController("SUBNET2", null));
            Subscribe(GetController("SUBNET3", null));
            Subscribe(GetController("SUBNET4", null));
            Subscribe(GetController("GATEWAY1", null));
            Subscribe(GetController("GATEWAY2", null));
            Subscribe(GetController("GATEWAY3", null));
            Subscribe(GetController("GATEWAY4", null));
            Subscribe(GetController("DNS1", null));
            Subscribe(GetController("DNS2", null));
            Subscribe(GetController("DNS3", null));
            Subscribe(GetController("DNS4", null));

        }
        /// <summary>
        /// Checks run in order and stop at the first error. Only the first part of each address
        /// group is asked, and the port is judged by its isError flag instead.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            bool Err;
            Err = GetController("IPADD1", null).CheckControlErrorOccured();
            if (Err== true) { return true; }

            Err = GetController("SUBNET1", null).CheckControlErrorOccured();
            if (Err == true) { return true; }

            Err = GetController("GATEWAY1", null).CheckControlErrorOccured();
            if (Err == true) { return true; }

            Err = GetController("DNS1", null).CheckControlErrorOccured();
            if (Err == true) { return true; }

            Err = GetController("PORT", null).isError;
            if (Err == true) { return true; }

            return false;
        }
    }

    /// <summary>
    /// Web variant: it listens only to the "IF" manager's IP parts and skips input validation
    /// before sending.
    /// </summary>
    internal class ControllerButtonIFApplySettingWEB : ControllerButtonIFApplySetting
    {
        public ControllerButtonIFApplySettingWEB(Control control, Channel ch = null)
        : base(control, ch)
        {
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("IPADD1", null));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("IPADD2", null));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("IPADD3", null));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("IPADD4", null));
        }

        /// <summary>
        /// Same worker/modal pattern as the base EventChange, but without the
        /// CheckControlErrorOccured gate.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            ProcessingFormBar form = new ProcessingFormBar(Properties.Resources.Msg_RestartLAN, false);
            bool ret = true;

            Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommandByConnectInterFace(code, form);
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
        /// Because these return the "IF" manager's SAV and CONIF, SendCommandByConnectInterFace
        /// picks its path from that manager's connection interface.
        /// </summary>
        public override ControllerConcrete GetControllerobjSave()
        {
            return (ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("SAV", null);
        }
        public override ControllerConcrete GetControllerConIF()
        {
            return (ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("CONIF", null);
        }
    }
    /// <summary>
    /// Access-point apply button. It starts with a WLAN apply Param and validates the AP address
    /// and AP port. It inherits the base Init, which rebuilds Param from the INFO_OPT and WLAN
    /// values.
    /// </summary>
    internal class ControllerButtonIFApplySettingAPMode : ControllerButtonIFApplySetting
    {
        public ControllerButtonIFApplySettingAPMode(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Control = (Button)control;
            this.Param = new ParamWLANApplySettings(Channel);
        }

        /// <summary>
        /// As with the TCP/IP variant, only the first AP address part is checked, and the port uses
        /// isError.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            bool Err;
            Err = GetController("AP_IPADD1", null).CheckControlErrorOccured();
            if (Err == true) { return true; }

            Err = GetController("AP_PORT", null).isError;
            if (Err == true) { return true; }

            return false;
        }
    }

    /// <summary>
    /// Starts Bluetooth pairing and waits for the pair status to reach "PAIRED". It is also the
    /// base for the release button, which swaps the message, the command Param, the awaited status
    /// and the visibility rule.
    /// </summary>
    internal class ControllerButtonIFBluetoothPairingExec : ControllerButton
    {
        /// <summary>
        /// Virtual so the release subclass can supply its own progress text; it is read when the
        /// progress form is built.
        /// </summary>
        public virtual string msg { get; set; } = Properties.Resources.Msg_PairingExec;
        public ControllerButtonIFBluetoothPairingExec(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Control = (Button)control;
            this.Param = new ParamIFBluetoothParingExec(Channel);
        }
        /// <summary>
        /// Subscribes to the pair status, the opposite pairing button and both pairing labels, so
        /// they refresh together.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("BT_PAIR_STAT", null));
            Subscribe(GetController("BLUETOOTH_PAIRNG_RELEASE", null));
            Subscribe(GetController("LABEL_BLUETOOTH_PAIRNG_EXEC", null));
            Subscribe(GetController("LABEL_BLUETOOTH_PAIRNG_RELEASE", null));
        }

        /// <summary>
        /// A failed device result shows a connect error and leaves Param unchanged; a null result
        /// counts as success.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if(result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            Param._Param = str;
        }

        /// <summary>
        /// When SkipEvent is set, nothing is sent and true is returned.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (this.SkipEvent) { return true; }

            return EventChange(code);
        }
        /// <summary>
        /// Worker sequence: send the command, wait for the target pair status, re-read, then save.
        /// Each stage runs only if the previous one succeeded. Request (reload, re-disable, Init)
        /// then runs on the UI thread just before the form closes.
        /// </summary>
        public virtual bool EventChange(string code)
        {
            bool ret = true;
            ProcessingFormBar form = new ProcessingFormBar(msg, false);
            // The save controller is looked up in the "IF" manager before the task starts.
            var objSave = (ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("SAV", null);

            Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommand();
                if (ret)
                {
                    ret = ReadExec(code);
                }
                if (ret)
                {
                    ret = RequestRead("");
                }
                if (ret)
                {
                    objSave.SendCommandSendOnly();
                }
                form.Invoke(new Action(() =>
                {
                    if (ret)
                    {
                        ret = Request(code);
                    }
                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();
            // After the dialog, success shows the completion message. When the connection itself
            // is Bluetooth, a reconnect message follows and Manager.func is called.
            if (ret == true)
            {
                ShowCompleteMsg();
                if (((ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("CONIF", null))?.Param._Param == "BT")
                {
                    ShowReconnectMsg("");
                    Manager.func?.Invoke();
                    return ret;
                }
                return ret;
            }
            ShowFailedMsg();
            return ret;
        }

        /// <summary>
        /// Polls BT_PAIR_STAT once a second for up to 60 seconds, using the same tick-to-second
        /// conversion as the apply button. A read failure returns false at once.
        /// </summary>
        public virtual bool ReadExec(string code)
        {
            bool ret = true;
            var timestart = DateTime.Now;
            var objbt_stat= GetController("BT_PAIR_STAT", null);
            //OK読み込み待ち
            while (true)
            {
                ret = objbt_stat.ReadCommand();

                if (!ret) { return ret; }

                if (objbt_stat.Param._Param == "PAIRED" ) { return true; }
                var tspan = DateTime.Now.ToFileTime() - timestart.ToFileTime();
                if (tspan / (10000 * 1000) >= 60) { break; }

                System.Threading.Thread.Sleep(1000);
            }
            // On timeout, pairing is cancelled before false is returned. Cancel's own result does
            // not change this outcome.
            Cancel();
            return false;
        }
        /// <summary>
        /// Sends the cancel command, then polls the pair status once a second until it leaves
        /// "EXEC". This loop has no time limit; it ends only on a status change or a failed read.
        /// </summary>
        public bool Cancel()
        {
            var objCancel = GetController("BLUETOOTH_PAIRNG_CANCEL", null);
            var objBT = GetController("BT_PAIR_STAT", null);
            if (objCancel.SendCommand() == false) { return false; }
            bool ret;
            while (true)
            {
               ret = objBT.ReadCommand();

                if (!ret) { return ret; }

                if (objBT.Param._Param != "EXEC") { break; }
                System.Threading.Thread.Sleep(1000);
            }
            return true;
        }


        /// <summary>
        /// Reloads and re-disables the dependents, then re-runs Init. It always returns true, so
        /// inside the worker's UI callback ret stays true.
        /// </summary>
        public bool Request(string code)
        {
            RequestReload(code);
            RequestDisable(code);
            Init();
            return true;
        }
        /// <summary>
        /// Hidden once the pair status reads "PAIRED" and shown for any other value, including a
        /// missing status controller. The release button uses the opposite rule, so only one of the
        /// two is visible at a time.
        /// </summary>
        public override void Disable(string str)
        {
            var Bt_stat = GetController("BT_PAIR_STAT", null);

            string statMode = Bt_stat?.Param._Param;

            switch (statMode)
            {
                case "PAIRED":
                    this.Control.Visible = false;
                    break;
                default:
                    this.Control.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Same rule as the apply button: it stays as is while Stat is Normal and is disabled
        /// otherwise.
        /// </summary>
        public override void DisableRecord()
        {
            if (Manager.Stat == Component.Stat.Normal)
            {
                return;
            }

            Control.Enabled = false;
        }

    }

    /// <summary>
    /// Release button: it shows only while paired and waits for the status "NONE" instead of
    /// "PAIRED".
    /// </summary>
    internal class ControllerButtonIFBluetoothPairingRelease : ControllerButtonIFBluetoothPairingExec
    {
        public override string msg { get; set; } = Properties.Resources.Msg_PairingRelease;
        public ControllerButtonIFBluetoothPairingRelease(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Control = (Button)control;
            this.Param = new ParamIFBluetoothParirngRelease(Channel);
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("BT_PAIR_STAT", null));
            Subscribe(GetController("BLUETOOTH_PAIRNG_EXEC", null));
            Subscribe(GetController("LABEL_BLUETOOTH_PAIRNG_EXEC", null));
            Subscribe(GetController("LABEL_BLUETOOTH_PAIRNG_RELEASE", null));
        }
        /// <summary>
        /// Visible only while the status reads "PAIRED", the reverse of the pairing button.
        /// </summary>
        public override void Disable(string str)
        {
            var Bt_stat =GetController("BT_PAIR_STAT", null);

            string statMode= Bt_stat?.Param._Param;

            switch (statMode)
            {
                case "PAIRED":
                    this.Control.Visible = true;
                    break;
                default:
                    this.Control.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// When the current connection is Bluetooth, releasing would drop the link. So only the
        /// command is sent, settings are saved, a Bluetooth reconnect message is shown and
        /// Manager.func is called, with no status polling.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (this.SkipEvent) { return true; }
            bool ret = true;
            var objSave = (ControllerConcrete)ControllerManager.GetControllerManager("IF")?.GetController("SAV", null);
            if (GetController("CONIF", null)?.Param._Param == "BT")
            {
                ret = SendCommandSendOnly();
                if (!ret)
                {
                    ShowConnectErrorMsg();
                    return ret;
                }
                if (objSave != null)
                {
                    objSave.SendCommandSendOnly(); 
                }

                ShowBluetoothReconnectMsg();
                Manager.func?.Invoke();
                return ret;
            }
            // The single-argument call binds to the inherited EventChange(string), not back to
            // this override, so it runs the full worker flow with this class's ReadExec.
            return EventChange(code);
        }

        /// <summary>
        /// Sends the command without '?' characters at either end and with no read command.
        /// Example: "X?" is sent as "X". The 100000 arguments are passed to EnQueue unchanged.
        /// </summary>
        public override bool SendCommandSendOnly()
        {
            string Send = Param.GetSendCommand();
            string Read = "";
            DevIoManager?.EnQueue(CreateCommandComponent(Send.Trim('?'), Read,false), 100000, 100000);
            return DevIoManager.result.result;
        }
        /// <summary>
        /// Same polling and 60-second limit as the base, but it succeeds when the status reads
        /// "NONE", meaning no pairing remains.
        /// </summary>
        public override bool ReadExec(string code)
        {
            bool ret = true;
            var timestart = DateTime.Now;
            var objbt_stat = GetController("BT_PAIR_STAT", null);
            //OK読み込み待ち
            while (true)
            {
                ret = objbt_stat.ReadCommand();

                if (!ret) { return ret; }

                if (objbt_stat.Param._Param =="NONE") { return true; }
                var tspan = DateTime.Now.ToFileTime() - timestart.ToFileTime();
                if (tspan / (10000 * 1000) >= 60) { break; }

                System.Threading.Thread.Sleep(1000);
            }
            Cancel();
            return false;
        }
    }

    /// <summary>
    /// Opens the TCP/IP settings dialog with this manager, channel and connect callback, and
    /// returns true whatever the dialog does.
    /// </summary>
    internal class ControllerButtonIFDetailed : ControllerButton
    {
        public ControllerButtonIFDetailed(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Control = (Button)control;
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("DHCP", null));
            Subscribe(GetController("IPADD1", null));
            Subscribe(GetController("IPADD2", null));
            Subscribe(GetController("IPADD3", null));
            Subscribe(GetController("IPADD4", null));
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            TCPIPForm form = new TCPIPForm(Properties.Resources.TCPIPSettings)
            {
                ManagerMain = Manager,
                Channel = Channel,
                funcConnectWindow = Manager.funcConnectWindow,
            };
            form.ShowDialog();
            return true;
        }
    }
    /// <summary>
    /// Same dialog as its base, but it subscribes to no other controllers, so changes elsewhere are
    /// not pushed to it.
    /// </summary>
    internal class ControllerButtonSTIP : ControllerButtonIFDetailed
    {
        public ControllerButtonSTIP(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Control = (Button)control;
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            TCPIPForm form = new TCPIPForm(Properties.Resources.TCPIPSettings)
            {
                ManagerMain = Manager,
                Channel = Channel,
                funcConnectWindow = Manager.funcConnectWindow,
            };
            form.ShowDialog();
            return true;
        }
    }
}
