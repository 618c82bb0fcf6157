/*
 * Builds the thirteen columns of a GLT400 amplifier channel grid, each bound by data property name
 * to an ALL_-prefixed field. Each Add chains setters on GridViewColumnBuilder.Instance and ends
 * with Build(new column), whose result is appended to the grid's Columns in the order written, so
 * the hidden Num lands at index 0 and Other last. Every width except Num's comes from an integer
 * string in Resources. Every column gets the Magnification inherited from ControllerChGroup. A
 * null grid makes Build add nothing.
 */
using Component;
using System.Windows.Forms;
using SettingWindow.Properties;

namespace SettingWindow
{
    /// <summary>
    /// Overrides ControllerChGroup.Build, so a caller holding the base type gets this layout.
    /// DatagridViewAmpFilterGLT400 uses the same column Names but builds AMP, Span, EU and Other
    /// differently.
    /// </summary>
    public class DatagridViewAmpAllGLT400 : ControllerChGroup
    {
        /// <summary>
        /// Nothing clears obj.Columns first, so calling Build twice on one grid appends a second
        /// full set. Each statement uses obj?., so a null obj skips the whole Add, including its
        /// argument; no builder call or int.Parse runs then.
        /// </summary>
        public override void Build(DataGridView obj)
        {
            // Num is hidden and read-only, with a literal width of 46 and no resource lookup. It
            // still binds ALL_NUM, so every row keeps that value in a cell.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_NUM")
                .SetHeaderText("Num")
                .SetName("Num")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(46)
                .SetVisible(false)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // int.Parse reads the width from a resource string using the current culture. It
            // throws FormatException, before anything is added, if that text is not an integer.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_CH")
                .SetHeaderText(Resources.CH)
                .SetName("CH")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_CH))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Here AMP is a read-only text box, whereas the filter grid makes AMP a combo box with
            // no SetReadOnly call.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_AMP")
                .SetHeaderText(Resources.Amp)
                .SetName("AMP")
                .SetReadOnly(true)
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Amp))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Annotation is the first column with no SetReadOnly(true) call, unlike Num, CH and
            // AMP before it.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_ANNOT")
                .SetHeaderText(Resources.Annotation)
                .SetName("Annotation")
                .SetResizable(DataGridViewTriState.True)
                .SetVisible(true)
                .SetWidth(int.Parse(Resources.Width_Annot))
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );


            // Input, Sensor, Range and Filter are combo box columns, and no items are set here. A
            // bound value that matches none of a combo cell's items makes the grid raise DataError
            // when it formats that cell.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_INPUT")
                .SetHeaderText(Resources.Input)
                .SetName("Input")
                .SetWidth(int.Parse(Resources.Width_Input))
                .SetResizable(DataGridViewTriState.True)
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );

            // Sensor binds ALL_SENSOR and is a combo box, like Input.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_SENSOR")
                .SetHeaderText(Resources.Sensor)
                .SetName("Sensor")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Sensor))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );

            // Range binds ALL_RANGE and also takes its width from a parsed resource string.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_RANGE")
                .SetHeaderText(Resources.Range)
                .SetName("Range")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Range))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );

            // The header text comes from Resources.Filter_Amp, while the Name stays "Filter",
            // which is what Columns["Filter"] lookups use.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_FILT")
                .SetHeaderText(Resources.Filter_Amp)
                .SetName("Filter")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Filter))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewComboBoxColumn())
            );

            // Unit is read-only and is the only column in this grid without a SetResizable call.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_UNIT")
                .SetHeaderText(Resources.Unit)
                .SetName("Unit")
                .SetReadOnly(true)
                .SetWidth(int.Parse(Resources.Width_Unit))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // Span is built from DataGridViewDisableButtonColumn instead of a text box column; the
            // filter grid's Span is a text box.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_SPAN")
                .SetHeaderText(Resources.Span)
                .SetName("Span")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Span))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewDisableButtonColumn())
            );

            // EU is a check box column, so the bound ALL_EU value is shown as a check state. The
            // filter grid uses a combo box under the same Name.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_EU")
                .SetHeaderText("EU")
                .SetName("EU")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_EU))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewCheckBoxColumn())
            );

            // EUSetting is a text box bound to ALL_EUSET, with no SetReadOnly call.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.None)
                .SetDataPropertyName("ALL_EUSET")
                .SetHeaderText(Resources.EUSettings)
                .SetName("EUSetting")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_EUSet))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );

            // NotSet makes Other follow the grid's own AutoSizeColumnsMode instead of keeping a
            // fixed width like the columns before it. The filter grid sets Fill here instead.
            obj?.Columns.Add(GridViewColumnBuilder.Instance
                .SetAutoSizeMode(DataGridViewAutoSizeColumnMode.NotSet)
                .SetDataPropertyName("ALL_OTHER")
                .SetHeaderText(Resources.Others)
                .SetName("Other")
                .SetResizable(DataGridViewTriState.True)
                .SetWidth(int.Parse(Resources.Width_Other))
                .SetVisible(true)
                .SetMagnification(Magnification)
                .Build(new DataGridViewTextBoxColumn())
            );
        }
    }
}
