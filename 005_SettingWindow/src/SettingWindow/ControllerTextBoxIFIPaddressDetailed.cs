/*
 * Handles the detailed window's address boxes using the base class's checks and send flow. Its
 * mode checks and subscriptions point at the controllers of the IF manager instead of this
 * controller's own lookups. Sending adds a read-back before the connect-window check, so the shown
 * values reflect the device before reload and disable run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerTextBoxIFIPaddressDetailed : ControllerTextBoxIFIPaddress
    {
        public ControllerTextBoxIFIPaddressDetailed(Control control, Channel ch = null) : base(control, ch)
        {
            // The base constructor has already run these steps; they run again here with this
            // instance's channel.
            Param = new ParamIFIPadd(this.Channel);
            Limit = new LimitIFAddress();
            SetAddressStruct();
        }
        /// <summary>
        /// Subscribes the four part controllers of the IF manager; a missing manager passes null to
        /// Subscribe.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD1") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD2") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD3") as ControllerConcrete);
            Subscribe(ControllerManager.GetControllerManager("IF")?.GetController("IPADD4") as ControllerConcrete);
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The same checks as the base: skip while the first part is suppressed, flag the first
            // non-numeric part, then apply limits, showing a message only when moving from no
            // error to error.
            if (GetController(address[0]).SkipEvent) { return true; }

            var beforechange = CheckControlErrorOccured();

            foreach (var add in address)
            {
                if (!((TextBoxNum)GetController(add).Control).CheckNum())
                {
                    GetController(add).SetError(true);
                    if (!beforechange)
                    {
                        ShowInvalidParameterMsg();
                    }
                    return false;
                }
            }

            CompareLimit();

            if (CheckControlErrorOccured())
            {
                if (!beforechange)
                {
                    ShowOutRangeMsg();
                }
                return false;
            }

            UpdateParam();
            var ret = EventSendCommand(code);
            return ret;
        }
        public override bool EventSendCommand(string code)
        {
            var ret = true;
            var form = GetProcessingForm();
            Action<string, _DevIoManager.Result> func = delegate (string str, _DevIoManager.Result result)
            {
                form.Invoke((Action)delegate ()
                {
                    SetParam(str, result);
                });
            };

            System.Threading.Tasks.Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommand(func);
                if (ret)
                {
                    // After a successful send, RequestRead runs before funcConnectWindow, and any
                    // failure skips the later steps.
                    ret = RequestRead(code);
                }
                if (ret)
                {
                    ret = (bool?)Manager.funcConnectWindow?.Invoke() ?? true;
                }
                form.Invoke((Action)delegate ()
                {
                    if (ret)
                    {
                        RequestReload(code);
                    }
                    if (ret)
                    {
                        RequestDisable(code);
                    }
                    form.Close();
                });
            });

            form.ShowDialog();

            return ret;
        }
        /// <summary>
        /// The callback argument is ignored; replies go to SetParam directly on the reading thread.
        /// </summary>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            Action<string, _DevIoManager.Result> act = delegate (string str, _DevIoManager.Result result)
            {
                SetParam(str, result);
            };

            var ret = ReadCommand(act);
            return ret;
        }
        /// <summary>
        /// INFO_OPT and WLAN come from the IF manager rather than from this controller's own
        /// lookup, so the command choice follows that manager's settings.
        /// </summary>
        public override string GetWLANMode()
        {
            if (ControllerManager.GetControllerManager("IF").GetController("INFO_OPT").Param._Param.Contains("WLAN") == false)
            {
                return "OFF";
            }
            return ControllerManager.GetControllerManager("IF").GetController("WLAN").Param._Param;
        }
    }
}
