/*
 * Combo box filter cell for the channel grid that holds one choice, where RESET leaves rows
 * unfiltered, and hides rows whose text in a given column differs from it. Init fills the list
 * with RESET plus only the values currently used by at least one channel. Unless ANALOG_CHSELECT
 * holds ALL, that list is limited to the selected channel group. EventChange stores the choice,
 * fires the ALLFILTER controller and RequestReload, then resets the grid's scroll bars.
 * FilterInput only narrows rows that are still visible. FilterInputCHAll and FilterInputCHGroup
 * reset visibility over all rows or over one channel group.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace SettingWindow
{
    /// <summary>
    /// グリッドビュー全体の制御
    /// </summary>
    public class ControllerDataGridViewComboBoxFilter : ControllerDataGridViewCombo
    {
        public DataGridViewComboBoxCell Control { get; set; }

        /// <summary>
        /// Key of the per-channel controllers whose current values fill the list; when empty the
        /// list holds only the RESET entry.
        /// </summary>
        public string name { get; set; } = "";

        public ControllerDataGridViewComboBoxFilter(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewComboBoxCell)control;
            Param = new ParamConcrete(Channel);
        }

        public override bool Init()
        {
            Disable("");
            Control.Items.Clear();
            var ary = GetParamRangeSelected();
            Control.Items.AddRange(ary);
            // SkipEvent is set while the value is written, so EventChange, which checks it,
            // returns at once if raised.
            SkipEvent = true;
            // If no channel uses the current choice any more, the choice falls back to RESET so
            // the shown value comes from the rebuilt list.
            if (!ary.Contains(this.Param.GetParamValue())) this.Param.UpdateParamKey("RESET");
            Control.Value = this.Param.GetParamValue();
            SkipEvent = false;
            return true;
        }
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }
        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }
        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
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

            // The new choice is passed on by firing the ALLFILTER controller, followed by a reload
            // with an empty name.
            GetController("ALLFILTER").EventChange("ALLFILTER");
            RequestReload("");
            var form = (ControlAmp)this.Manager.View;
            // Switching ScrollBars to None and back to Both makes the grid rebuild its scroll bars
            // for the new set of visible rows.
            form.DataGridView_CHList.ScrollBars = ScrollBars.None;
            form.DataGridView_CHList.ScrollBars = ScrollBars.Both;
            SkipEvent = false;
            return true;
        }
        public virtual void FilterInput(string name)
        {
            var form = (ControlAmp)this.Manager.View;
            // RESET leaves every row's visibility as it is.
            if (this.Param._Param == "RESET")
            {
                return;
            }
            Action<int> _filter = (count) =>
            {
                // Rows already hidden stay hidden, so filters applied one after another combine; a
                // row hidden by an earlier filter is not reshown even if it matches here.
                if (form.DataGridView_CHList.Rows[count].Visible == false) return;
                // The cell text is compared with the choice's display value, not its key.
                if (form.DataGridView_CHList[name, count].Value.ToString() == Param.GetParamValue())
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                }
                else
                {
                    form.DataGridView_CHList.Rows[count].Visible = false;
                }
            };

            // 行設定を実施
            List<int> range = Enumerable.Range(0, this.Manager.Ch).ToList();
            range.ForEach((x) =>
            {
                _filter(x);
            });
        }
        public virtual void FilterInputCHAll(string name)
        {
            var form = (ControlAmp)this.Manager.View;
            // RESET shows every row again, undoing any earlier filtering.
            if (this.Param._Param == "RESET")
            {
                List<int> range_all = Enumerable.Range(0, this.Manager.Ch).ToList();
                range_all.ForEach((x) =>
                {
                    form.DataGridView_CHList.Rows[x].Visible = true;
                });
                return;
            }

            Action<int> _filter_all = (count) =>
            {
                // Unlike FilterInput, hidden rows are checked too, so matching rows can reappear.
                if (form.DataGridView_CHList[name, count].Value.ToString() == Param.GetParamValue())
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                }
                else
                {
                    form.DataGridView_CHList.Rows[count].Visible = false;
                }
            };

            // 行設定を実施
            List<int> range = Enumerable.Range(0, this.Manager.Ch).ToList();
            range.ForEach((x) =>
            {
                _filter_all(x);
            });
        }
        public virtual void FilterInputCHGroup(string name)
        {
            var form = (ControlAmp)this.Manager.View;
            var analog_ch_group = (ControllerComboBoxAmpAnalogCHSelect)GetController("ANALOG_CHSELECT");
            var analog_ch_keys = analog_ch_group.Param.GetParamRangeKeys();
            var idx = analog_ch_keys.IndexOf(analog_ch_group.Param._Param);
            // The group is located by the selected key's position in ANALOG_CHSELECT's keys; e.g.
            // firstCH 1, chSpan 16 and idx 2 give startCh 17 and endCh 32.
            var startCh = analog_ch_group.firstCH + analog_ch_group.chSpan * (idx - 1);
            var endCh = analog_ch_group.chSpan * idx;
            Action<int> _filter_grp = (count) =>
            {
                // The channel number is the NUM cell plus one, the same 1-based numbering as count
                // + 1 in GetParamRangeSelectedCHGroup.
                var chname = int.Parse(form.DataGridView_CHList["NUM", count].Value.ToString()) + 1;
                // Rows outside the group keep whatever visibility they had.
                if (!analog_ch_group.IsRange(chname, startCh, endCh)) return;
                if (this.Param._Param == "RESET")
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                    return;
                }
                if (form.DataGridView_CHList[name, count].Value.ToString() == Param.GetParamValue())
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                }
                else
                {
                    form.DataGridView_CHList.Rows[count].Visible = false;
                }
            };

            // 行設定を実施
            List<int> range = Enumerable.Range(0, this.Manager.Ch).ToList();
            range.ForEach((x) =>
            {
                _filter_grp(x);
            });
        }
        public virtual string[] GetParamRangeSelected()
        {
            var analogCHSelect = (ControllerComboBoxAmpAnalogCHSelect)GetController("ANALOG_CHSELECT");
            // ALL takes values from every channel; any other choice takes them only from the
            // selected group.
            if (analogCHSelect.Param._Param == "ALL")
            {
                return GetParamRangeSelectedCHAll();
            }
            else
            {
                return GetParamRangeSelectedCHGroup();
            }
        }
        public virtual string[] GetParamRangeSelectedCHAll()
        {
            List<string> ary = new List<string>();
            // The RESET display value is always the first entry, even when name is empty.
            ary.Add(this.Param.GetParamValue("RESET"));
            if (name == "") return ary.ToArray();

            Action<string> _setSelectedList = (str) =>
            {
                // 行設定を実施
                for (int count = 0; count < this.Manager.Ch; count++)
                {
                    // The RESET value is skipped so it is not listed twice.
                    if (str == this.Param.GetParamValue("RESET")) return;

                    // A missing controller or param gives null, which matches no value.
                    var param = GetController(name, new Channel(string.Format("CH{0}", count + 1)))?.Param?.GetParamValue();
                    if (param == str)
                    {
                        // Stopping at the first matching channel lists each value once, in
                        // GetParamRange order; e.g. range A, B, C with channels using C and A
                        // gives RESET, A, C.
                        ary.Add(str);
                        return;
                    }
                }
            };
            this.Param.GetParamRange().ForEach((x) =>
            {
                _setSelectedList(x);
            });
            return ary.ToArray();
        }
        public virtual string[] GetParamRangeSelectedCHGroup()
        {
            List<string> ary = new List<string>();
            ary.Add(this.Param.GetParamValue("RESET"));
            if (name == "") return ary.ToArray();

            var form = (ControlAmp)this.Manager.View;
            var analogCHSelect = (ControllerComboBoxAmpAnalogCHSelect)GetController("ANALOG_CHSELECT");
            var analog_ch_keys = analogCHSelect.Param.GetParamRangeKeys();
            var idx = analog_ch_keys.IndexOf(analogCHSelect.Param._Param);
            // Same group bounds as in FilterInputCHGroup.
            var startCh = analogCHSelect.firstCH + analogCHSelect.chSpan * (idx - 1);
            var endCh = analogCHSelect.chSpan * idx;
            Action<string> _setSelectedList = (str) =>
            {
                // 行設定を実施
                for (int count = 0; count < this.Manager.Ch; count++)
                {
                    if (str == this.Param.GetParamValue("RESET")) return;

                    // Only channels whose 1-based number lies inside the group contribute values.
                    if (analogCHSelect.IsRange(count + 1, startCh, endCh))
                    {
                        var param = GetController(name, new Channel(string.Format("CH{0}", count + 1)))?.Param?.GetParamValue();
                        if (param == str)
                        {
                            ary.Add(str);
                            return;
                        }
                    }
                }
            };
            this.Param.GetParamRange().ForEach((x) =>
            {
                _setSelectedList(x);
            });
            return ary.ToArray();
        }
    }
}
