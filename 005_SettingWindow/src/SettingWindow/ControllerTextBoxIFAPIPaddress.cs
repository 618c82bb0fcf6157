/*
 * Controls a text box tied to the AP_IPADD1 to AP_IPADD4 codes and to the IPADD1 to IPADD4
 * controllers it subscribes. EventSendCommand sends the value on a worker task while a modal
 * progress form blocks the caller. Device replies reach SetParam only through form.Invoke, so UI
 * updates run on the form's thread. The form is closed as the last step, which ends ShowDialog so
 * the outcome can be returned.
 */
using Component;
using IO = _DevIoManager;
using ProcessingWindow;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SettingWindow
{
    public class ControllerTextBoxIFAPIPaddress : ControllerTextBoxIFIPaddress
    {
        public ControllerTextBoxIFAPIPaddress(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFIPadd(Channel);
            Limit = new LimitIFAddress();
            // SetAddressStruct runs after Param and Limit are in place and fills address with the
            // four codes this box works on.
            SetAddressStruct();
        }

        /// <summary>
        /// code群を作る
        /// </summary>
        public override void SetAddressStruct()
        {
            address = new string[] { "AP_IPADD1", "AP_IPADD2", "AP_IPADD3", "AP_IPADD4" };
        }

        /// <summary>
        /// コントローラーを無効化
        /// </summary>
        public override void Disable(string requester)
        {
            // The requester is not checked: every call turns the box off.
            Control.Enabled = false;
        }

        /// <summary>
        /// IPアドレスのcontrollerに被購読
        /// </summary>
        /// <param name="controlllist"></param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("IPADD1"));
            Subscribe(GetController("IPADD2"));
            Subscribe(GetController("IPADD3"));
            Subscribe(GetController("IPADD4"));
        }
        /// <summary>
        /// controllerに値送信
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public override bool EventSendCommand(string code)
        {
            bool ret = true;

            ProcessingFormBar form = GetProcessingForm();

            Action<string, IO.Result> func = (str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };

            Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommand(func);
                if (ret)
                {
                    // When funcConnectWindow is not set, the null result counts as success; only
                    // an explicit false skips the read.
                    bool? connected = (bool?)Manager.funcConnectWindow?.Invoke();
                    ret = connected ?? true;
                }
                if (ret)
                {
                    RequestRead(code);
                }
                form.Invoke(new Action(() =>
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
                }));
            });

            form.ShowDialog();

            // ShowDialog returns only after the task closes the form, so ret holds the combined
            // result of the send, the connection check and the read.
            return ret;
        }
    }
}
