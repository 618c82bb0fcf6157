/*
 * Port number text box for either the wired interface or WLAN. GetWLANMode reads the IF manager's
 * INFO_OPT and WLAN controllers. When that mode is not OFF, commands switch from :IF:PORT to
 * WLAN:PORT. Edits are sent, read back, then followed by the connect-window callback, all on a
 * background task under a processing dialog. Reload and disable run only if every step succeeded.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Component;
using ProcessingWindow;

namespace SettingWindow
{
    class ControllerTextBoxPortNum:ControllerTextBoxNum
    {
        public ControllerTextBoxPortNum(Control control, Channel ch = null) : base(control,ch)
        {
            Param = new ParamTCPIPPortNum(Channel);
            Limit = new LimitIFPortNumber();
        }

        public override bool EventSendCommand(string code)
        {
            // The task writes ret and it is read after ShowDialog returns, which happens only once
            // the task has closed the form.
            var ret = true;
            var form = GetProcessingForm();
            void func(string str, _DevIoManager.Result result)
            {
                form.Invoke(new System.Action(() =>
                {
                    SetParam(str, result);
                }));
            }

            Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommand(func);

                if (ret)
                {
                    ret = RequestRead(code, func);
                }

                if (ret)
                {
                    ret = (bool?)Manager.funcConnectWindow?.Invoke() ?? true;
                }
                form.Invoke(new System.Action(() =>
                {
                    if (ret)
                    {
                        RequestReload(code);
                    }

                    if (ret)
                    {
                        RequestDisable(code);
                    }

					form.Close();// only how to close the form from not main thread;
                }));
             
            });
            form.ShowDialog();
            return ret;
        }


        public override string GetReadCommand()
        {
            // The command text is reset on each call, so a mode change between calls takes effect.
            Param.QueryCommand = ":IF:PORT?";
            if (GetWLANMode() != "OFF")
            {
                Param.QueryCommand = "WLAN:PORT?";
            }

            return Param.GetQueryCommand();
        }

        public override string GetSendCommand()
        {
            Param.SendCommand = ":IF:PORT ";
            if (GetWLANMode() != "OFF")
            {
                Param.SendCommand = "WLAN:PORT ";
            }
            return Param.GetSendCommand();
        }

        public string GetWLANMode()
        {
            //まずoption確認
            var option = ((ControllerConcrete)(ControllerManager.GetControllerManager("IF")?.GetController("INFO_OPT")))?.Param?._Param;
            // Without WLAN in the option text the mode is OFF. Otherwise the WLAN controller's
            // value is returned as is, and OFF there also means wired.
            if(!option.Contains("WLAN"))
            {
                return "OFF";
            }

            //続いてwlan確認
            var control = ((ControllerConcrete)(ControllerManager.GetControllerManager("IF")?.GetController("WLAN")))?.Param?._Param;
            if (control != "OFF")
            {
                return control;
            }

            return "OFF";
        }


    }
}
