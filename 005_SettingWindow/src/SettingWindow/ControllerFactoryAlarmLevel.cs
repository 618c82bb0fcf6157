/*
 * Builds the alarm level tables. It sizes three grids and registers one controller per setting
 * with the level manager named by _key. The analog grid gets one row per channel from the
 * manager's channel count, and the logic and pulse grids always get four rows each. Rows are added
 * before any controllers are created, because each grid-bound controller receives a cell fetched
 * by column index and row. Settings created with a null control hold a parameter without being
 * shown in a cell.
 */
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerFactoryAlarmLevel : ControllerFactoryLevel
    {
        public override Component.ControllerFactory Build()
        {
            // The view must be a ControlLevel; any other view type throws InvalidCastException
            // here.
            var form = (ControlLevel)this._view;
            var manager = Component.ControllerManager.GetControllerManager(_key);

            // Ch sets both the row count and the controller loop count. With a Ch of 0, no analog
            // rows or analog controllers are created.
            int Ch = manager.Ch;

            // One empty row is added per channel, so row i later holds channel CH{i+1}.
            for (var i = 0; i < Ch; i++)
            {
                form.DataGridView_TrigAlarmLevel?.Rows.Add();
            }

            // Each helper maps a column name to its index in one grid, so cells are found by name
            // rather than by fixed position.
            Func<string, int> getIndex = str => this.GetDataGridViewColumnIndex(str, form.DataGridView_TrigAlarmLevel);
            Func<string, int> getIndexLogic = str => this.GetDataGridViewColumnIndex(str, form.DataGridView_TrigAlarmLevelLogic);
            Func<string, int> getIndexPulse = str => this.GetDataGridViewColumnIndex(str, form.DataGridView_TrigAlarmLevelPulse);

            // The input selector is a single control, so it is registered with a null channel and
            // without the leading number used below.
            manager.AddController("SELECT", null, new ControllerComboBoxLevelALPSelect(form.ComboBox_Input, null));

            for (int i = 0; i < Ch; ++i)
            {
                // Controllers in this loop take 0 as the first argument and a channel named from
                // the row; for example, row i = 2 gives "CH3". CALC, EU_PARAM, LIMIT_PARAM and
                // LEVEL get a null control. The rest take the cell in row i of the named column,
                // cast to a text box or combo box cell, and the cast throws if that column holds
                // another cell type.
                manager.AddController(0, "CALC", new Component.Channel($"CH{i + 1}"), new ControllerCheckBoxAmpOtherChCalcFunc(null, new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "NUM", new Component.Channel($"CH{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[getIndex("NUM"), i], new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "CH", new Component.Channel($"CH{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[getIndex("CH"), i], new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "EU_PARAM", new Component.Channel($"CH{i + 1}"), new ControllerEUParamParam(null, new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "MODE", new Component.Channel($"CH{i + 1}"), new ControllerComboBoxAlarmLevelSet((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevel[getIndex("MODE"), i], new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "LIMIT_PARAM", new Component.Channel($"CH{i + 1}"), new ControllerLimitTrigAlarm(null, new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "LIMIT", new Component.Channel($"CH{i + 1}"), new ControllerTextBoxTrigAlarmLimit((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[getIndex("LIMIT"), i], new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "LEVEL", new Component.Channel($"CH{i + 1}"), new ControllerTextBoxTrigAlarmLevel(null, new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "UPPER", new Component.Channel($"CH{i + 1}"), new ControllerTextBoxTrigUpperLevel((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[getIndex("UPPER"), i], new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "LOWER", new Component.Channel($"CH{i + 1}"), new ControllerTextBoxTrigLowerLevel((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[getIndex("LOWER"), i], new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "UNIT", new Component.Channel($"CH{i + 1}"), new ControllerTextBoxTrigAlarmUnit((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[getIndex("UNIT"), i], new Component.Channel($"CH{i + 1}")));
                manager.AddController(0, "OUTP", new Component.Channel($"CH{i + 1}"), new ControllerComboBoxAlarmOutp((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevel[getIndex("OUTP"), i], new Component.Channel($"CH{i + 1}")));
            }
            // The logic and pulse tables have a fixed four rows, regardless of the manager's
            // channel count.
            var LogicCh = 4;
            for (var i = 0; i < LogicCh; i++)
            {
                // Both grids grow in the same loop, so row i exists in each before the controller
                // loop reads it.
                form.DataGridView_TrigAlarmLevelLogic?.Rows.Add();
                form.DataGridView_TrigAlarmLevelPulse?.Rows.Add();
            }

            for (int i = 0; i < LogicCh; ++i)
            {
                // Logic controllers take 1 as the first argument with channels Logic1 to Logic4.
                // Pulse controllers take 2 with channels Pulse1 to Pulse4.
                manager.AddController(1, "LOGIC_NUM", new Component.LogicChannel($"Logic{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelLogic[getIndexLogic("LOGIC_NUM"), i], new Component.LogicChannel($"Logic{i + 1}")));
                manager.AddController(1, "LOGIC_CH", new Component.LogicChannel($"Logic{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelLogic[getIndexLogic("LOGIC_CH"), i], new Component.LogicChannel($"Logic{i + 1}")));
                manager.AddController(1, "LOGIC_MODE", new Component.LogicChannel($"Logic{i + 1}"), new CotrollerComboBoxAlarmLogicMode((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevelLogic[getIndexLogic("LOGIC_MODE"), i], new Component.LogicChannel($"Logic{i + 1}")));
                manager.AddController(1, "LOGIC_OUTP", new Component.LogicChannel($"Logic{i + 1}"), new ControllerComboBoxLogicAlarmOutp((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevelLogic[getIndexLogic("LOGIC_OUTP"), i], new Component.LogicChannel($"Logic{i + 1}")));
                // PULSE_INPUT, PULSE_LEVEL and PULSE_UNIT_PARAM get a null control; every other
                // pulse entry binds to a cell in the pulse grid.
                manager.AddController(2, "PULSE_INPUT", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxAmpPulseInputParam(null, new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_NUM", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[getIndexPulse("PULSE_NUM"), i], new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_CH", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[getIndexPulse("PULSE_CH"), i], new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_MODE", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxAlarmPulseLevelSet((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevelPulse[getIndexPulse("PULSE_MODE"), i], new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_LIMIT", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigAlarmPulseLimit((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[getIndexPulse("PULSE_LIMIT"), i], new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_LEVEL", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigPulseAlarmLevel(null, new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_UPPER", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigPulseUpperLevel((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[getIndexPulse("PULSE_UPPER"), i], new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_LOWER", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigPulseLowerLevel((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[getIndexPulse("PULSE_LOWER"), i], new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_UNIT_PARAM", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerPulseUnitParam(null, new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_UNIT", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigAlarmPulseUnit((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[getIndexPulse("PULSE_UNIT"), i], new Component.PulseChannel($"Pulse{i + 1}")));
                manager.AddController(2, "PULSE_OUTP", new Component.PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxPulseAlarmOutp((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevelPulse[getIndexPulse("PULSE_OUTP"), i], new Component.PulseChannel($"Pulse{i + 1}")));
            }

            // Returning the factory itself lets the caller chain further calls.
            return this;
        }
    }
}
