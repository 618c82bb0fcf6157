/*
 * Builds the read-only CH text column, which each module adds as its first column.
 */
using System.Windows.Forms;

namespace SettingWindow
{
    public class Column_Ch : Column
    {
        public Column_Ch () {
            // This Init hides Column.Init rather than overriding it, so it runs here only because
            // the call is made on a Column_Ch.
            Init();
        }
        public void Init() {
            column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // With ColumnHeader sizing, the grid fits the column's width to its header cell.
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            column.HeaderText = "CH";
            column.Name = "CH";
            column.ReadOnly = true;
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            column.Width = 46;
        }

        public override void Exec() {
        }
    }
}
