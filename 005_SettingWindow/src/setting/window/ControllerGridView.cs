/*
 * Builds the column layouts of the amplifier settings grids for analog, logic and pulse channels.
 * Each ControllerChGroup subclass overrides Build to append a fixed sequence of columns to a
 * DataGridView. Every column comes from a fresh GridViewColumnBuilder, which stores settings
 * through chained setters and copies them onto a new column object in its own Build. The group's
 * Magnification is handed to each builder, so every configured width is scaled by it. Callers must
 * set the magnification before calling Build, for example SetMagnification(1.5).Build(grid),
 * because it is read only while columns are created.
 */
using Component;
using SettingWindow.Properties;
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// Base for a set of grid columns. It holds only the width scale shared by its columns, and its
    /// own Build adds nothing, so columns come from the subclasses.
    /// </summary>
    public class ControllerChGroup
    {
        /// <summary>
        /// Each setter stores one value and returns the same builder, so settings can be chained.
        /// No column is touched until Build is called with one.
        /// </summary>
        public class GridViewColumnBuilder
        {
            /// <summary>
            /// Holds the column last passed to Build and is null before that.
            /// </summary>
            public DataGridViewColumn _column { get; set; }
            /// <summary>
            /// Fields that are never set keep their type defaults when Build copies them. That
            /// means ReadOnly false, Visible false, Width 0, and the zero value of each enum, so
            /// SortMode becomes NotSortable and Resizable becomes NotSet.
            /// </summary>
            private DataGridViewAutoSizeColumnMode _autoSizeMode;
            private string _dataPropertyName;
            private string _headerText;
            private string _name;
            private bool _readOnly;
            private DataGridViewTriState _resizable;
            private int _width;
            private bool _visible;
            private DataGridViewColumnSortMode _sortMode;
            /// <summary>
            /// Starts at 1, so a builder whose magnification is never set keeps the given width
            /// unchanged.
            /// </summary>
            private double _magnification = 1;

            /// <summary>
            /// Private, so builders are obtained only through Instance.
            /// </summary>
            private GridViewColumnBuilder()
            {
            }

            /// <summary>
            /// Returns a new builder on every read, so settings from one column definition never
            /// carry into the next.
            /// </summary>
            public static GridViewColumnBuilder Instance { get => new GridViewColumnBuilder(); }

            public GridViewColumnBuilder SetAutoSizeMode(DataGridViewAutoSizeColumnMode val)
            {
                _autoSizeMode = val;
                return this;
            }

            public GridViewColumnBuilder SetDataPropertyName(string val)
            {
                _dataPropertyName = val;
                return this;
            }

            public GridViewColumnBuilder SetHeaderText(string val)
            {
                _headerText = val;
                return this;
            }

            public GridViewColumnBuilder SetName(string val)
            {
                _name = val;
                return this;
            }

            public GridViewColumnBuilder SetReadOnly(bool val)
            {
                _readOnly = val;
                return this;
            }

            public GridViewColumnBuilder SetResizable(DataGridViewTriState val)
            {
                _resizable = val;
                return this;
            }

            public GridViewColumnBuilder SetWidth(int val)
            {
                _width = val;
                return this;
            }

            public GridViewColumnBuilder SetVisible(bool val)
            {
                _visible = val;
                return this;
            }

            public GridViewColumnBuilder SetSortMode(DataGridViewColumnSortMode val)
            {
                _sortMode = val;
                return this;
            }

            /// <summary>
            /// Both this value and the width are read only in Build, so it does not matter whether
            /// this is called before or after SetWidth.
            /// </summary>
            public GridViewColumnBuilder SetMagnification(double val)
            {
                _magnification = val;
                return this;
            }

            /// <summary>
            /// The concrete type of the supplied column decides the cell kind: text, combo box,
            /// check box or button. Every stored field is written, including ones that were never
            /// set, so leaving out a setter resets that property to its default. The configured
            /// column is returned so it can be passed straight to Columns.Add.
            /// </summary>
            public DataGridViewColumn Build(DataGridViewColumn column)
            {
                _column = column;
                _column.DataPropertyName = _dataPropertyName;
                _column.HeaderText = _headerText;
                _column.AutoSizeMode = _autoSizeMode;
                _column.Name = _name;
                _column.ReadOnly = _readOnly;
                _column.Resizable = _resizable;
                // The product is truncated toward zero by the int cast. For width 46,
                // magnification 1.5 gives 69, and magnification 1.25 gives 57.5, which is stored
                // as 57.
                _column.Width = (int)(_width * _magnification);
                _column.Visible = _visible;
                _column.SortMode = _sortMode;
                return _column;
            }
        }

        /// <summary>
        /// Scale applied to every column width this group creates. A value of 1 leaves the resource
        /// widths unchanged, and changing it later does not resize columns already built.
        /// </summary>
        public double Magnification { get; set; } = 1;

        /// <summary>
        /// Returns the group itself, so the magnification can be set in the same expression that
        /// calls the virtual Build.
        /// </summary>
        public ControllerChGroup SetMagnification(double val)
        {
            Magnification = val;
            return this;
        }

        /// <summary>
        /// Adds this group's columns to the grid; the base version adds none.
        /// </summary>
        public virtual void Build(DataGridView obj)
        {

        }
    }

    /// <summary>
    /// Analog channel layout of thirteen columns, running from a hidden number column to a fill
    /// column at the end.
    /// </summary>
    public class DatagridViewAmpAnalog : ControllerChGroup
    {
        /// <summary>
        /// Columns are appended in call order, which is also their display order. If obj is null,
        /// each null-conditional call skips the whole expression, so no builder runs and no width
        /// resource is parsed. Otherwise int.Parse throws FormatException if a width resource is
        /// not a whole number.
        /// </summary>
        public override void Build(DataGridView obj)
        {
            // Hidden row-number column. Because its auto-size mode is ColumnHeader, the grid sizes
            // it to its header text rather than keeping the given 46.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.ColumnHeader)
                .SetDataPropertyName("NUM")
                .SetHeaderText("Num")
                .SetName("NUM")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetVisible(false)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            // Channel label column. It is read-only and its rows can be sorted by clicking the
            // header.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("CH")
                .SetHeaderText(Resources.CH)
                .SetName("CH")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_CH))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            // The amplifier column is read-only and, since SetSortMode is never called, not
            // sortable.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("AMP")
                .SetHeaderText(Resources.Amp)
                .SetName("AMP")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Amp))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            // This column never calls SetReadOnly, so it is the only editable text column in this
            // group. Its Name "Annotation" differs from its data property "ANNOT", and lookups by
            // column name must use the Name.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ANNOT")
                .SetHeaderText(Resources.Annotation)
                .SetName("Annotation")
                .SetResizable(DataGridViewTriState.True)
                .SetVisible(true)
                .SetWidth(int.Parse(Resources.Width_Annot))
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            // Input, sensor, range and filter are editable, sortable drop-down columns; their item
            // lists are not set here.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("INPUT")
                .SetHeaderText(Resources.Input)
                .SetName("INPUT")
                .SetWidth(int.Parse(Resources.Width_Input))
                .SetResizable(DataGridViewTriState.True)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("SENSOR")
                .SetHeaderText(Resources.Sensor)
                .SetName("SENSOR")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Sensor))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("RANGE")
                .SetHeaderText(Resources.Range)
                .SetName("RANGE")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Range))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("FILTER")
                .SetHeaderText(Resources.Filter_Amp)
                .SetName("FILTER")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Filter))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn()));
            // Resizable is not set, so it stays NotSet and follows the grid's own resize setting.
            // The column is read-only and, like every column after it, not sortable.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("UNIT")
                .SetHeaderText(Resources.Unit)
                .SetName("Unit")
                .SetReadOnly(true)
                .SetWidth(int.Parse(Resources.Width_Unit))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            // Span, EU settings and Others are built on DataGridViewDisableButtonColumn, so their
            // cells are created by that class.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("SPAN")
                .SetHeaderText(Resources.Span)
                .SetName("Span")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Span))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewDisableButtonColumn()));
            // Check box column bound to the EU property and shown under the literal header "EU".
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("EU")
                .SetHeaderText("EU")
                .SetName("EU")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_EU))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewCheckBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("EUSET")
                .SetHeaderText(Resources.EUSettings)
                .SetName("EUSetting")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_EUSet))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewDisableButtonColumn()));
            // In Fill mode the grid hands this column the leftover width, so its scaled width is
            // not kept as a fixed size.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.Fill)
                .SetDataPropertyName("OTHER")
                .SetHeaderText(Resources.Others)
                .SetName("Other")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Other))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewDisableButtonColumn()));
        }
    }

    /// <summary>
    /// Logic channel layout: a hidden number column, the channel label and a filter drop-down.
    /// Widths come from the pulse width resources.
    /// </summary>
    public class DatagridViewAmpLogic : ControllerChGroup
    {
        public override void Build(DataGridView obj)
        {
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
                .Build(new DataGridViewTextBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("LOGIC_CH")
                .SetHeaderText(Resources.CH)
                .SetName("LOGIC_CH")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Pulse_CH))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("LOGIC_FILTER")
                .SetHeaderText(Resources.Filter_Amp)
                .SetName("LOGIC_FILTER")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Pulse_Filter))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn()));
        }
    }

    /// <summary>
    /// Pulse channel layout of nine columns. It follows the analog pattern with PULSE_-prefixed
    /// data properties and pulse width resources, and ends with an RPM text column.
    /// </summary>
    public class DatagridViewAmpPulse : ControllerChGroup
    {
        public override void Build(DataGridView obj)
        {
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.ColumnHeader)
                .SetDataPropertyName("PULSE_NUM")
                .SetHeaderText("Num")
                .SetName("Pulse_Num")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetVisible(false)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_CH")
                .SetHeaderText(Resources.CH)
                .SetName("PULSE_CH")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Pulse_CH))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_INPUT")
                .SetHeaderText(Resources.Input)
                .SetName("Pulse_Input")
                .SetWidth(int.Parse(Resources.Width_Pulse_Input))
                .SetResizable(DataGridViewTriState.True)
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_FILTER")
                .SetHeaderText(Resources.Filter_Amp)
                .SetName("Pulse_Filter")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Pulse_Filter))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_SLOPE")
                .SetHeaderText(Resources.Slope)
                .SetName("Pulse_Slope")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Pulse_Slope))
                .SetSortMode(DataGridViewColumnSortMode.Automatic)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn()));
            // Unlike the analog unit column, this one sets Resizable to True.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_UNIT")
                .SetHeaderText(Resources.Unit)
                .SetName("Pulse_Unit")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Pulse_Unit))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_EU")
                .SetHeaderText("EU")
                .SetName("Pulse_EU")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Pulse_EU))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewCheckBoxColumn()));
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_EUSET")
                .SetHeaderText(Resources.EUSettings)
                .SetName("Pulse_EUSetting")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Pulse_EUSet))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewDisableButtonColumn()));
            // Editable text column named "rpm" in lower case, which differs from its data property
            // PULSE_RPM.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("PULSE_RPM")
                .SetHeaderText(Resources.RPM)
                .SetName("rpm")
                .SetResizable(DataGridViewTriState.True)
                .SetVisible(true)
                .SetWidth(int.Parse(Resources.Width_Pulse_RPM))
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn()));
        }
    }
}
