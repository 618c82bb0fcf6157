/*
 * Combo box cell that pushes its selected value to the per-channel controllers keyed by name on
 * every channel row, behind a modal progress dialog. EventChange updates its own param, then a
 * worker task sets isAllSet, runs SetAllRows, re-initialises the rows on the UI thread and calls
 * RequestReadCount. On success it calls RequestReload. In every case it clears isAllSet and closes
 * the dialog. Read, SendCommand and ReadCommand here return true without doing anything, so
 * sending happens only through the per-channel controllers.
 */
using _DevIoManager;
using Component;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// グリッドビュー全体の制御
    /// </summary>
    public class ControllerDataGridViewComboBoxAll : ControllerDataGridViewCombo
    {
        public DataGridViewComboBoxCell Control { get; set; }

        /// <summary>
        /// Key of the per-channel controllers this cell drives; it is empty here and set by
        /// subclasses, e.g. "SENSOR" in ControllerComboAmpSensorAll.
        /// </summary>
        public string name { get; set; } = "";
        /// <summary>
        /// True from just before SetAllRows until the dialog's closing block runs.
        /// </summary>
        public bool isAllSet = false;

        public ControllerDataGridViewComboBoxAll(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewComboBoxCell)control;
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
            // SkipEvent remains set for the whole modal run, so a nested EventChange returns true
            // immediately.
            if (SkipEvent) return true;
            SkipEvent = true;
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
                // The denominator covers the Ch rows plus the observer count; e.g. count 5 with Ch
                // 8 and 2 observers shows 50.
                form.Invoke((Action)(() => { form.UpdateProgress((int)((double)count / (Manager.Ch + observers.Count) * 100)); }));
            };

            Task.Run(() => {
                try {
                    WaitCreateForm(form);
                    isAllSet = true;
                    ret = SetAllRows(func);
                    form.Invoke((Action)(() => {
                        // InitAllRows touches grid controls, so it runs on the UI thread through
                        // the dialog.
                        if (ret == true)InitAllRows();
                    }));
                    if (ret)
                    {
                        // Values are read back only after every send succeeded, and the read-back
                        // result becomes the outcome.
                        ret = RequestReadCount(name, func);
                    }
                } catch (Exception) { ret = false; }
                form.Invoke((Action)(() => {
                    if (ret == true)
                    {
                        // Reload happens only on full success, but the cleanup after it runs
                        // either way.
                        RequestReload(name);
                    }
                    isAllSet = false;
                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();
            SkipEvent = false;
            return ret;
        }
        /// <summary>
        /// For each row: report progress, skip hidden rows, take the channel from the CH column,
        /// skip keys this channel doesn't allow, else copy the key and send; the first failed send
        /// returns false.
        /// </summary>
        public virtual bool SetAllRows(Action<int> func = null)
        {
            var form = (ControlAmp)this.Manager.View;
            Func<int, bool> _setAllRow = (count) =>
            {
                if (func != null) func(count);
                if (form.DataGridView_CHList.Rows[count].Visible == false) return true;
                var chname = form.DataGridView_CHList["CH", count].Value.ToString();
                var ch = new Channel(chname);

                var controller = GetController(name, ch);
                // A channel whose param dictionary lacks the chosen key keeps its value and counts
                // as success.
                if (controller.Param.ParamDictionary.ContainsKey(this.Param._Param) == false) return true;
                controller.Param._Param = this.Param._Param;
                return controller.SendCommand();
            };

            // 行設定を実施
            List<int> range = Enumerable.Range(0, this.Manager.Ch).ToList();
            foreach (var count in range)
            {
                if (!_setAllRow(count))
                {
                    return false;
                }
            }
            return true;
        }
        public virtual void InitAllRows()
        {
            var form = (ControlAmp)this.Manager.View;
            Action<int> _initAllRow = (count) =>
            {
                var chname = form.DataGridView_CHList["CH", count].Value.ToString();
                var ch = new Channel(chname);
                // Rows hidden by a filter are re-initialised too.
                GetController(name, ch).Init();
            };

            // 行設定を実施
            List<int> range = Enumerable.Range(0, this.Manager.Ch).ToList();
            range.ForEach((x) =>
            {
                _initAllRow(x);
            });
        }
    }
}
