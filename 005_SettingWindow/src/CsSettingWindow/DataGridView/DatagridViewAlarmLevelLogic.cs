namespace SettingWindow
{
    using System.Windows.Forms;

    /// <summary>
    /// DatagridViewAlarmLevelLogicクラス。<br/>
    /// </summary>
    public class DatagridViewAlarmLevelLogic : ControllerChGroup
    {
        /// <summary>
        /// ロジックのアラームレベル用の列をDataGridViewに追加します。
        /// </summary>
        /// <param name="obj">実行元にわたってくるDataGridViewオブジェクト</param>
        public override void Build(DataGridView obj)
        {
            // num  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.ColumnHeader)
                    .SetDataPropertyName("LOGIC_NUM")
                    .SetHeaderText("Num")
                    .SetName("LOGIC_NUM")
                    .SetReadOnly(true)
                    .SetResizable(DataGridViewTriState.True)
                    .SetWidth(46)
                    .SetVisible(false)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewTextBoxColumn())
                    );

            // CH  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("LOGIC_CH")
                    .SetHeaderText(Properties.Resources.CH)
                    .SetName("LOGIC_CH")
                    .SetReadOnly(true)
                    .SetResizable(DataGridViewTriState.True)
                    .SetWidth(46)
                    .SetSortMode(DataGridViewColumnSortMode.Automatic)
                    .SetVisible(true)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewTextBoxColumn())
                    );

            // Mode  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("LOGIC_MODE")
                    .SetHeaderText(Properties.Resources.Mode)
                    .SetName("LOGIC_MODE")
                    .SetWidth(100)
                    .SetResizable(DataGridViewTriState.True)
                    .SetSortMode(DataGridViewColumnSortMode.Automatic)
                    .SetVisible(true)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewComboBoxColumn())
                    );

            // Output  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("LOGIC_OUTP")
                    .SetHeaderText(Properties.Resources.Output)
                    .SetName("LOGIC_OUTPUT")
                    .SetWidth(90)
                    .SetResizable(DataGridViewTriState.True)
                    .SetSortMode(DataGridViewColumnSortMode.Automatic)
                    .SetVisible(true)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewComboBoxColumn())
                    );
        }
    }
    /// <summary>
    /// DatagridViewAlarmLevelPulseクラス。<br/>
    /// </summary>
    public class DatagridViewAlarmLevelPulse : ControllerChGroup
    {
        /// <summary>
        /// パルスのアラームレベル用の列をDataGridViewに追加します。
        /// </summary>
        /// <param name="obj">実行元にわたってくるDataGridViewオブジェクト</param>
        public override void Build(DataGridView obj)
        {
            // num  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.ColumnHeader)
                    .SetDataPropertyName("PULSE_NUM")
                    .SetHeaderText("Num")
                    .SetName("PULSE_NUM")
                    .SetReadOnly(true)
                    .SetResizable(DataGridViewTriState.True)
                    .SetWidth(46)
                    .SetVisible(false)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewTextBoxColumn())
                );

            // CH  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("PULSE_CH")
                    .SetHeaderText(Properties.Resources.CH)
                    .SetName("PULSE_CH")
                    .SetReadOnly(true)
                    .SetResizable(DataGridViewTriState.True)
                    .SetWidth(46)
                    .SetSortMode(DataGridViewColumnSortMode.Automatic)
                    .SetVisible(true)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewTextBoxColumn())
            );

            // Mode  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("PULSE_MODE")
                    .SetHeaderText(Properties.Resources.Mode)
                    .SetName("PULSE_MODE")
                    .SetWidth(130)
                    .SetResizable(DataGridViewTriState.True)
                    .SetSortMode(DataGridViewColumnSortMode.Automatic)
                    .SetVisible(true)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewComboBoxColumn())
                );

            // Lower  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("PULSE_LOWER")
                    .SetHeaderText(Properties.Resources.Lower)
                    .SetName("PULSE_LOWER")
                    .SetResizable(DataGridViewTriState.True)
                    .SetVisible(true)
                    .SetWidth(130)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewTextBoxColumn())
                );

            // Upper  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("PULSE_UPPER")
                    .SetHeaderText(Properties.Resources.Upper)
                    .SetName("PULSE_UPPER")
                    .SetResizable(DataGridViewTriState.True)
                    .SetVisible(true)
                    .SetWidth(130)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewTextBoxColumn())
                );

            // Unit  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("PULSE_UNIT")
                    .SetHeaderText(Properties.Resources.Unit)
                    .SetName("PULSE_UNIT")
                    .SetReadOnly(true)
                    .SetResizable(DataGridViewTriState.True)
                    .SetWidth(56)
                    .SetVisible(true)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewTextBoxColumn())
                );

            // Output  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("PULSE_OUTP")
                    .SetHeaderText(Properties.Resources.Output)
                    .SetName("PULSE_OUTPUT")
                    .SetWidth(90)
                    .SetResizable(DataGridViewTriState.True)
                    .SetSortMode(DataGridViewColumnSortMode.Automatic)
                    .SetVisible(true)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewComboBoxColumn())
                );

            // Limit Action  
            obj?.Columns.Add(
                GridViewColumnBuilder.Instance
                    .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.Fill)
                    .SetDataPropertyName("PULSE_LIMIT")
                    .SetHeaderText(Properties.Resources.Limits)
                    .SetName("PULSE_LIMIT")
                    .SetReadOnly(true)
                    .SetResizable(DataGridViewTriState.True)
                    .SetWidth(90)
                    .SetVisible(true)
                    .SetMagnification(Magnification)
                    .Build(new DataGridViewTextBoxColumn())
                );
        }
    }
}
