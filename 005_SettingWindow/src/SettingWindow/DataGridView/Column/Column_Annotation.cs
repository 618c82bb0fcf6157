/*
 * Builds a free-text Annotation column that takes a share of the leftover grid width alongside the
 * other Fill columns.
 */
using System.Windows.Forms;

namespace SettingWindow
{
    public class Column_Annotation : Column
    {
        public Column_Annotation()
        {
            Init();
        }
        public void Init()
        {
            // The base constructor has already run the empty Column.Init, so this assignment is
            // what makes column non-null.
            column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            column.HeaderText = "Annotation";
            column.Name = "Annotation";
        }

        public override void Exec()
        {
        }
    }
}
