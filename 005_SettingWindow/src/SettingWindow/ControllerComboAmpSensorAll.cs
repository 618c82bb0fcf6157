/*
 * Applies one sensor choice to every visible channel row whose input is set to TEMP, reusing the
 * bulk-apply flow of ControllerDataGridViewComboBoxAll. Subscribes passes each per-channel SENSOR
 * controller (CH1 up to the manager's channel count) and FILTER_SENSOR to Subscribe. SetAllRows
 * copies the chosen value to the matching per-channel controllers and stops at the first failed
 * send. InitAllRows then re-initialises every row's controller and refreshes the grid.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerComboAmpSensorAll : ControllerDataGridViewComboBoxAll
    {
        public ControllerComboAmpSensorAll(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpSensorAll(Channel);
            // The base class uses this key to find the per-channel controllers in SetAllRows and
            // InitAllRows, and to pass to RequestReadCount and RequestReload.
            this.name = "SENSOR";
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Channel names are "CH" plus a 1-based index, so with Ch = 4 this subscribes CH1,
            // CH2, CH3 and CH4.
            for (int count = 0; count < this.Manager.Ch; count++)
            {
                Subscribe(GetController("SENSOR", new Channel(string.Format("CH{0}", count + 1))));
            }

            Subscribe(GetController("FILTER_SENSOR", null));
        }

        public override bool SetAllRows(Action<int> func = null)
        {
            var form = (ControlAmp)this.Manager.View;
            Func<int, bool> _setAllRow = (count) =>
            {
                // Progress is reported before any skip check, so the bar also advances for rows
                // that are hidden or left unchanged.
                if (func != null) func(count);
                // Rows hidden by a filter are skipped and count as success.
                if (form.DataGridView_CHList.Rows[count].Visible == false) return true;
                var chname = form.DataGridView_CHList["CH", count].Value.ToString();
                var ch = new Channel(chname);

                // A missing INPUT controller or param yields null, which is not TEMP, so that row
                // is skipped as well.
                if (GetController("INPUT", ch)?.Param?._Param != "TEMP")
                {
                    return true;
                }
                var controller = GetController(name, ch);
                // If the choice is not an allowed key for this channel, the row keeps its value
                // and counts as success, so one unsuitable channel does not abort the rest.
                if (controller.Param.ParamDictionary.ContainsKey(this.Param._Param) == false)
                {
                    return true;
                }
                controller.Param._Param = this.Param._Param;
                return controller.SendCommand();
            };

            // 行設定を実施
            List<int> range = Enumerable.Range(0, this.Manager.Ch).ToList();
            foreach (var count in range)
            {
                // The first failed send stops the loop, and later rows are not attempted.
                if (!_setAllRow(count))
                {
                    return false;
                }
            }
            return true;
        }

        public override void InitAllRows()
        {
            var form = (ControlAmp)this.Manager.View;
            Action<int> _initAllRow = (count) =>
            {
                var chname = form.DataGridView_CHList["CH", count].Value.ToString();
                var ch = new Channel(chname);
                // Every row is re-initialised, including rows hidden by a filter.
                GetController(name, ch).Init();
            };

            // 行設定を実施
            List<int> range = Enumerable.Range(0, this.Manager.Ch).ToList();
            range.ForEach((x) =>
            {
                _initAllRow(x);
            });
            // Switching Visible off and back on makes the grid redraw after all the per-row
            // updates.
            form.DataGridView_CHList.Visible = false;
            form.DataGridView_CHList.Visible = true;
        }
    }
}
