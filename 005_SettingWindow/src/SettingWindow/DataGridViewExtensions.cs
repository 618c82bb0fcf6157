/*
 * Grid that consumes the Enter key before the default handling, so Enter does not move to the next
 * row.
 */
using System.Windows.Forms;

namespace SettingWindow
{
	class DataGridViewExtensions : DataGridView
	{
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				return true;
			}
			return base.ProcessDataGridViewKey(e);
		}
	}
}
