/*
 * Runs a device-wide initialization from a button press. After the user confirms, a background
 * task sends the AMP save command and an EXEC command, then requests a read-back, while a modal
 * progress bar holds the UI. When the user returns to the dialog, dependent controllers are
 * reloaded and disabled and a completion message is shown. Subscribes collects those dependents
 * from the AMP, DATA, TRIG and OTHER controller managers, including per-channel AMP controllers.
 * Param._Param holds "EXEC" only while the command runs and is reset to an empty string on every
 * path after the dialog closes.
 */
using Component;
using ComponentCommand;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using _DevIoManager;
using ProcessingWindow;

namespace SettingWindow
{
    class ControllerButtonOtherInit : ControllerButton
    {
        public ControllerButtonOtherInit(Control control, Channel ch = null) : base(control, ch)
        {
            // The cast stores the control as a Button, so passing any other control type throws
            // InvalidCastException here.
            Control = (Button)control;
            Param = new ParamOtherInit(Channel);
        }

        /// <summary>
        /// The controlllist argument is ignored; every dependent is looked up through
        /// ControllerManager, one group per manager, and SetSubscribesIF adds none.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            SetSubscribesAmp();
            SetSubscribesData();
            SetSubscribesTrigger();
            SetSubscribesIF();
            SetSubscribesOther();
        }

