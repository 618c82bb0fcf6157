/*
 * Defines four grid layouts: level trigger, logic trigger, pulse trigger and alarm level. Each is
 * a ControllerChGroup whose Build adds columns through GridViewColumnBuilder.Instance. Unlike the
 * amplifier grids, all widths here are literal numbers, so there is no resource parsing that could
 * throw. Every grid starts with a hidden read-only number column and a read-only CH column, and
 * each CH and Mode column gets Automatic sorting. The level and alarm grids bind unprefixed fields
 * such as CH and MODE and use short Names. The logic and pulse grids bind LOGIC_ and PULSE_ fields
 * and reuse those strings as column Names.
 */
using Component;
using System.Windows.Forms;
using SettingWindow.Properties;

namespace SettingWindow
{
    /// <summary>
    /// Seven columns: Num, CH, Mode, Lower, Upper, Unit and Limit. Only Mode, Lower and Upper lack
    /// SetReadOnly(true).
    /// </summary>
    public class DatagridViewTrigLevel : ControllerChGroup
    {
        /// <summary>
        /// Each Add is behind obj?., so a null grid gets no columns and no exception. Nothing
        /// clears existing columns first.
        /// </summary>
        public override void Build(DataGridView obj)
        {
            // Num is hidden and read-only. With ColumnHeader sizing, its 46 gives way to a
            // header-based width.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.ColumnHeader)
                .SetDataPropertyName("NUM")
                .SetHeaderText("Num")
                .SetName("Num")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetVisible(false)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Automatic sort mode lets a click on the CH header sort the rows by CH.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("CH")
                .SetHeaderText(Resources.CH)
                .SetName("CH")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // WinForms combo box columns default to NotSortable, so this SetSortMode call is what
            // makes Mode sortable by header click. Width is 150.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("MODE")
                .SetHeaderText(Resources.Mode)
                .SetName("Mode")
                .SetWidth(150)
                .SetResizable(DataGridViewTriState.True)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );

            // Lower has no SetReadOnly(true). Text typed into it goes to the bound LOWER field.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("LOWER")
                .SetHeaderText(Resources.Lower)
                .SetName("Lower")
                .SetResizable(DataGridViewTriState.True)
                .SetVisible(true)
                .SetWidth(160)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Upper mirrors Lower, with the same 160 width and no read-only flag.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
               .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
               .SetDataPropertyName("UPPER")
               .SetHeaderText(Resources.Upper)
               .SetName("Upper")
               .SetResizable(DataGridViewTriState.True)
               .SetVisible(true)
               .SetWidth(160)
               .SetMagnification(Magnification)
               .Build(new DataGridViewTextBoxColumn())
           );

