/*
 * Builds the controller set for the start-trigger level page: it sizes the page's three grids,
 * then registers one controller per setting key and channel with the shared ControllerManager.
 * Build casts the stored view to ControlLevel and fetches the manager for _key. It adds rows
 * before binding controllers to grid cells. Analog entries are grouped under
 * InputSelect.enum_Analog, one per manager.Ch channel. Logic and pulse entries are grouped under
 * enum_Logic and enum_Pulse for a fixed four channels each. Several controllers are given a null
 * first argument, so they are registered without any visible control.
 */
using Component;
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerFactoryTrigLevelStart : ControllerFactoryLevel
    {
        public override ControllerFactory Build()
        {
            // _view must be a ControlLevel; any other view type makes this cast throw
            // InvalidCastException.
            ControlLevel form = (ControlLevel)_view;
            // The manager is shared per _key, so every controller below goes into the same
            // registry, and its Ch sets the number of analog rows.
            ControllerManager manager = ControllerManager.GetControllerManager(_key);
            int controlNum = manager.Ch;
            // Rows have to exist before the [column, row] indexer below is used, or it throws.
            // With Ch of 0, no analog rows or analog controllers are created.
            for (int i = 0; i < controlNum; ++i)
            {
                form.DataGridView_TrigAlarmLevel?.Rows.Add();
            }
            // Each lambda is tied to one grid, so later calls pass only the column key, and the
            // returned int is used as the column index.
            Func<string, int> GetAmpCol = (str) => GetDataGridViewColumnIndex(str, form.DataGridView_TrigAlarmLevel);
            Func<string, int> GetLogicCol = (str) => GetDataGridViewColumnIndex(str, form.DataGridView_TrigAlarmLevelLogic);
            Func<string, int> GetPulseCol = (str) => GetDataGridViewColumnIndex(str, form.DataGridView_TrigAlarmLevelPulse);
            // The input selector is registered with no input group and no channel, and is bound to
            // ComboBox_Input rather than to a grid cell.
            manager.AddController("SELECT", null, new ControllerComboBoxLevelALPSelect(form.ComboBox_Input));
            for (int i = 0; i < controlNum; ++i)
            {
                // Grid rows are zero-based and channel names are one-based, so i = 0 binds row 0
                // to "CH1" and i = 7 binds row 7 to "CH8". CALC, EU_PARAM, LIMIT_PARAM and LEVEL
                // get null in place of a cell.
                manager.AddController((int)InputSelect.enum_Analog, "CALC", new Channel($"CH{i + 1}"), new ControllerCheckBoxAmpOtherChCalcFunc(null, new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "NUM", new Channel($"CH{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[GetAmpCol("NUM"), i], new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "CH", new Channel($"CH{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[GetAmpCol("CH"), i], new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "EU_PARAM", new Channel($"CH{i + 1}"), new ControllerEUParamParam(null, new Channel($"CH{i + 1}")));
                // MODE is cast to DataGridViewComboBoxCell, so that column must be a combo box
                // column. The text box casts elsewhere need text box columns in the same way.
                manager.AddController((int)InputSelect.enum_Analog,"MODE", new Channel($"CH{i + 1}"), new ControllerComboBoxStartTrigLevelSet((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevel[GetAmpCol("MODE"), i], new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "LIMIT_PARAM", new Channel($"CH{i + 1}"), new ControllerLimitTrigAlarm(null, new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "LIMIT", new Channel($"CH{i + 1}"), new ControllerTextBoxTrigAlarmLimit((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[GetAmpCol("LIMIT"), i], new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "LEVEL", new Channel($"CH{i + 1}"), new ControllerTextBoxTrigLevel(null, new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "UPPER", new Channel($"CH{i + 1}"), new ControllerTextBoxTrigUpperLevel((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[GetAmpCol("UPPER"), i], new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "LOWER", new Channel($"CH{i + 1}"), new ControllerTextBoxTrigLowerLevel((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[GetAmpCol("LOWER"), i], new Channel($"CH{i + 1}")));
                manager.AddController((int)InputSelect.enum_Analog, "UNIT", new Channel($"CH{i + 1}"), new ControllerTextBoxTrigAlarmUnit((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevel[GetAmpCol("UNIT"), i], new Channel($"CH{i + 1}")));
            }

            // Logic and pulse counts are fixed at four, whatever manager.Ch is.
            int logicNum = 4;
            for (int i = 0; i < logicNum; ++i)
            {
                // Both grids grow in one loop because they share logicNum, so each ends with four
                // rows.
                form.DataGridView_TrigAlarmLevelLogic?.Rows.Add();
                form.DataGridView_TrigAlarmLevelPulse?.Rows.Add();
            }
            for (int i = 0; i < logicNum; ++i)
            {
                // The analog NUM and CH controller classes are reused here, bound to a
                // LogicChannel such as "Logic1".
                manager.AddController((int)InputSelect.enum_Logic, "LOGIC_NUM", new LogicChannel($"Logic{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelLogic[GetLogicCol("LOGIC_NUM"), i], new LogicChannel($"Logic{i + 1}")));
                manager.AddController((int)InputSelect.enum_Logic, "LOGIC_CH", new LogicChannel($"Logic{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelLogic[GetLogicCol("LOGIC_CH"), i], new LogicChannel($"Logic{i + 1}")));
                manager.AddController((int)InputSelect.enum_Logic, "LOGIC_MODE", new LogicChannel($"Logic{i + 1}"), new ControllerComboBoxTrigLogicMode((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevelLogic[GetLogicCol("LOGIC_MODE"), i], new LogicChannel($"Logic{i + 1}")));

                // PULSE_INPUT, PULSE_LEVEL and PULSE_UNIT_PARAM get no cell, while the remaining
                // pulse keys bind to the pulse grid at row i.
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_INPUT", new PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxAmpPulseInputParam(null, new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_NUM", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxAmpNum((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[GetPulseCol("PULSE_NUM"), i], new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_CH", new PulseChannel($"Pulse{i + 1}"), new ControllerLabelAmpCh((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[GetPulseCol("PULSE_CH"), i], new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_MODE", new PulseChannel($"Pulse{i + 1}"), new ControllerComboBoxStartTrigPulseLevelSet((DataGridViewComboBoxCell)form.DataGridView_TrigAlarmLevelPulse[GetPulseCol("PULSE_MODE"), i], new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_LIMIT", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigAlarmPulseLimit((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[GetPulseCol("PULSE_LIMIT"), i], new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_LEVEL", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigPulseLevel(null, new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_UPPER", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigPulseUpperLevel((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[GetPulseCol("PULSE_UPPER"), i], new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_LOWER", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigPulseLowerLevel((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[GetPulseCol("PULSE_LOWER"), i], new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_UNIT_PARAM", new PulseChannel($"Pulse{i + 1}"), new ControllerPulseUnitParam(null, new PulseChannel($"Pulse{i + 1}")));
                manager.AddController((int)InputSelect.enum_Pulse, "PULSE_UNIT", new PulseChannel($"Pulse{i + 1}"), new ControllerTextBoxTrigAlarmPulseUnit((DataGridViewTextBoxCell)form.DataGridView_TrigAlarmLevelPulse[GetPulseCol("PULSE_UNIT"), i], new PulseChannel($"Pulse{i + 1}")));
            }

            // Returns the factory itself, which is the ControllerFactory result this override must
            // supply.
            return this;
        }
    }
}
