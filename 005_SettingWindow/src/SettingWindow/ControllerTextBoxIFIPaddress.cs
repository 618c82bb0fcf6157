/*
 * Handles an address split over four numeric text boxes, whose controller names are held in
 * address, and keeps one ParamIFIPadd whose list mirrors each part. EventChange checks every part,
 * applies the LimitIFAddress checks, gathers the values through UpdateParam and sends them from a
 * background task behind a modal processing form. SetParam splits comma-separated replies and
 * passes the parts back out to the part controllers. GetWLANMode chooses the command text: the
 * interface command when INFO_OPT lacks WLAN, and the WLAN command otherwise.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerTextBoxIFIPaddress : ControllerTextBoxNum
    {
        /// <summary>
        /// Controller names of the four parts, in order; index i pairs with Param.list[i] and with
        /// the i-th comma-separated field of a reply.
        /// </summary>
        public string[] address
        {
            get;
            set;
        }
        public ControllerTextBoxIFIPaddress(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFIPadd(this.Channel);
            Limit = new LimitIFAddress();

            SetAddressStruct();
        }
        /// <summary>
        /// Called from the constructor, so an override changes which controllers the parts map to
        /// before any other method runs.
        /// </summary>
        public virtual void SetAddressStruct()
        {
            address = new string[] { "IPADD1", "IPADD2", "IPADD3", "IPADD4" };
        }

        public override bool Init()
        {
            // SkipEvent is set on the first part's controller, because EventChange checks that
            // flag to ignore the Text assignment made here.
            var con = GetController(address[0]);
            SetError(false);
            con.SkipEvent = true;
            Control.Text = Param._Param;
            con.SkipEvent = false;
            Disable("");
            return true;
        }
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
            }
            else
            {
                var param = Param as ParamIFIPadd;
                // Field i of the reply goes to controller address[i] and to list[i]. Example: a
                // reply "a,b,c,d" puts a into IPADD1 and d into IPADD4.
                var add = str.Split(',');

                Action<int> func = (count) =>
                {
                    GetController(address[count]).Param._Param = add[count];
                    param.list[count]._Param = add[count];
                };

                Enumerable.Range(0, add.Length).ToList().ForEach(x => func(x));
            }
        }
        /// <summary>
        /// The box is enabled only while DHCP is OFF; ON, any other value, or a missing DHCP
        /// controller disables it.
        /// </summary>
        public override void Disable(string requester)
        {
            string str = GetController("DHCP")?.Param._Param;
            if(str == "OFF")
            {
                Control.Enabled = true;
            }
            else
            {
                Control.Enabled = false;
            }
        }
        public override void UpdateParam()
        {
            var param = Param as ParamIFIPadd;
            // Index 0 comes from this control's own text through _Param; the loop below starts at
            // 1, so only parts 2 to 4 refresh their controllers and copy into list.
            param._Param = Control.Text;

            Action<int> func = (count) =>
            {
                var controller = GetController(address[count]);
                controller.UpdateParam();
                param.list[count]._Param = controller.Param._Param;
            };

            Enumerable.Range(1, address.Length-1).ToList().ForEach(x => func(x));
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (GetController(address[0]).SkipEvent) { return true; }

            // Records whether an error was already shown, so a message appears only when the parts
            // go from no error to error, not again on each later edit.
            var beforechange = CheckControlErrorOccured();

            foreach (var add in address)
            {
                // The first part that fails CheckNum is flagged and stops the check, so the later
                // parts are not examined.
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

            // Each part is then checked against its limit, and the isError flags are read again
            // just below.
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
            // The reply callback is passed to the UI thread, because SendCommand calls it from the
            // task.
            Action<string, _DevIoManager.Result> func = delegate (string str, _DevIoManager.Result result)
            {
                form.Invoke((Action)delegate ()
                {
                    SetParam(str, result);
                });
            };

            System.Threading.Tasks.Task.Run(() =>
            {
                // The task waits for the form to exist so that form.Invoke has a window to use.
                WaitCreateForm(form);
                ret = SendCommand(func);
                if (ret)
                {
                    // After a successful send, the manager's funcConnectWindow decides the result;
                    // if none is set, the result counts as success.
                    ret = (bool?)Manager.funcConnectWindow?.Invoke() ?? true;
                }

                // Reload and disable run on the UI thread only on success; closing the form
                // releases ShowDialog, so ret is final when it is returned.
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
        
        public override bool CompareLimit()
        {

            Action<string> func = (str) =>
            {
                var con = (TextBoxNum)GetController(str).Control;
                GetController(str).CompareLimit(con.Text);
            };

            address.ToList().ForEach(x => func(x));

            // Always returns true; callers learn about failures through CheckControlErrorOccured.
            return true;
        }
        /// <summary>
        /// True as soon as any part controller has its isError flag set.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            foreach (var add in address)
            {
                if (GetController(add).isError)
                {
                    return true;
                }
            }
            return false;
        }
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            // The passed callback is ignored; the reply goes straight to SetParam on the calling
            // thread, without Invoke.
            Action<string, _DevIoManager.Result> act = delegate (string str, _DevIoManager.Result result)
            {
                SetParam(str, result);
            };

            var ret = ReadCommand(act);
            return ret;
        }
        public override string GetReadCommand()
        {
            // Example: INFO_OPT without WLAN gives ":IF:IP?", while INFO_OPT containing WLAN with
            // WLAN holding AP gives "WLAN:IP?".
            Param.QueryCommand = ":IF:IP?";
            if (GetWLANMode() != "OFF")
            {
                Param.QueryCommand = "WLAN:IP?";
            }
            return Param.GetQueryCommand();
        }
        public override string GetSendCommand()
        {
            Param.SendCommand = ":IF:IP ";
            if(GetWLANMode() != "OFF")
            {
                Param.SendCommand = "WLAN:IP ";
            }
            return Param.GetSendCommand();
        }
        /// <summary>
        /// Returns OFF when INFO_OPT lacks WLAN, and otherwise the WLAN controller's own value,
        /// which could itself be OFF and would then select the interface commands.
        /// </summary>
        public virtual string GetWLANMode()
        {
            if(GetController("INFO_OPT").Param._Param.Contains("WLAN") == false)
            {
                return "OFF";
            }
            return GetController("WLAN").Param._Param;
        }
    }
}
