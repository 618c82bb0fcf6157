/*
 * Builds the Input drop-down column used by GL84020RL5 and Pulse; no items are added, so its
 * choices stay empty until some are added to the column.
 */
namespace SettingWindow
{
    public class Column_Input : Column
    {
        public Column_Input()
        {
            Init();
        }
        public void Init()
        {
            column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            column.HeaderText = "Input";
            column.Name = "Input";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // Combo-box columns are not sortable by default; this enables sorting by header click.
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        }

        public override void Exec()
        {
        }
    }
}
