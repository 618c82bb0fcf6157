/*
 * Builds the Span button column used by GL84020RL5; its Exec is empty, so calling Exec on it has
 * no effect.
 */
using System;

namespace SettingWindow
{
    public class Column_Span : Column
    {
        public Column_Span() 
        {
            Init();
        }
        public void Init()
        {
            // Button columns are not sortable by default; the Automatic sort mode set below
            // changes that.
            column = new System.Windows.Forms.DataGridViewButtonColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            column.HeaderText = "Span";
            column.Name = "Span";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            column.Width = 55;
        }

        public override void Exec()
        {
        }
    }
}
