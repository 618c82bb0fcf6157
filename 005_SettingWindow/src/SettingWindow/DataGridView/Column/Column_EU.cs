/*
 * Builds the EU checkbox column, one boolean cell per row, used by the GL84020RL5 and Pulse
 * modules.
 */
namespace SettingWindow
{
    public class Column_EU : Column
    {
        public Column_EU() 
        {
            Init();
        }
        public void Init()
        {
            column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            column.HeaderText = "EU";
            column.Name = "EU";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Check-box columns are not sortable by default, so this setting turns on sorting by
            // header click.
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            column.Width = 45;
        }

        public override void Exec()
        {
        }
    }
}
