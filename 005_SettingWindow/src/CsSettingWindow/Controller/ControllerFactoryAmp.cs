/*
 * Registers one controller for each control of the AMP settings view with the controller manager
 * found under this factory's key. ControllerCls is a ControllerConcrete that gives itself a new
 * ParamCls as its parameter set. Build first adds grid rows: one per channel to the channel list,
 * a single row each to the filter and all grids, and four each to the logic and pulse grids. It
 * then finds each cell's column by DataPropertyName through GetDataGridViewColumnIndex, wraps the
 * cell in a typed controller, and registers it under a name, a group number and a channel. Rows
 * must exist before any cell is indexed. Registration begins with STAT and ends with REMOTE and
 * SAV.
 */
namespace SettingWindow
{
    using System;
    using System.Windows.Forms;
    using System.Diagnostics.CodeAnalysis;

    using Component;

    /// <summary>
    /// コントローラークラス。<br/>
    /// </summary>
    internal class ControllerCls : ControllerConcrete
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControllerCls"/> class.
        /// </summary>
        /// <param name="control">view。</param>
        /// <param name="ch">ch or null。</param>
        public ControllerCls(Control control, Channel ch = null) : base(control, ch)
        {
            // パラメータ設定
            this.Param = new ParamCls();
        }
    }

    /// <summary>
    /// AMP用コントロールファクトリ。<br/>
    /// DataGridView.InitParamsでパラメータを設定したものに対して
    /// オブザーバを大量生成する
    /// </summary>
    public class ControllerFactoryAmp : ControllerFactory
    {
        /// <summary>
        /// 列名に一致する列のインデックスを取得します。<br/>
        /// </summary>
        /// <param name="str">列名</param>
        /// <param name="dgv">DataGridViewインスタンス</param>
        /// <returns>列インデックス。見つからない場合は-1</returns>
        protected int GetDataGridViewColumnIndex(string str, DataGridView dgv)
        {
            // 列名からIndexを返す
            for(int index = 0; index < dgv.Columns.Count; index++)
            {
                // The match is on DataPropertyName, not on the column's Name, and is an exact,
                // case-sensitive string comparison. For example, with DataPropertyNames "NUM",
                // "CH", "AMP", looking up "CH" skips index 0 and returns 1.
                if (dgv.Columns[index].DataPropertyName != str)
                {
                    // A column that does not match is skipped, and the scan goes on in index
                    // order.
                    continue;
                }

                // The first match wins, so if two columns share a DataPropertyName, the lower
                // index is returned.
                return index;
            }

            // The result is -1 when nothing matches or the grid has no columns. Build passes this
            // value straight into the grid's [column, row] indexer, so a missing column shows up
            // as an exception at that cell lookup, not here.
            return -1;
        }

        /// <summary>
        /// AMP画面の各コントロールに対するコントローラを生成して登録します。
        /// </summary>
        /// <returns>ControllerFactoryインスタンス</returns>
        public override ControllerFactory Build()
        {
            // The view must be a ControlAmp. Any other type throws InvalidCastException before
            // anything is registered.
            var form = (ControlAmp)this._view;
            // Every controller added below goes into this one manager, so the factory's key
            // decides which manager the AMP controllers end up in.
            var manager = ControllerManager.GetControllerManager(this._key);

            // STAT
            manager.AddController("STAT", null, new ControllerStat());

            // One channel count drives both the row-adding loop and the per-channel registration
            // loop, so row i always exists when CH(i+1) is registered. With a count of 0, no list
            // rows or per-channel controllers are created.
            int ch = manager.Ch;

            // Rows have to be added before the registration loops. The indexer
            // form.DataGridView_CHList[col, i] only reaches rows that already exist.
            for (int i = 0; i < ch; i++)
            {
                // The null-conditional skips adding rows when the grid property is null. The
                // discard drops the new row index that Rows.Add returns.
                _ = form.DataGridView_CHList?.Rows.Add();
            }

            // The filter and all grids each get one row, row 0, which is the only row their
            // controllers index below.
            _ = form.DataGridView_CHFilter?.Rows.Add();
            _ = form.DataGridView_CHAll?.Rows.Add();

            // 列数を毎回[]で数えるのは微妙なので lambda を考える
            var columnList = new Func<string, int>((string str) =>
            {
                // Each call rescans the grid's columns, and nothing is cached. Every cell lookup
                // below is one linear scan over the channel list columns.
                return this.GetDataGridViewColumnIndex(str, form.DataGridView_CHList);
            });

            var columnFilter = new Func<string, int>((string str) =>
            {
                // This is the same lookup bound to the filter grid. Its cells are always taken
                // from row 0.
                return this.GetDataGridViewColumnIndex(str, form.DataGridView_CHFilter);
            });

            var colmnAll = new Func<string, int>((string str) =>
            {
                // This lookup is bound to the all grid. It works the same way as the two above,
                // even though it is called without the this. qualifier.
                return GetDataGridViewColumnIndex(str, form.DataGridView_CHAll);
            });

            // コンボボックス
            manager.AddController("CHANGE_ALP", null, new ControllerComboBoxAmpChangeAnalogLP(form.ComboBox_SelectUnit));

            // チャンネル情報のフィルタ
            manager.AddController("ANALOG_CHSELECT", null, new ControllerComboBoxAmpAnalogCHSelect(form.ComboBox_AnalogCHSelect));
            // The combo box and its label are registered under separate names, so each has its own
            // controller entry in the manager.
            manager.AddController("LABEL_ANALOG_CHSELECT", null, new ControllerLabelAmpAnalogCHSelect(form.Label_AnalogCHSelect));
            manager.AddController("CHSELECT", null, new ControllerComboBoxAmpChSelect(form.ComboBox_CHSelect));
            manager.AddController("LABEL_CHSELECT", null, new ControllerLabelAmpLogicPulseFunc(form.Label_CHSelect));

            // チャンネル情報
            manager.AddController("ALLFILTER", null, new ControllerAllFilter());

            // groupChannel1
            for (int i = 0; i < ch; i++)
            {
                // Num
                manager.AddController(0, "NUM", new Channel($"CH{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_CHList[columnList.Invoke("NUM"), i], new Channel($"CH{i + 1}")));

                // CH
                manager.AddController(0, "CH", new Channel($"CH{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_CHList[columnList.Invoke("CH"), i], new Channel($"CH{i + 1}")));

                // AMP
                manager.AddController(0, "AMP", new Channel($"CH{i + 1}"), new ControllerLabelAmp((DataGridViewTextBoxCell)form.DataGridView_CHList[columnList.Invoke("AMP"), i], new Channel($"CH{i + 1}")));

                // ANNOT
                manager.AddController(0, "ANNOT", new Channel($"CH{i + 1}"), new ControllerTextBoxAmpAnnot((DataGridViewTextBoxCell)form.DataGridView_CHList[columnList.Invoke("ANNOT"), i], new Channel($"CH{i + 1}")));

                // INPUT
                manager.AddController(0, "INPUT", new Channel($"CH{i + 1}"), new ControllerComboAmpInput((DataGridViewComboBoxCell)form.DataGridView_CHList[columnList.Invoke("INPUT"), i], new Channel($"CH{i + 1}")));

                // SENSOR
                manager.AddController(0, "SENSOR", new Channel($"CH{i + 1}"), new ControllerComboBoxAmpSensor((DataGridViewComboBoxCell)form.DataGridView_CHList[columnList.Invoke("SENSOR"), i], new Channel($"CH{i + 1}")));

                // RANGE
                manager.AddController(0, "RANGE", new Channel($"CH{i + 1}"), new ControllerComboAmpRange((DataGridViewComboBoxCell)form.DataGridView_CHList[columnList.Invoke("RANGE"), i], new Channel($"CH{i + 1}")));

                // FILTER
                manager.AddController(0, "FILTER", new Channel($"CH{i + 1}"), new ControllerComboAmpFilt((DataGridViewComboBoxCell)form.DataGridView_CHList[columnList.Invoke("FILTER"), i], new Channel($"CH{i + 1}")));

                // EU
                manager.AddController(0, "EU", new Channel($"CH{i + 1}"), new ControllerCheckBoxAmpEU((DataGridViewCheckBoxCell)form.DataGridView_CHList[columnList.Invoke("EU"), i], new Channel($"CH{i + 1}")));

                // Func
                manager.AddController(0, "CALC_FUNC", new Channel($"CH{i + 1}"), new ControllerCheckBoxAmpOtherChCalcFuncParam(null, new Channel($"CH{i + 1}")));
                // Like CALC_FUNC just above, these three controllers are given null instead of a
                // grid cell. They are tied only to the channel, and none of them looks up a
                // column.
                manager.AddController(0, "CALC_UNIT", new Channel($"CH{i + 1}"), new ControllerChCalcUnitParam(null, new Channel($"CH{i + 1}")));
                manager.AddController(0, "AZERO_LEVEL", new Channel($"CH{i + 1}"), new ControllerLabelAmpOtherAutoBalanceLevelParam(null, new Channel($"CH{i + 1}")));
                manager.AddController(0, "CALC_OPE", new Channel($"CH{i + 1}"), new ControllerChCalcOperationParamAmp(null, new Channel($"CH{i + 1}")));

                // UNIT
                manager.AddController(0, "UNIT", new Channel($"CH{i + 1}"), new ControllerTextBoxAmpUnit((DataGridViewTextBoxCell)form.DataGridView_CHList[columnList.Invoke("UNIT"), i], new Channel($"CH{i + 1}")));

                // EU
                manager.AddController(0, "EUSET", new Channel($"CH{i + 1}"), new ControllerButtonAmpEu((DataGridViewDisableButtonCell)form.DataGridView_CHList[columnList.Invoke("EUSET"), i], new Channel($"CH{i + 1}")));

                // SPAN
                manager.AddController(0, "SPAN", new Channel($"CH{i + 1}"), new ControllerButtonAmpSpan((DataGridViewDisableButtonCell)form.DataGridView_CHList[columnList.Invoke("SPAN"), i], new Channel($"CH{i + 1}")));

                // OTHER
                manager.AddController(0, "OTHER", new Channel($"CH{i + 1}"), new ControllerButtonAmpOther((DataGridViewDisableButtonCell)form.DataGridView_CHList[columnList.Invoke("OTHER"), i], new Channel($"CH{i + 1}")));

                // Toolチップ
                // SPAN
                manager.AddController(0, "SPAN_PARAM", new Channel($"CH{i + 1}"), new ControllerButtonAmpSpanToolTip((DataGridViewDisableButtonCell)form.DataGridView_CHList[columnList.Invoke("SPAN"), i], new Channel($"CH{i + 1}")));

                // EUSET
                manager.AddController(0, "EUSET_PARAM", new Channel($"CH{i + 1}"), new ControllerButtonAmpEuToolTip((DataGridViewDisableButtonCell)form.DataGridView_CHList[columnList.Invoke("EUSET"), i], new Channel($"CH{i + 1}")));

                // OTHER
                manager.AddController(0, "OTHER_PARAM", new Channel($"CH{i + 1}"), new ControllerButtonAmpOtherToolTip((DataGridViewDisableButtonCell)form.DataGridView_CHList[columnList.Invoke("OTHER"), i], new Channel($"CH{i + 1}")));
            }

            // groupChannelFilter
            // CH
            manager.AddController(0, "FILTER_CH", null, new ControllerLabelAmpChFilter((DataGridViewTextBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_CH"), 0], new Channel("Filter")));

            // AMP
            manager.AddController(0, "FILTER_AMP", null, new ControllerTextBoxAmpTypeFilter((DataGridViewComboBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_AMP"), 0]));

            // INPUT
            manager.AddController(0, "FILTER_INPUT", null, new ControllerComboAmpInputFilter((DataGridViewComboBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_INPUT"), 0]));

            // SENSOR
            manager.AddController(0, "FILTER_SENSOR", null, new ControllerComboAmpSensorFilter((DataGridViewComboBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_SENSOR"), 0]));

            // RANGE
            manager.AddController(0, "FILTER_RANGE", null, new ControllerComboAmpRangeFilter((DataGridViewComboBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_RANGE"), 0]));

            // FILTER
            manager.AddController(0, "FILTER_FILT", null, new ControllerComboAmpFiltFilter((DataGridViewComboBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_FILT"), 0]));

            // ANNOT
            manager.AddController(0, "FILTER_ANNOT", null, new ControllerTextBoxAmpAnnotFilter((DataGridViewTextBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_ANNOT"), 0]));

            // SPAN
            manager.AddController(0, "FILTER_SPAN", null, new ControllerTextBoxAmpAnnotAll((DataGridViewTextBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_SPAN"), 0]));

            // UNIT
            manager.AddController(0, "FILTER_UNIT", null, new ControllerTextBoxAmpUnitFilter((DataGridViewTextBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_UNIT"), 0]));

            // EUSET
            manager.AddController(0, "FILTER_EUSET", null, new ControllerTextBoxAmpAnnotAll((DataGridViewTextBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_EUSET"), 0]));

            // Other
            manager.AddController(0, "FILTER_OTHER", null, new ControllerTextBoxAmpAnnotAll((DataGridViewTextBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_OTHER"), 0]));

            // EU
            manager.AddController(0, "FILTER_EU", null, new ControllerComboAmpEUFilter((DataGridViewComboBoxCell)form.DataGridView_CHFilter[columnFilter.Invoke("FILTER_EU"), 0]));


            // groupChannelAll
            // CH
            manager.AddController(0, "ALL_CH", null, new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_CH"), 0], new Channel("All")));

            // AMP
            manager.AddController(0, "ALL_AMP", null, new ControllerTextBoxAmpTypeAll((DataGridViewTextBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_AMP"), 0]));

            // INPUT
            manager.AddController(0, "ALL_INPUT", null, new ControllerComboAmpInputAll((DataGridViewComboBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_INPUT"), 0]));

            // SENSOR
            manager.AddController(0, "ALL_SENSOR", null, new ControllerComboAmpSensorAll((DataGridViewComboBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_SENSOR"), 0]));

            // RANGE
            manager.AddController(0, "ALL_RANGE", null, new ControllerComboAmpRangeAll((DataGridViewComboBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_RANGE"), 0]));

            // FILTER
            manager.AddController(0, "ALL_FILT", null, new ControllerComboAmpFiltAll((DataGridViewComboBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_FILT"), 0]));

            // ANNOT
            manager.AddController(0, "ALL_ANNOT", null, new ControllerTextBoxAmpAnnotAll((DataGridViewTextBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_ANNOT"), 0]));

            // SPAN
            manager.AddController(0, "ALL_SPAN", null, new ControllerButtonAmpSpanAll((DataGridViewDisableButtonCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_SPAN"), 0], new Channel("All")));

            // UNIT
            manager.AddController(0, "ALL_UNIT", null, new ControllerTextBoxAmpUnitAll((DataGridViewTextBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_UNIT"), 0]));

            // EUSET
            manager.AddController(0, "ALL_EUSET", null, new ControllerTextBoxAmpAnnotAll((DataGridViewTextBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_EUSET"), 0]));

            // Other
            manager.AddController(0, "ALL_OTHER", null, new ControllerTextBoxAmpAnnotAll((DataGridViewTextBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_OTHER"), 0]));

            // EU
            manager.AddController(0, "ALL_EU", null, new ControllerCheckBoxAmpEUAll((DataGridViewCheckBoxCell)form.DataGridView_CHAll[colmnAll.Invoke("ALL_EU"), 0]));

            // Only the all grid hides its column headers. This happens after its controllers are
            // registered, and hiding headers does not affect the lookups above, which go by
            // DataPropertyName.
            form.DataGridView_CHAll.ColumnHeadersVisible = false;


            // Logic
            var logicCount = 4;
            // The logic and pulse grids get a fixed four rows each, whatever the manager's channel
            // count is.
            for (int i = 0; i < logicCount; i++)
            {
                // Rows go into both grids in the same loop, so row i exists in both when the
                // second loop indexes Logic(i+1) and Pulse(i+1).
                _ = form.DataGridView_Logic?.Rows.Add();
                _ = form.DataGridView_Pulse?.Rows.Add();
            }

            // 列数を毎回[]で数えるのは微妙なので lambda を考える
            var columnLogic = new Func<string, int>((string str) =>
            {
                // This lookup scans the logic grid's columns on every call, just like the
                // channel-list lookup.
                return this.GetDataGridViewColumnIndex(str, form.DataGridView_Logic);
            });

            var columnPulse = new Func<string, int>((string str) =>
            {
                // This lookup scans the pulse grid's columns on every call.
                return this.GetDataGridViewColumnIndex(str, form.DataGridView_Pulse);
            });

            // Each pass registers Logic{i+1} controllers under group 1 and Pulse{i+1} controllers
            // under group 2, with the channel list, filter and all controllers in group 0.
            // PULSE_INPUT_PARAM is the exception: it goes to group 0 with a null cell. For
            // example, i = 0 uses row 0 with the channels "Logic1" and "Pulse1".
            for (int i = 0; i < logicCount; i++)
            {
                // Num
                manager.AddController(1, "LOGIC_NUM", new LogicChannel($"Logic{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_Logic[columnLogic.Invoke("LOGIC_NUM"), i], new LogicChannel($"Logic{i + 1}")));

                // CH
                manager.AddController(1, "LOGIC_CH", new LogicChannel($"Logic{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_Logic[columnLogic.Invoke("LOGIC_CH"), i], new LogicChannel($"Logic{i + 1}")));

                // FILTER
                manager.AddController(1, "LOGIC_FILTER", new LogicChannel($"Logic{i + 1}"), new ControllerComboBoxAmpLogicFilter((DataGridViewComboBoxCell)form.DataGridView_Logic[columnLogic.Invoke("LOGIC_FILTER"), i], new LogicChannel($"Logic{i + 1}")));

                // INPUT_PARAM
                manager.AddController(0, "PULSE_INPUT_PARAM", new PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxAmpPulseInputParamAmp(null, new PulseChannel($"Pulse{i + 1}")));

                // Num
                manager.AddController(2, "PULSE_NUM", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_NUM"), i], new PulseChannel($"Pulse{i + 1}")));

                // CH
                manager.AddController(2, "PULSE_CH", new PulseChannel($"Pulse{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_CH"), i], new PulseChannel($"Pulse{i + 1}")));

                // INPUT
                manager.AddController(2, "PULSE_INPUT", new PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxAmpPulseInput((DataGridViewComboBoxCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_INPUT"), i], new PulseChannel($"Pulse{i + 1}")));

                // FILTER
                manager.AddController(2, "PULSE_FILTER", new PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxPulseFilter((DataGridViewComboBoxCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_FILTER"), i], new PulseChannel($"Pulse{i + 1}")));

                // SLOPE
                manager.AddController(2, "PULSE_SLOPE", new PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxAmpPulseSlope((DataGridViewComboBoxCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_SLOPE"), i], new PulseChannel($"Pulse{i + 1}")));

                // UNIT
                manager.AddController(2, "PULSE_UNIT", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxAmpPulseUnit((DataGridViewTextBoxCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_UNIT"), i], new PulseChannel($"Pulse{i + 1}")));

                // EU
                manager.AddController(2, "PULSE_EU", new PulseChannel($"Pulse{i + 1}"), new ControllerCheckBoxAmpPulseEU((DataGridViewCheckBoxCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_EU"), i], new PulseChannel($"Pulse{i + 1}")));

                // EUSET
                manager.AddController(2, "PULSE_EUSET", new PulseChannel($"Pulse{i + 1}"), new ControllerButtonAmpPulseEU((DataGridViewDisableButtonCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_EUSET"), i], new PulseChannel($"Pulse{i + 1}")));

                // ToolTip
                manager.AddController(2, "PULSE_EUSET_PARAM", new PulseChannel($"Pulse{i + 1}"), new ControllerButtonAmpPulseEUToolTip((DataGridViewDisableButtonCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_EUSET"), i], new PulseChannel($"Pulse{i + 1}")));

                // RPM
                manager.AddController(2, "PULSE_RPM", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxAmpPulseRpm((DataGridViewTextBoxCell)form.DataGridView_Pulse[columnPulse.Invoke("PULSE_RPM"), i], new PulseChannel($"Pulse{i + 1}")));
            }

            // REMOTE, like STAT and SAV, is registered without a group number or channel, and SAV
            // is the last controller added.
            manager.AddController("REMOTE", null, new ControllerRemote());

            // Save
            manager.AddController("SAV", null, new ControllerSave());

            // The factory returns itself so that callers can chain onto Build.
            return this;
        }
    }
}
