/*
 * Combo box controller for the external setting that sends a changed value from a background task
 * while a modal progress form blocks the UI thread. Subscribes passes the sampling, interval,
 * recording-time, ring, relay, backup and trigger-source controllers that depend on this value to
 * Subscribe. When the send succeeds and the value is "ON", the backup interval controller is set
 * to "OFF" and sent as well. The value is then read back, and dependent controllers are reloaded
 * and re-disabled on the UI thread before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Component;
using ProcessingWindow;

namespace SettingWindow
{
    class ControllerComboBoxDataExternal : ControllerCombo
    {
        public ControllerComboBoxDataExternal(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataExternal(Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("LABEL_ACLINEFILTER"));
            Subscribe(GetController("ACLINEFILTER"));
            Subscribe(GetController("LABEL_FASTESTINTERVAL")); //Interval
            Subscribe(GetController("LABEL_INTERVAL")); //Interval
            Subscribe(GetController("SAMP"));
            Subscribe(GetController("LABEL_SAMP"));
            Subscribe(GetController("LABEL_RECTIME"));
            Subscribe(GetController("LABEL_RECTIMELABEL"));
            Subscribe(GetController("LABEL_RINGTIME"));
            Subscribe(GetController("LABEL_RINGTIMELABEL"));
            Subscribe(GetController("BACKUPINTERVAL"));
            Subscribe(GetController("GROUP_BACKUP"));
            Subscribe(GetController("RELAYM"));
            Subscribe(GetController("RELAYC"));
            Subscribe(GetController("RELAYT"));
            Subscribe(GetController("LABEL_RELAYLIMIT"));
            Subscribe(GetController("LABEL_TIMECAPA")); //capatime
            Subscribe(GetController("LABEL_CAPATIME")); //capatime
            Subscribe(GetController("LABEL_RELAYCAPATIME")); //capatime
            Subscribe(GetController("LABEL_RELAYTIMECAPA")); //capatime
            Subscribe(GetController("LABEL_RELAYT")); //timecapa
            Subscribe(GetController("LABEL_RELAYC")); //timecapa
            Subscribe(GetController("LABEL_TIMECAPA")); //timecapa
            Subscribe(GetController("LABEL_CAPATIME")); //timecapa
            Subscribe(GetController("LABEL_RELAYCAPATIME")); //timecapa
            Subscribe(GetController("LABEL_RELAYTIMECAPA")); //timecapa

            // The TRIG manager may be absent, in which case the null-conditional passes null to
            // Subscribe instead of throwing.
            Subscribe(ControllerManager.GetControllerManager("TRIG")?.GetController("STARTSOURCE"));
            Subscribe(ControllerManager.GetControllerManager("TRIG")?.GetController("STOPSOURCE"));
        }

        override public bool EventSendCommand(string code)
        {
            bool ret = true;
            ProcessingFormBar form = GetProcessingForm();
            // Callback handed to the device commands; it is invoked from the worker task, so
            // SetParam is marshalled onto the form's UI thread through Invoke.
            var func = new Action<string, _DevIoManager.Result>((str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            });
            // The work runs off the UI thread because ShowDialog below blocks that thread until
            // form.Close runs in the final Invoke, so ret is fully set before it is returned.
            Task.Run(() =>
            {
                //Create
                WaitCreateForm(form);

                //send command
                ret = SendCommand(func);
                if (ret)
                {
                    //External変更時、強制的にClockがOFFのままかチェック
                    if (Param._Param == "ON")
                    {
                        // Setting this value to ON forces the backup interval back to OFF on the
                        // device, so backup is not left enabled alongside it.
                        ControllerConcrete c = GetController("BACKUPINTERVAL");
                        c.Param._Param = "OFF";
                        c.SendCommand();
                    }
                    ret = RequestRead(code, func);
                }
                //Finish
                form.Invoke(new Action(() =>
                {
                    //Reload
                    if (ret) { RequestReload(code); }

                    //Label
                    if (ret) { RequestDisable(code); }

                    // Closing the form ends ShowDialog and releases the UI thread.
                    form.Close();
                }));
            });
            form.ShowDialog();
            return ret;
        }
    }
}
