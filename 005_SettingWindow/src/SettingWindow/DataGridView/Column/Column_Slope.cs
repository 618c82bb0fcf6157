/*
 * Builds the Slope drop-down column for the Pulse module; unlike the other combo columns, it sizes
 * to its header instead of filling.
 */
namespace SettingWindow
{
    public class Column_Slope : Column
    {
        public Column_Slope()
        {
            Init();
        }
        public void Init()
        {
            column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            column.HeaderText = "Slope";
            column.Name = "Slope";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Combo-box columns are not sortable by default, so this turns on sorting by header
            // click.
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            column.Width = 81;
        }

        public override void Exec()
        {
        }
    }
}
