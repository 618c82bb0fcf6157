/*
 * Builds the Other button column, the one column whose Exec does work: it opens the OtherMenu
 * form.
 */
namespace SettingWindow
{
    public class Column_Other : Column
    {
        public Column_Other() 
        {
            Init();
        }
        public void Init()
        {
            column = new System.Windows.Forms.DataGridViewButtonColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            column.HeaderText = "Other";
            column.Name = "Other";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            column.Width = 58;
        }

        /// <summary>
        /// Other選択時の処理
        /// </summary>
        public override void Exec()
        {
            // ShowDialog is modal, so Exec returns only after the form closes, for example through
            // its Close button, and the owning window is blocked meanwhile.
            OtherMenu menu = new OtherMenu();
            menu.ShowDialog();
        }
    }
}