        public void SetSubscribesAmp()
        {
            // Runs once per zero-based count and builds the channel name from count + 1, so count
            // 0 subscribes the controllers for "CH1".
            Action<int> func = delegate (int count)
            {
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.ANNOT, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.INPUT, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.SENSOR, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.RANGE, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.FILTER, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.EU, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.CALC_FUNC, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.CALC_UNIT, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.UNIT, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.EUSET, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.SPAN, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.SPAN_PARAM, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.EUSET_PARAM, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.OTHER, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.CALC_FUNC, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.AZERO_LEVEL, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.CALC_OPE, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.OTHER_PARAM, new Channel($"CH{count + 1}")));
            };
            // Covers counts 0 to Manager.Ch - 1; with Manager.Ch of 8 this subscribes CH1 through
            // CH8, with 0 it subscribes none, and a negative value makes Enumerable.Range throw
            // ArgumentOutOfRangeException.
            Enumerable.Range(0, Manager.Ch).ToList().ForEach((int x) => func(x));

            Action<int> funcPul = delegate (int count)
            {
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.PULSE_INPUT_PARAM, new PulseChannel($"Pulse{count + 1}")));
            };
            // Pulse channels are fixed at four, Pulse1 through Pulse4, whatever the value of
            // Manager.Ch.
            Enumerable.Range(0, 4).ToList().ForEach((int x) => funcPul(x));

            // Filter, range and channel-select controllers are fetched without a channel argument,
            // once for all channels.
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.FILTER_INPUT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.FILTER_SENSOR));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.FILTER_RANGE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.FILTER_FILT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.FILTER_EU));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.ALL_RANGE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.CHSELECT));
        }

        /// <summary>
        /// Subscribes the DATA manager's controllers, including its label and backup-group
        /// controllers, with no per-channel lookups.
        /// </summary>
        public void SetSubscribesData()
        {
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.SAMP));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.EXT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.FORMAT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.NAME));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.FILECD));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.CAPT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.ACLINEFILTER));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_CAPACITY));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.RECORD));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RECTIME));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.RINGRELAY));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.RING));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RINGTIME));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.RELAYM));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.RELAYC));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.RELAYT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.RECFILE_PARAM));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.BACKUPINTERVAL));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.BACKUPDEST));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.BACKUPFOLDER));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_SAMP));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_ACLINEFILTER));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RECTIMELABEL));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_FASTESTINTERVAL));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_INTERVAL));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RING));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RINGTIMELABEL));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RELAYM));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RELAYT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RELAYC));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.LABEL_RELAYCUNIT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.DATA)?.GetController(ControllerID.GROUP_BACKUP));
        }

        /// <summary>
        /// Start and stop trigger controllers are subscribed as parallel sets: source, combination,
        /// level, alarm, date, weekday and time for each, followed by the repeat, alarm and burn
        /// controllers.
        /// </summary>
        public void SetSubscribesTrigger()
        {
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTSOURCE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTCOMB));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTLEVEL));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTALAR));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTDATE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTDATE_TIME));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK_SUN));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK_MON));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK_TUE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK_WEN));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK_THU));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK_FRI));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK_SAT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTWEEK_TIME));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STARTTIME));

            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPSOURCE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPCOMB));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPLEVEL));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPALAR));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPDATE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPDATE_TIME));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK_SUN));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK_MON));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK_TUE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK_WEN));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK_THU));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK_FRI));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK_SAT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPWEEK_TIME));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.STOPTIME));

            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.REPEAT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.LABEL_REPEAT));

            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.ALMCOMB));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.ALMHLD));

            Subscribe(ControllerManager.GetControllerManager(ControllerID.TRIG)?.GetController(ControllerID.BURN));
        }

        /// <summary>
        /// Adds no subscriptions.
        /// </summary>
        public void SetSubscribesIF()
        {
        }

        /// <summary>
        /// BURN is fetched here from the OTHER manager as well as from the TRIG manager in
        /// SetSubscribesTrigger.
        /// </summary>
        public void SetSubscribesOther()
        {
            Subscribe(ControllerManager.GetControllerManager(ControllerID.OTHER)?.GetController(ControllerID.BUZZER));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.OTHER)?.GetController(ControllerID.POW));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.OTHER)?.GetController(ControllerID.TEMP));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.OTHER)?.GetController(ControllerID.TUNIT));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.OTHER)?.GetController(ControllerID.BURN));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.OTHER)?.GetController(ControllerID.ACC));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.OTHER)?.GetController(ControllerID.CHECKSUM));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.OTHER)?.GetController(ControllerID.DEMO));
        }

        /// <summary>
        /// Returns true when the user declines or the initialization succeeds, and false when the
        /// send or the read-back fails.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // Button2 makes No the default answer, so pressing Enter cancels the initialization.
            if (MessageBox.Show(Properties.Resources.Msg_CheckInit
                            , ""
                            , MessageBoxButtons.YesNo
                            , MessageBoxIcon.Question
                            , MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                // Declining counts as handled: nothing is sent and Param is left unchanged.
                return true;
            }

            // The using block disposes the form when the method returns; the background task also
            // closes and disposes it from the UI thread.
            using (ProcessingFormBar form = new ProcessingFormBar(Properties.Resources.Msg_Initialize, false))
            {
                // The task writes ret on a worker thread, and it is read only after ShowDialog
                // returns. That happens once the task has closed the form, so the value is final
                // by then.
                var ret = true;
                // Param holds EXEC while the commands are built and sent, and is set back to an
                // empty string on each return path below.
                Param._Param = "EXEC";

                Task.Run(() =>
                {
                    // The AMP SAV controller is sent in send-only mode before the init command; if
                    // the manager or controller is null, the ?. operators skip the call.
                    ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.SAV)?.SendCommandSendOnly();
                    ret = SendCommand();

                    // Runs before form.Invoke below, because Invoke on a control whose window
                    // handle has not been created yet throws InvalidOperationException.
                    WaitCreateForm(form);

                    // Because &= is used, the read-back still runs after a failed send, but ret
                    // stays false if either step fails.
                    ret &= RequestRead(code);
                    // Invoke moves the close onto the UI thread; closing the form is what lets
                    // ShowDialog below return.
                    form.Invoke(new Action(() =>
                    {
                        form.Close();
                        form.Dispose();
                    }));
                });

                // Blocks the UI thread until the background task closes the form, while the dialog
                // keeps processing messages.
                form.ShowDialog();

                // On failure, Param is cleared and false is returned without reloading, disabling
                // or showing the completion message.
                if(!ret)
                {
                    Param._Param = "";
                    return ret;
                }
                // Manager.View must be a ControlOther; any other view type throws
                // InvalidCastException here.
                var owner = (ControlOther)Manager.View;

                owner.Cursor = Cursors.WaitCursor;
                // Clears the AMP manager's read flags before the reload.
                ResetIsRead();

                if (!ret)
                {
                    Param._Param = "";
                    owner.Cursor = Cursors.Default;
                    return false;
                }

                // Reloads and disables the dependents for this code, shows the completion message,
                // and only then clears Param and restores the cursor.
                RequestReload(code);
                RequestDisable(code);
                ShowMessage();
                Param._Param = "";
                owner.Cursor = Cursors.Default;

                return true;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can replace the completion message shown after a successful
        /// initialization.
        /// </summary>
        public virtual void ShowMessage()
        {
            ShowCompleteMsg();
        }

        /// <summary>
        /// Sets entries 1 and 2 of the AMP manager's IsRead to false. Unlike the lookups above,
        /// there is no ?. here, so a null AMP manager throws NullReferenceException.
        /// </summary>
        public void ResetIsRead()
        {
            var cont = ControllerManager.GetControllerManager(ControllerID.AMP);
            cont.IsRead[1] = false;
            cont.IsRead[2] = false;
        }

        /// <summary>
        /// Builds the send and query strings from Param and enqueues them together as one command
        /// component with the false flag, then returns DevIoManager.result.result. The func
        /// argument is not used.
        /// </summary>
        public override bool SendCommand(Action<string, Result> func = null)
        {
            var strComm = Param.GetSendCommand();
            var strCommRead = Param.GetQueryCommand();

            // If DevIoManager is null, the enqueue is skipped, but the return line below
            // dereferences DevIoManager without a check.
            DevIoManager?.EnQueue(CreateCommandComponent(strComm, strCommRead, false));

            return DevIoManager.result.result;
        }

        /// <summary>
        /// Leaves the button as it is while Manager.Stat is ST_STOP; in any other state it disables
        /// the button and never re-enables it.
        /// </summary>
        override public void DisableRecord()
        {
            if (Manager.Stat == Stat.ST_STOP)
            {
                return;
            }

            Control.Enabled = false;
        }
    }
}
