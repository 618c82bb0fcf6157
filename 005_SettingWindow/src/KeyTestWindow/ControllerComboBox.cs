/*
 * Combo-box controllers for interface settings. Each one picks a parameter object for its channel
 * in its constructor. The DHCP controller subscribes dependent controllers and runs a send,
 * read-back and connect check on a worker task while a processing form is shown modally. Before
 * every read it rebuilds its parameter, choosing a WLAN or plain variant from the "IF" manager's
 * INFO_OPT and WLAN controllers. The TCPIP variant reuses that flow with a fixed code and more
 * subscriptions, and the USB ID controller blocks re-entrant change events.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// Differs from its base only in using ParamIFEncryption as its parameter.
    /// </summary>
    class ControllerComboBoxEncryption : ControllerCombo
    {
        public ControllerComboBoxEncryption(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamIFEncryption(this.Channel);
        }
    }

    class ControllerComboBoxIFDhcp : ControllerCombo
    {
        public ControllerComboBoxIFDhcp(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamIFDhcp(this.Channel);
        }
        /// <summary>
        /// The passed list is not used; each target is looked up by name through GetController.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("LABEL_IPADD"));
            Subscribe(GetController("IPADD1"));
            Subscribe(GetController("IPADD2"));
            Subscribe(GetController("IPADD3"));
            Subscribe(GetController("IPADD4"));
            Subscribe(GetController("UPDATE"));
            Subscribe(GetController("DHCP_STAT"));
        }
        /// <summary>
        /// Ignores requester and func, so every read goes through ReadCommand and rebuilds the
        /// parameter first.
        /// </summary>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

        /// <summary>
        /// Each step on the worker task runs only if the previous one returned true, and ret holds
        /// the last result when ShowDialog returns.
        /// </summary>
        public override bool EventSendCommand(string code)
        {
            //Send & Recv & Update parameteer
            bool ret = true;
            var form = GetProcessingForm();

            // SetParam is reached from the worker task, so the callback marshals it onto the
            // form's thread.
            Action<string, _DevIoManager.Result> func = (str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };

            Task.Run(() =>
            {
                // Waits for the form to exist before any Invoke is made on it.
                WaitCreateForm(form);

                //Send
                ret = SendCommand(func);

                if (ret)
                {
                    ret = RequestRead(code, func);
                }

                //Send
                if (ret)
                {
                    // When funcConnectWindow is not set, this step counts as success.
                    ret = (bool?)Manager.funcConnectWindow?.Invoke() ?? true;
                }

                //Update parameter
                form.Invoke(new Action(() =>
                {
                    if (ret)
                    {
                        RequestReload(code);
                    }

                    //Disable
                    if (ret)
                    {
                        RequestDisable(code);

                    }

                    form.Close();
                }));
            });

            form.ShowDialog();

            return ret;
        }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            // Rebuilds first so the read uses the variant that matches the current WLAN state.
            ReCreateParam();
            return base.ReadCommand(func);            
        }

        /// <summary>
        /// Wraps the current Param in a new DHCP parameter. The plain IF variant is used when
        /// INFO_OPT lacks "WLAN" or the WLAN controller reads "OFF", otherwise the WLAN variant.
        /// For example, INFO_OPT containing "WLAN" with WLAN "ON" gives ParamWLANDhcp.
        /// </summary>
        public virtual void ReCreateParam()
        {
            var info_opt = (ControllerManager.GetControllerManager("IF")?.GetController("INFO_OPT") as ControllerConcrete)?.Param._Param;
            if (!info_opt.Contains("WLAN"))
            {
                this.Param = new ParamIFDhcp(this.Param);
            }
            else
            {
                var ctrl = (ControllerManager.GetControllerManager("IF")?.GetController("WLAN") as ControllerConcrete);
                string wlan = ctrl.Param._Param;
                if(wlan == "OFF")
                {
                    this.Param = new ParamIFDhcp(this.Param);
                }
                else
                {
                    this.Param = new ParamWLANDhcp(this.Param);
                }
            }
        }
    }

    class ControllerComboBoxIFDhcpTCPIP : ControllerComboBoxIFDhcp
    {
        public ControllerComboBoxIFDhcpTCPIP(Control control, Channel ch = null) : base(control, ch)
        {

        }
        /// <summary>
        /// Subscribes its own address, subnet, gateway, DNS and label controllers, and also the
        /// DHCP-related controllers of the "IF" manager, so a change here reaches both sets.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("DHCP_STAT"));
            Subscribe(GetController("IPADD1"));
            Subscribe(GetController("IPADD2"));
            Subscribe(GetController("IPADD3"));
            Subscribe(GetController("IPADD4"));
            Subscribe(GetController("UPDATE"));
            Subscribe(GetController("SUBNET1"));
            Subscribe(GetController("SUBNET2"));
            Subscribe(GetController("SUBNET3"));
            Subscribe(GetController("SUBNET4"));
            Subscribe(GetController("GATEWAY1"));
            Subscribe(GetController("GATEWAY2"));
            Subscribe(GetController("GATEWAY3"));
            Subscribe(GetController("GATEWAY4"));
            Subscribe(GetController("DNS1"));
            Subscribe(GetController("DNS2"));
            Subscribe(GetController("DNS3"));
            Subscribe(GetController("DNS4"));
            Subscribe(GetController("LABEL_IPADD"));
            Subscribe(GetController("LABEL_SUBNET"));
            Subscribe(GetController("LABEL_GATEWAY"));
            Subscribe(GetController("LABEL_DNS"));

            // These entries come from the "IF" manager rather than from GetController.
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("DHCP") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("DHCP_STAT") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD1") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD2") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD3") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD4") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("UPDATE") as ControllerConcrete);

        }
        public override bool EventSendCommand(string code)
        {
            // The incoming code is replaced with "TCPIP_DHCP", so reload and disable use that
            // code.
            return base.EventSendCommand("TCPIP_DHCP");
        }

    }
    class ControllerComboBoxIFUSBID : ControllerCombo
    {
        public ControllerComboBoxIFUSBID(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamIFUSBID(this.Channel);
        }

        /// <summary>
        /// While a change is being handled, SkipEvent makes nested change events return true at
        /// once; it is cleared before returning.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }

            SkipEvent = true;

            //Interface
            //If cobobox value, update parameter
            if (str != "")
            {
                this.Param.UpdateParamValue(str);
            }
            //If button event, set up parameter
            else
            {
                UpdateParam();
            }
            //Send & Recv & Update parameteer

            bool ret = EventSendCommand(code);
            if (ret)
            {
                ShowMsgSameInterFace();
            }

            // 排他終了
            SkipEvent = false;
            return ret;
        }

        /// <summary>
        /// Acts only when the CONIF controller's value is "USB". It sends SAV without waiting for a
        /// reply, shows the USB reconnect message, then invokes Manager.func if it is set.
        /// </summary>
        public void ShowMsgSameInterFace()
        {
            if (GetController("CONIF").Param._Param != "USB")
            {
                return;
            }

            GetController("SAV")?.SendCommandSendOnly();
            ShowUSBReturnConnectWindowMsg();
            Manager.func?.Invoke();
        }
    }
}
