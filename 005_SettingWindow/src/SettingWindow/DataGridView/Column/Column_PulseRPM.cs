/*
 * Builds the editable RPM text column, the last column in the Pulse module, which takes a Fill
 * share of leftover width.
 */
namespace SettingWindow
{
    public class Column_PulseRPM : Column
    {
        public Column_PulseRPM() 
        {
            Init();
        }
        public void Init()
        {
            column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            column.HeaderText = "RPM";
            column.Name = "RPM";
        }

        public override void Exec()
        {
        }
    }
}
