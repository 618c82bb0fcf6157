/*
 * Builds the read-only Unit text column for GL84020RL5. It doesn't override Exec, so Exec falls
 * back to the empty base method.
 */
namespace SettingWindow
{
    public class Column_Unit : Column
    {
        public Column_Unit()
        {
            Init();
        }
        public void Init()
        {
            column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            column.HeaderText = "Unit";
            column.Name = "Unit";
            column.ReadOnly = true;
            column.Width = 51;
        }
    }
}
