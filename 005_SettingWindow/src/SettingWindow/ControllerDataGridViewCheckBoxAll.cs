/*
 * Check box cell that applies one value across all channel rows while a modal progress dialog is
 * shown. Its own Read, SendCommand and ReadCommand do nothing and return true. EventChange updates
 * its param and runs SetAllRows on a worker task that reports progress through the dialog. On the
 * UI thread it then calls InitAllRows if that succeeded and closes the dialog. Subclasses override
 * SetAllRows and InitAllRows, because the versions here do nothing.
 */
using _DevIoManager;
using Component;
using ProcessingWindow;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerDataGridViewCheckBoxAll : ControllerDataGridViewCheckBox
    {

        public DataGridViewCheckBoxCell Control { get; set; }

        public ControllerDataGridViewCheckBoxAll(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewCheckBoxCell)control;
            Param = new ParamConcrete(Channel);
        }

        public override bool Read(string requester, Action<string, Result> func = null)
        {
            return true;
        }
        public override bool SendCommand(Action<string, Result> func = null)
        {
            return true;
        }
        public override bool ReadCommand(Action<string, Result> func = null)
        {
            return true;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var ret = true;
            // SkipEvent stays set until the dialog has closed, so an EventChange arriving
            // meanwhile returns true at once instead of starting a second run.
            if (SkipEvent) return true;
            SkipEvent = true;
            // A non-empty str sets the param from a display value; an empty str falls back to
            // UpdateParam.
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            var form = new ProcessingFormBar(Properties.Resources.Msg_Processing, true);

            Action<int> func = (count) =>
            {
                // Percentage is the 0-based row index over channel count plus observers; e.g.
                // index 3 with 8 channels and 2 observers gives 3 / 10 * 100 = 30.
                form.Invoke((Action)(() => { form.UpdateProgress((int)((double)count / (Manager.Ch + observers.Count) * 100)); }));
            };

            Task.Run(() => {
                // The wait comes before any form.Invoke, since Invoke needs the dialog's window
                // handle to exist.
                WaitCreateForm(form);
                ret = SetAllRows(func);
                form.Invoke((Action)(() => {
                    if (ret == true)InitAllRows(); form.Close(); form.Dispose();
                }));
            });
            // ShowDialog blocks until the worker closes the form, and ret is assigned before that
            // close is queued.
            form.ShowDialog();
            SkipEvent = false;
            return ret;
        }
        public virtual bool SetAllRows(Action<int> func = null)
        {
            return true;
        }
        public virtual void InitAllRows()
        {
        }
    }
}
