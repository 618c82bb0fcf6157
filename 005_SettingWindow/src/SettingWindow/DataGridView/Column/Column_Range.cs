/*
 * Builds the Range drop-down column, used only by GL84020RL5, sized by Fill and sortable from its
 * header.
 */
using System;

namespace SettingWindow
{
    public class Column_Range : Column
    {
        public Column_Range() 
        {
            Init();
        }
        public void Init()
        {
            // A new combo-box column has no items, and nothing here adds any.
            column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            column.HeaderText = "Range";
            column.Name = "Range";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        }

        public override void Exec()
        {
        }
    }
}
