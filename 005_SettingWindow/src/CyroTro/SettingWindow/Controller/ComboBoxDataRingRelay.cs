/*
 * Lets the user pick ring or relay mode for data recording and pushes the choice to the device.
 * SetParam parses the device reply, which is either a bare key or a key followed by the ring point
 * count after a comma, and copies that count into both this param and the RING controller.
 * EventSendCommand sends the command on a background task behind a modal processing form. In ring
 * mode it also turns the backup interval off, then re-reads the value, and finally asks the
 * dependent controllers to reload and re-evaluate their enabled state on the UI thread.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxDataRingRelay : ControllerCombo
    {
        public ControllerComboBoxDataRingRelay(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRingRelay(Channel);
        }
        /// <summary>
        /// Registers the ring, relay, backup and time/capacity label controllers through Subscribe,
        /// keyed by their names in this controller's manager.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("RING"));
            Subscribe(GetController("RELAYM"));
            Subscribe(GetController("RELAYC"));
            Subscribe(GetController("RELAYT"));
            Subscribe(GetController("RINGLIMIT"));
            Subscribe(GetController("LABEL_RING"));

            Subscribe(GetController("LABEL_RELAYM"));
            Subscribe(GetController("LABEL_RELAYT"));
            Subscribe(GetController("LABEL_RELAYC"));
            Subscribe(GetController("LABEL_RELAYCUNIT"));

            Subscribe(GetController("LABEL_RELAYLIMIT"));

            Subscribe(GetController("LABEL_RINGTIME"));
            Subscribe(GetController("LABEL_RINGTIMELABEL"));
            Subscribe(GetController("BACKUPINTERVAL"));
            Subscribe(GetController("GROUP_BACKUP"));
            Subscribe(GetController("LABEL_TIMECAPA"));
            Subscribe(GetController("LABEL_CAPATIME"));

            Subscribe(GetController("LABEL_RELAYCAPATIME"));
            Subscribe(GetController("LABEL_RELAYTIMECAPA"));
        }
        /// <summary>
        /// A failed transfer only shows the connection error and leaves Param untouched.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            //失敗したとき
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            // A reply such as "RING,2000" is split at the first comma into the key "RING" and the
            // ring point count "2000".
            var index = str.IndexOf(",");
            //値がRINGの単品で帰った
            if (index == -1)
            {
                Param.UpdateParamKey(str);
                // On a value mismatch the key has already been stored, so Init redraws the control
                // from it after the error is flagged.
                if (result?.value_ismatch == false)
                {
                    ShowCheckConnectionMsg();
                    SetError(true);
                    Init();
                    return;
                }
                return;
            }
            //リングのポイント数が一緒に帰った
            Param.UpdateParamKey(str.Substring(0, index));
            // Everything after the first comma goes to both the combo's own paramRingPoint and the
            // RING text box's param, so the two stay equal.
            var ringStr = str.Substring(index + 1);
            ((ParamDataRingRelay)Param).paramRingPoint._Param = ringStr;
            GetController("RING").Param._Param =  ringStr;
            // In the comma case the mismatch check runs after the key and ring point count are
            // stored.
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                return;
            }
        }

        /// <summary>
        /// An empty RING text box puts "1000" into both the ring point param and the RING param.
        /// Otherwise the RING param value stays as it is and is copied into paramRingPoint.
        /// </summary>
        public override void UpdateParam()
        {
            Param.UpdateParamValue(this.Control.Text);
            var ringPoint = (TextBox)GetController("RING").Control;
            ((ParamDataRingRelay)Param).paramRingPoint._Param = ringPoint.Text == "" ? "1000" : GetController("RING").Param._Param;
            GetController("RING").Param._Param = ringPoint.Text == "" ? "1000" : GetController("RING").Param._Param;

        }

        public override bool EventSendCommand(string code)
        {
            bool ret = true;
            ProcessingWindow.ProcessingFormBar form = this.GetProcessingForm();
            // Device callbacks arrive on the background task, so SetParam is marshalled onto the
            // processing form's thread with Invoke.
            Action<string, _DevIoManager.Result> func = (str,result) => {
                form.Invoke(new Action(() => {
                    SetParam(str,result);
                }));
            };
            Task.Run(() =>
            {
                // Runs before anything Invokes on the form, which needs the form created first.
                WaitCreateForm(form);
                ret = SendCommand(func);
                //リングならバックアップインターバルをOFFにする
                if (ret && Param._Param == "RING")
                {
                    var ctl = GetController("BACKUPINTERVAL");
                    Action<string,_DevIoManager.Result> ringCommFunc = (str,result) => {
                        form.Invoke(new Action(() => {
                            ctl.SetParam(str, result);
                        }));
                    };
                    ctl.Param._Param = "OFF";
                    ret = ctl.SendCommand(ringCommFunc);
                }
                // The read-back happens only if every earlier send succeeded. Its reply flows
                // through the same func, so SetParam sees it.
                if (ret)
                {
                    //ここで再度リード
                    ret = RequestRead(code, func);
                }

                // Reload and disable requests touch other controls, so they run on the form's
                // thread. Close runs last, which ends the ShowDialog below.
                form.Invoke(new Action(() => {
                    //ここで再度リロード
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

            // ShowDialog blocks until the task's final Invoke closes the form, so ret is read only
            // after the task has set it.
            form.ShowDialog();
            return ret;
        }
    }
}
