/*
 * Builds the Filter drop-down column, which all three modules include; no items are added here, so
 * each cell's list starts empty.
 */
namespace SettingWindow
{
    public class Column_Filter : Column
    {
        public Column_Filter() 
        {
            Init();
        }
        public void Init()
        {
            column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // Fill columns split the width left over by the fixed-size columns, in proportion to
            // their fill weights.
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            column.HeaderText = "Filter";
            column.Name = "Filter";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        }

        public override void Exec()
        {
        }
    }
}
