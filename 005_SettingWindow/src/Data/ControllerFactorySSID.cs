/*
 * Sets up the wireless network search form and its result grid. ControllerFactorySSID registers
 * the search and select buttons with the ControllerManager for its key.
 * ControllerFactoryGridoViewSSIDSearch uses no manager: it hands its magnification and grid to
 * DatagridViewSSID, which adds the NAME, ENCRYPT and SIGNAL columns in that order.
 */
using Component;

namespace SettingWindow
{
    class ControllerFactorySSID : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // A view other than WLANSSIDSearchForm makes this cast throw.
            var view = (WLANSSIDSearchForm)this._view;
            var manager = ControllerManager.GetControllerManager(this._key);
            if (manager == null) return this;

            manager.AddController("SEARCH", null, new ControllerButtonSSIDSearchExec(view.Button_Exec));
            manager.AddController("SELECT", null, new ControllerButtonSSIDSelect(view.Button_OK));

            return this;
        }
    }

    public class ControllerFactoryGridoViewSSIDSearch : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // Magnification is set before Build, so the column builder can read it through
            // this.Magnification.
            new DatagridViewSSID()
                .SetMagnification(this._magnification)
                .Build(this._dataGridView);

            return this;
        }
    }

    public class DatagridViewSSID : ControllerChGroup
    {
        public override void Build(System.Windows.Forms.DataGridView obj)
        {
            // The null-conditional stops the whole chain when the grid is null, so no column is
            // built or added. The shared builder instance has each of its eight setters called
            // again for every column, so none of those settings carries over from an earlier
            // column.
            obj
                ?.Columns
                .Add(ControllerChGroup.GridViewColumnBuilder.Instance.SetAutoSizeMode(System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill)
                    .SetDataPropertyName("NAME")
                    .SetHeaderText(SettingWindow.Properties.Resources.SSID_List)
                    .SetName("NAME")
                    .SetReadOnly(true)
                    .SetWidth(100)
                    .SetVisible(true)
                    .SetMagnification(this.Magnification)
                    .Build(new System.Windows.Forms.DataGridViewTextBoxColumn()));

            // ENCRYPT is bound but hidden, so its value stays in each row while the user sees only
            // name and signal. Its header is a fixed string, unlike the resource-based headers of
            // the other two columns.
            obj
                ?.Columns
                .Add(ControllerChGroup.GridViewColumnBuilder.Instance.SetAutoSizeMode(System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill)
                    .SetDataPropertyName("ENCRYPT")
                    .SetHeaderText("Encrypt")
                    .SetName("ENCRYPT")
                    .SetReadOnly(true)
                    .SetWidth(100)
                    .SetVisible(false)
                    .SetMagnification(this.Magnification)
                    .Build(new System.Windows.Forms.DataGridViewTextBoxColumn()));

            // SIGNAL does not auto-size, so it keeps the width set here while NAME takes the fill
            // space.
            obj
                ?.Columns
                .Add(ControllerChGroup.GridViewColumnBuilder.Instance.SetAutoSizeMode(System.Windows.Forms.DataGridViewAutoSizeColumnMode.None)
                    .SetDataPropertyName("SIGNAL")
                    .SetHeaderText(SettingWindow.Properties.Resources.Signal)
                    .SetName("SIGNAL")
                    .SetReadOnly(true)
                    .SetWidth(100)
                    .SetVisible(true)
                    .SetMagnification(this.Magnification)
                    .Build(new System.Windows.Forms.DataGridViewTextBoxColumn()));
        }
    }
}
