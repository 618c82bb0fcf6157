/*
 * Filter combo for the EU column of the channel grid. Choosing a value hides each row whose cell
 * text, lowercased, differs from the value that ParamEUFuncParam maps the chosen key to. "RESET"
 * means no filter. FilterInput works across all channels. FilterInputCHGroup works only on the
 * page chosen in ANALOG_CHSELECT and leaves rows off that page untouched. The two GetParamRange
 * methods build the offered choices: "RESET" first, then each key that at least one channel's
 * controller currently holds. The ALL_EU checkbox is subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    public class ControllerComboAmpEUFilter : ControllerDataGridViewComboBoxFilter
    {
        public ControllerComboAmpEUFilter(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamEUFuncParamFilter(this.Channel);
            // The name field is the controller code that the GetParamRange methods look up per
            // channel. The filter methods take their column name as an argument instead.
            this.name = "EU";
        }
        //コントローラの依存関係
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            //全て単位
            Subscribe(GetController("ALL_EU"));
        }

        /// <summary>
        /// For RESET the method returns before touching any row, so rows that are already hidden
        /// stay hidden here. FilterInputCHGroup shows them again instead.
        /// </summary>
        public override void FilterInput(string name)
        {
            var form = (ControlAmp)Manager.View;
            if (this.Param._Param == "RESET")
            {
                return;
            }
            var param = new ParamEUFuncParam(this.Channel);
            Action<int> func = (count) =>
            {
                // Rows that are already hidden are skipped, so this filter can only narrow the
                // visible set.
                if (form.DataGridView_CHList.Rows[count].Visible == false)
                {
                    return;
                }
                // The cell text is lowercased but the mapped value is not, so a match needs
                // GetParamValue to return lowercase text.
                if (form.DataGridView_CHList[name, count].Value.ToString().ToLower() == param.GetParamValue(this.Param._Param))
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                    return;
                }
                form.DataGridView_CHList.Rows[count].Visible = false;
            };
            Enumerable.Range(0, Manager.Ch).ToList().ForEach(x =>
            {
                func.Invoke(x);
            });
        }

        /// <summary>
        /// Filters only the rows of the page currently selected in ANALOG_CHSELECT and applies
        /// RESET by showing those rows again.
        /// </summary>
        public override void FilterInputCHGroup(string name)
        {
            var form = (ControlAmp)Manager.View;
            var chSelect = (ControllerComboBoxAmpAnalogCHSelect)GetController("ANALOG_CHSELECT");

            //表示されているページ
            int page = chSelect.Param.GetParamRangeKeys().IndexOf(chSelect.Param._Param);
            // The page is the index of the selected key. With firstCH 1 and chSpan 10, page 2
            // gives channels 11 to 20. Page 0 gives -9 to 0, so every row is skipped.
            int startCh = chSelect.firstCH + chSelect.chSpan * (page - 1);
            int endCh = chSelect.chSpan * page;

            var param = new ParamEUFuncParam(this.Channel);
            Action<int> func = (count) =>
            {
                // The NUM cell is zero-based, so adding 1 gives the channel number, for example
                // NUM 0 gives channel 1. It comes from the row's own cell, not its index.
                int ch = int.Parse(form.DataGridView_CHList["NUM", count].Value.ToString()) + 1;
                //ページ外のチャンネルは対象外
                if (chSelect.IsRange(ch, startCh, endCh) == false)
                {
                    return;
                }
                // The RESET check sits after the page test, so only rows on the page are shown
                // again.
                if (this.Param._Param == "RESET")
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                    return;
                }
                if (form.DataGridView_CHList[name, count].Value.ToString().ToLower() == param.GetParamValue(this.Param._Param))
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                    return;
                }
                form.DataGridView_CHList.Rows[count].Visible = false;
            };
            Enumerable.Range(0, Manager.Ch).ToList().ForEach(x =>
            {
                func.Invoke(x);
            });
        }

        /// <summary>
        /// Walks the parameter keys in order. For each key other than RESET it scans CH1 to CHn and
        /// adds the key's display value once, at the first channel whose controller holds it. Keys
        /// that no channel holds are left out. An empty name returns only the RESET entry.
        /// </summary>
        public override string[] GetParamRangeSelectedCHAll()
        {
            var list = new List<string>();
            var form = (ControlAmp)Manager.View;
            list.Add(this.Param.GetParamValue("RESET"));
            if (name == "")
            {
                return list.ToArray();
            }
            Action<string> func = (str) =>
            {
                for (int count = 0; count < Manager.Ch; count++)
                {
                    // Returning here on the first pass keeps RESET from being added a second time
                    // after the first entry.
                    if (str == "RESET")
                    {
                        return;
                    }
                    //いずれかのチャンネルで選択されている項目を追加
                    if (GetController(name, new Channel(String.Format("CH{0}", count + 1)))?.Param?._Param == str)
                    {
                        list.Add(this.Param.GetParamValue(str));
                        return;
                    }
                }
            };
            this.Param.GetParamRangeKeys().ForEach(x =>
            {
                func.Invoke(x);
            });
            return list.ToArray();
        }

        /// <summary>
        /// Same as GetParamRangeSelectedCHAll, but only channels on the current ANALOG_CHSELECT
        /// page are scanned. The page bounds are computed as in FilterInputCHGroup.
        /// </summary>
        public override string[] GetParamRangeSelectedCHGroup()
        {
            var list = new List<string>();
            list.Add(this.Param.GetParamValue("RESET"));
            if (name == "")
            {
                return list.ToArray();
            }
            var form = (ControlAmp)Manager.View;
            var chSelect = (ControllerComboBoxAmpAnalogCHSelect)GetController("ANALOG_CHSELECT");

            //表示されているページ
            int page = chSelect.Param.GetParamRangeKeys().IndexOf(chSelect.Param._Param);
            int startCh = chSelect.firstCH + chSelect.chSpan * (page - 1);
            int endCh = chSelect.chSpan * page;

            Action<string> func = (str) =>
            {
                for (int count = 0; count < Manager.Ch; count++)
                {
                    if (str == this.Param.GetParamValue("RESET"))
                    {
                        return;
                    }
                    // Here the channel number comes from the loop index, matching the CH{n} name
                    // built below.
                    if (chSelect.IsRange(count + 1, startCh, endCh))
                    {
                        //ページ内のいずれかのチャンネルで選択されている項目を追加
                        if (GetController(name, new Channel(String.Format("CH{0}", count + 1)))?.Param?._Param == str)
                        {
                            list.Add(this.Param.GetParamValue(str));
                            return;
                        }
                    }
                }
            };
            this.Param.GetParamRangeKeys().ForEach(x =>
            {
                func.Invoke(x);
            });
            return list.ToArray();
        }
        /// <summary>
        /// Overridden as a no-op, so the base DisableRecord behaviour does not apply to this
        /// filter.
        /// </summary>
        public override void DisableRecord() { return; }
    }
}
