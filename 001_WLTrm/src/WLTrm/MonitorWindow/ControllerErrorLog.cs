/*
 * Defines the columns of an error-log grid. A log object carries a width magnification, and its
 * Build fills a DataGridView. The subclass adds date, code and message columns by running a fresh
 * fluent GridViewColumnBuilder for each one and copying the magnification into it. Build then
 * writes every stored setting onto a new text-box column. The base Build adds nothing, and
 * SetMagnification has to come before Build to affect the widths.
 */
using System.Windows.Forms;

namespace MonitorWindow
{
	public class ControllerErrorLog
	{
		/// <summary>
		/// Multiplier applied to every column width this log builds; 1.0 leaves the widths as
		/// given.
		/// </summary>
		public double Magnification { get; set; } = 1.0;

        /// <summary>
        /// Returns this so the call chains straight into Build, e.g. new
        /// DatagridViewErrorLog().SetMagnification(1.25).Build(grid).
        /// </summary>
        public ControllerErrorLog SetMagnification(double val)
        {
            Magnification = val;
            return this;
        }

        /// <summary>
        /// Collects column settings through chained setters and copies them all onto one column in
        /// Build. A setting whose setter was skipped keeps its field default, so Visible becomes
        /// false and Resizable becomes NotSet.
        /// </summary>
        public class GridViewColumnBuilder
        {
            /// <summary>Gets the instance.</summary>
            /// <value>The instance.</value>
            public static GridViewColumnBuilder Instance => new GridViewColumnBuilder();

            // ここから下の記述は単なるセッターを並べただけの冗長な記述になっていることが分かるかと思う。
            // C# 6.0 ではコンストラクターは空になる。

            public DataGridViewColumn _column { get; set; }
            private DataGridViewAutoSizeColumnMode _autoSizeMode;
            private string _dataPropertyName;
            private string _headerText;
            private string _name;
            private bool _readOnly;
            private DataGridViewTriState _resizable;
            private int _width;
	        /// <summary>
	        /// Stays 1.0 unless SetMagnification is called, so Build then writes _width unscaled.
	        /// </summary>
	        private double _magnification = 1.0;
	        bool _visible;
	        DataGridViewColumnSortMode _sortMode;
            /// <summary>
            /// Private, so builders come only from Instance, which makes a new one on every read;
            /// settings from one chain never leak into the next.
            /// </summary>
            private GridViewColumnBuilder()
            {
                // C# 6.0 では不要
            }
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
	        public GridViewColumnBuilder SetMagnification(double val)
	        {
		        _magnification = val;
		        return this;
	        }

            /// <summary>Builds the specified column.</summary>
            /// <param name="column">The column.</param>
            /// <returns></returns>
            public DataGridViewColumn Build(DataGridViewColumn column)
            {
                // The column passed in is the one modified and returned, and it also stays
                // readable through _column afterwards.
                _column = column;
                _column.DataPropertyName = _dataPropertyName;
                _column.HeaderText = _headerText;
                _column.AutoSizeMode = _autoSizeMode;
                _column.Name = _name;
                _column.ReadOnly = _readOnly;
                _column.Resizable = _resizable;
		        // Scales, then truncates toward zero: 150 at 1.25 gives 187, and 360 at 0.9 gives
		        // 324.
		        _column.Width = (int)(_width * _magnification);
				_column.Visible = _visible;
		        // An unset _sortMode is the enum's zero value, NotSortable, so the chains in
		        // DatagridViewErrorLog produce columns that don't sort on a header click.
		        _column.SortMode = _sortMode;
				return _column;
            }
        }

        /// <summary>
        /// Base version adds no columns, so Build on a plain ControllerErrorLog leaves the grid
        /// unchanged.
        /// </summary>
        public virtual void Build(DataGridView obj)
        {
        }
    }
    /// <summary>
    /// グリッドビューのエラーログ
    /// </summary>
    public class DatagridViewErrorLog : ControllerErrorLog
    {
        /// <summary>
        /// Appends three read-only text columns in the order DATE, CODE, MSG. Each is bound by
        /// DataPropertyName to the data-source field of the same name and headed by a resource
        /// string. The base widths 150, 80 and 360 are multiplied by Magnification.
        /// </summary>
        public override void Build(DataGridView obj)
        {
            // The null-conditional skips each Add when obj is null, so a missing grid is ignored
            // instead of throwing.
            obj?.Columns.Add(
                            GridViewColumnBuilder.Instance
                                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                                .SetDataPropertyName("DATE")
                                .SetHeaderText(MonitorWindow.Properties.Resources.DateTime)
                                .SetName("DATE")
                                .SetReadOnly(true)
                                .SetResizable(DataGridViewTriState.True)
                                .SetWidth(150)
                                .SetVisible(true)
                                .SetMagnification(this.Magnification)
                                .Build(new DataGridViewTextBoxColumn())
                            );
            obj?.Columns.Add(
                            GridViewColumnBuilder.Instance
                                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                                .SetDataPropertyName("CODE")
                                .SetHeaderText(MonitorWindow.Properties.Resources.ErrorCode)
                                .SetName("CODE")
                                .SetReadOnly(true)
                                .SetResizable(DataGridViewTriState.True)
                                .SetWidth(80)
                                .SetVisible(true)
                                .SetMagnification(this.Magnification)
                                .Build(new DataGridViewTextBoxColumn())
                            );
            obj?.Columns.Add(
                            GridViewColumnBuilder.Instance
                                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                                .SetDataPropertyName("MSG")
                                .SetHeaderText(MonitorWindow.Properties.Resources.ErrorMessage)
                                .SetName("MSG")
                                .SetReadOnly(true)
                                .SetResizable(DataGridViewTriState.True)
                                .SetWidth(360)
                                .SetVisible(true)
                                .SetMagnification(this.Magnification)
                                .Build(new DataGridViewTextBoxColumn())
                            );
        }
    }
}
