/*
 * Subnet-mask text boxes for the wired/WLAN interface and for access-point settings. The sent and
 * queried commands switch between the interface and WLAN forms according to the WLAN mode read
 * from the IF manager. Sending runs on a worker behind a progress form, and each reply is routed
 * back to SetParam on the UI thread. The "2" variants only mirror their text into a label
 * parameter and skip all device traffic.
 */
using Component;
using ProcessingWindow;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerTextBoxTCPIPSubnet : ControllerTextBoxIFIPaddress
    {
        public ControllerTextBoxTCPIPSubnet(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Param = new ParamSubnet(this.Channel);
            SetAddressStruct();
        }

        /// <summary>
        /// The four octet controller codes used by the base address text box.
        /// </summary>
        public override void SetAddressStruct()
        {
            address = new string[] { "SUBNET1", "SUBNET2", "SUBNET3", "SUBNET4" };
        }

        /// <summary>
        /// The callback marshals every device reply into SetParam on the UI thread. The worker
        /// waits for the form, sends, and on success reloads and re-evaluates dependents before
        /// closing the form, which ends the blocking ShowDialog. Exceptions become a false result.
        /// </summary>
        public override bool EventSendCommand(string code)
        {
            var ret = true;
            var form = GetProcessingForm();
            Action<string, _DevIoManager.Result> func = (str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    WaitCreateForm(form);
                    ret = SendCommand(func);
                }
                catch (Exception)
                {
                    ret = false;
                }
                form.Invoke(new Action(() =>
                {
                    if (ret) RequestReload(code);
                    if (ret) RequestDisable(code);
                    form.Close();
                }));
            });
            form.ShowDialog();

            return ret;
        }

        /// <summary>
        /// The query is reset to the interface form on every call, so a switch back from WLAN is
        /// honored; any WLAN mode other than "OFF" selects "WLAN:SUBN?".
        /// </summary>
        public override string GetReadCommand()
        {
            this.Param.QueryCommand = ":IF:SUBN?";
            if (this.GetWLANMode() != "OFF")
            {
                this.Param.QueryCommand = "WLAN:SUBN?";
            }
            return this.Param.GetQueryCommand();
        }

        /// <summary>
        /// Same selection as the read command, applied to the send prefix.
        /// </summary>
        public override string GetSendCommand()
        {
            this.Param.SendCommand = ":IF:SUBN ";
            if (this.GetWLANMode() != "OFF")
            {
                this.Param.SendCommand = "WLAN:SUBN ";
            }
            return this.Param.GetSendCommand();
        }

        /// <summary>
        /// Returns "OFF" when INFO_OPT does not contain "WLAN"; otherwise returns the WLAN
        /// controller's current value. The IF manager and both controllers must exist, since the
        /// lookups are dereferenced.
        /// </summary>
        public override string GetWLANMode()
        {
            if (!(ControllerManager.GetControllerManager("IF")?.GetController("INFO_OPT")).Param._Param.Contains("WLAN"))
            {
                return "OFF";
            }
            return (ControllerManager.GetControllerManager("IF")?.GetController("WLAN")).Param._Param;
        }
    }

    /// <summary>
    /// Label-only copy: UpdateParam copies the text box, device replies are ignored, and Read,
    /// SendCommand and ReadCommand succeed without any device traffic.
    /// </summary>
    public class ControllerTextBoxTCPIPSubnet2 : ControllerTextBoxTCPIPSubnet
    {
        public ControllerTextBoxTCPIPSubnet2(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            //NOP
        }

        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }

        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }
    }

    /// <summary>
    /// Access-point subnet, using the AP octet codes and its own parameter.
    /// </summary>
    public class ControllerTextBoxAPIPSubnet : ControllerTextBoxTCPIPSubnet
    {
        public ControllerTextBoxAPIPSubnet(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamAPSubnet(this.Channel);
            SetAddressStruct();
        }

        /// <summary>
        /// Virtual dispatch in the base constructor already runs this override; the derived
        /// constructor's call sets the same codes again.
        /// </summary>
        public override void SetAddressStruct()
        {
            address = new string[] { "AP_SUBNET1", "AP_SUBNET2", "AP_SUBNET3", "AP_SUBNET4" };
        }

        /// <summary>
        /// Always disabled regardless of requester, so the value is display-only.
        /// </summary>
        public override void Disable(string requester)
        {
            Control.Enabled = false;
        }
    }

    /// <summary>
    /// Label-only copy of the access-point subnet; it mirrors the text box and performs no device
    /// reads or sends.
    /// </summary>
    public class ControllerTextBoxAPIPSubnet2 : ControllerTextBoxAPIPSubnet
    {
        public ControllerTextBoxAPIPSubnet2(Control control, Channel ch = null)
            : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            //NOP
        }

        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }

        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }
    }
}
