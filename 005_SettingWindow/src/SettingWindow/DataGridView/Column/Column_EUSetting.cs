/*
 * Builds the EUSetting button column; its Exec is empty, so calling Exec on it has no effect.
 */
namespace SettingWindow
{
    public class Column_EUSetting : Column
    {
        public Column_EUSetting()
        {
            Init();
        }
        public void Init()
        {
            // Button columns default to not sortable; the Automatic sort mode set below enables
            // sorting by header click.
            column = new System.Windows.Forms.DataGridViewButtonColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            column.HeaderText = "EUSetting";
            column.Name = "EUSetting";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            column.Width = 81;
        }

        public override void Exec()
        {
        }
    }
}
