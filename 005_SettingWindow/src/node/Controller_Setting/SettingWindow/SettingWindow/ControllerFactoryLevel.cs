/*
 * Provides a helper that finds a DataGridView column by its DataPropertyName; Build registers
 * nothing and returns the factory as is.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow {
    /// <summary>
    /// Amp[It[h Factory@A
    /// </summary>
    public class ControllerFactoryLevel : ControllerFactory {
        /// <summary>
        /// Reference ParamL[DataGridView̗ԃCfbNXɕϊ܂
        /// </summary>
        /// <param name="str">DataPropertyName</param>
        /// <param name="dgv">DataGridView</param>
        /// <returns>DataGridView̗ԃCfbNX</returns>
        protected int GetDataGridViewColumnIndex(string str, DataGridView dgv) {
            // Linear scan returning the first match, or -1. With properties "A","B" and str "B"
            // the result is 1; with "C" it is -1.
            for (int i = 0; i < dgv.Columns.Count; i++) {
                if (dgv.Columns[i].DataPropertyName == str) {
                    return i;
                }
            }
            return -1;
        }

        //World̍쐬
        public override ControllerFactory Build() {
            return this;
        }
    }
}