            // Unit is read-only at 56, so a unit is shown but not editable in this grid.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("UNIT")
                .SetHeaderText(Resources.Unit)
                .SetName("Unit")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(56)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Under Fill, Limit takes the leftover width, so the 90 set here is replaced once the
            // grid lays out.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.Fill)
                .SetDataPropertyName("LIMIT")
                .SetHeaderText(Resources.Limits)
                .SetName("Limit")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(90)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );
        }
    }

    /// <summary>
    /// Only three columns: hidden number, CH and mode. Names equal the data property names, so
    /// lookups must use "LOGIC_CH" or "LOGIC_MODE", not "CH" or "Mode".
    /// </summary>
    public class DatagridViewTrigLevelLogic : ControllerChGroup
    {
        /// <summary>
        /// Same null handling as the other Build methods: obj?. skips each Add.
        /// </summary>
        public override void Build(DataGridView obj)
        {
            // The hidden LOGIC_NUM column keeps the row number in a cell without showing it.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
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

            // LOGIC_CH is read-only and sortable by header click.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("LOGIC_CH")
                .SetHeaderText(Resources.CH)
                .SetName("LOGIC_CH")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // LOGIC_MODE is the only column here without SetReadOnly(true). At 100 wide it is
            // narrower than the 150 Mode of the level grid.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("LOGIC_MODE")
                .SetHeaderText(Resources.Mode)
                .SetName("LOGIC_MODE")
                .SetWidth(100)
                .SetResizable(DataGridViewTriState.True)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );
        }
    }

    /// <summary>
    /// Same seven columns, widths and read-only flags as DatagridViewTrigLevel, bound to PULSE_
    /// fields and named after them.
    /// </summary>
    public class DatagridViewTrigLevelPulse : ControllerChGroup
    {
        /// <summary>
        /// Appends the pulse columns in the same order as the level grid, so matching columns share
        /// an index.
        /// </summary>
        public override void Build(DataGridView obj)
        {
            // PULSE_NUM is hidden and read-only, sized from its header.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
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

            // PULSE_CH is read-only, 46 wide, sortable by header click.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_CH")
                .SetHeaderText(Resources.CH)
                .SetName("PULSE_CH")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // PULSE_MODE is a combo box with no items set here. Automatic sorting overrides the
            // combo column's NotSortable default.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_MODE")
                .SetHeaderText(Resources.Mode)
                .SetName("PULSE_MODE")
                .SetWidth(150)
                .SetResizable(DataGridViewTriState.True)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );

            // PULSE_LOWER has no SetReadOnly(true) and is 160 wide.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_LOWER")
                .SetHeaderText(Resources.Lower)
                .SetName("PULSE_LOWER")
                .SetResizable(DataGridViewTriState.True)
                .SetVisible(true)
                .SetWidth(160)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // PULSE_UPPER mirrors PULSE_LOWER.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
               .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
               .SetDataPropertyName("PULSE_UPPER")
               .SetHeaderText(Resources.Upper)
               .SetName("PULSE_UPPER")
               .SetResizable(DataGridViewTriState.True)
               .SetVisible(true)
               .SetWidth(160)
               .SetMagnification(Magnification)
               .Build(new DataGridViewTextBoxColumn())
           );

            // PULSE_UNIT is read-only at 56.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_UNIT")
                .SetHeaderText(Resources.Unit)
                .SetName("PULSE_UNIT")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(56)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // PULSE_LIMIT fills the leftover width, so its 90 is replaced at layout.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.Fill)
                .SetDataPropertyName("PULSE_LIMIT")
                .SetHeaderText(Resources.Limits)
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

    /// <summary>
    /// The level layout plus an Output combo box between Unit and Limit. Mode, Lower and Upper are
    /// 130 wide instead of 150 and 160, which leaves room for the added column.
    /// </summary>
    public class DatagridViewAlarmLevel : ControllerChGroup
    {
        /// <summary>
        /// Binds the same unprefixed NUM, CH, MODE, LOWER, UPPER, UNIT and LIMIT fields as the
        /// level grid, plus OUTP.
        /// </summary>
        public override void Build(DataGridView obj)
        {
            // Num is hidden and read-only, sized from its header.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.ColumnHeader)
                .SetDataPropertyName("NUM")
                .SetHeaderText("Num")
                .SetName("Num")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetVisible(false)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // CH is read-only and sortable by header click.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("CH")
                .SetHeaderText(Resources.CH)
                .SetName("CH")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Mode is a 130-wide combo box made sortable with Automatic.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("MODE")
                .SetHeaderText(Resources.Mode)
                .SetName("Mode")
                .SetWidth(130)
                .SetResizable(DataGridViewTriState.True)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );

            // Lower has no SetReadOnly(true) and is 130 wide.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("LOWER")
                .SetHeaderText(Resources.Lower)
                .SetName("Lower")
                .SetResizable(DataGridViewTriState.True)
                .SetVisible(true)
                .SetWidth(130)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Upper matches Lower at 130 wide.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("UPPER")
                .SetHeaderText(Resources.Upper)
                .SetName("Upper")
                .SetResizable(DataGridViewTriState.True)
                .SetVisible(true)
                .SetWidth(130)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Unit is read-only at 56.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("UNIT")
                .SetHeaderText(Resources.Unit)
                .SetName("Unit")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(56)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Output binds OUTP as a combo box with no items set here. A bound value not among its
            // items makes the grid raise DataError. Automatic sorting makes the header clickable.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("OUTP")
                .SetHeaderText(Resources.Output)
                .SetName("Output")
                .SetWidth(90)
                .SetResizable(DataGridViewTriState.True)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );

            // Limit is read-only and uses Fill, so it takes whatever width the seven other columns
            // leave and its 90 is replaced at layout.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.Fill)
                .SetDataPropertyName("LIMIT")
                .SetHeaderText(Resources.Limits)
                .SetName("Limit")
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
