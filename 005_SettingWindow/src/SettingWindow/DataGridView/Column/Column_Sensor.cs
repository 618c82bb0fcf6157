/*
 * Builds the Sensor drop-down column for the GL84020RL5 module; no items are added, so its choices
 * start empty.
 */
namespace SettingWindow
{
    public class Column_Sensor : Column
    {
        public Column_Sensor()
        {
            Init();
        }
        public void Init()
        {
            column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // The five Fill columns in GL84020RL5 keep the default fill weight, so each gets an
            // equal fifth of the leftover width.
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            column.HeaderText = "Sensor";
            column.Name = "Sensor";
            column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        }

        public override void Exec()
        {
        }
    }
}
