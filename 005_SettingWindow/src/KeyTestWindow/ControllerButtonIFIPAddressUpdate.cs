/*
 * Buttons that re-read address settings from the device behind a modal progress bar. EventChange
 * starts a background task that waits for the bar, runs RequestRead, then the optional
 * connect-window callback, and finally reloads and re-evaluates enablement on the UI thread before
 * closing the bar. The button is enabled only while the DHCP controller reads "ON". The detailed
 * subclass keeps the same click path but subscribes to more controllers, including those of the
 * "IF" manager.
 */
using Component;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonIFIPAddressUpdate : ControllerButton
    {
        public ControllerButtonIFIPAddressUpdate(Control control, Channel ch = null) : base(control, ch)
        {
            // The cast throws InvalidCastException when the control is not a Button, so these
            // controllers only fit button controls.
            this.Control = (Button)control;
        }

        /// <summary>
        /// Registers the DHCP status and the four address octet controllers as subscribers; the
        /// controlllist argument is not consulted.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("DHCP_STAT"));
            Subscribe(GetController("IPADD1"));
            Subscribe(GetController("IPADD2"));
            Subscribe(GetController("IPADD3"));
            Subscribe(GetController("IPADD4"));
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            ProcessingFormBar form = new ProcessingFormBar(Properties.Resources.Msg_Reading, false);

            bool ret = true;
            // The callback is handed to RequestRead on the worker task, so SetParam is marshalled
            // onto the progress form's UI thread through Invoke.
            Action<string, _DevIoManager.Result> func = (res, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(res, result);
                }));
            };

            Task.Run(() =>
            {
                // Waits for the form to exist before any Invoke on it, since Invoke needs the
                // form's window handle.
                WaitCreateForm(form);

                //Read
                if (ret)
                {
                    ret = RequestRead(code, func);
                }

                //Send
                if (ret)
                {
                    // A missing callback counts as success: the null result casts to bool? and
                    // coalesces to true, while a registered callback returning false skips the
                    // reload and disable.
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
                    form.Dispose();
                }));
            });

            // Blocks the UI thread in a modal loop until the task's Invoke closes the form, so ret
            // holds the task's final value when it is returned.
            form.ShowDialog();

            return ret;
        }
        public override void Disable(string str)
        {
            var ctrl = GetController("DHCP");
            var dhcp = ctrl?.Param._Param;

            // Only the exact value "ON" enables the button; "OFF", any other text, or a missing
            // DHCP controller (null) disables it.
            if (dhcp == "ON")
            {
                this.Control.Enabled = true;
            }
            else
            {
                this.Control.Enabled = false;
            }
        }

        public override void DisableRecord()
        {
            // When the manager is unregistered the current Enabled state is left as it is; in
            // every other state the button is disabled.
            if (Manager.Stat == Component.Stat.Unregist)
            {
                return;
            }

            this.Control.Enabled = false;
        }
    }

    class ControllerButtonIFIPAddressUpdateDetailed : ControllerButtonIFIPAddressUpdate
    {
        public ControllerButtonIFIPAddressUpdateDetailed(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = (Button)control;
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Subscribes the "IF" manager's controllers as well as this window's own; a missing
            // manager or a result that is not a ControllerConcrete passes null to Subscribe.
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("DHCP_STAT") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD1") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD2") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD3") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD4") as ControllerConcrete);
            Subscribe(GetController("DHCP_STAT"));
            Subscribe(GetController("IPADD1"));
            Subscribe(GetController("IPADD2"));
            Subscribe(GetController("IPADD3"));
            Subscribe(GetController("IPADD4"));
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
        }
    }
}
