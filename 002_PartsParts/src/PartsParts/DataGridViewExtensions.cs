/*
 * Extension methods for DataGridViewTextBoxCell that set or clear the cell's error text, and
 * switch the cell between an editable look and a grayed, read-only look.
 */
using System.Windows.Forms;

namespace Component
{
    // テキストボックスの拡張メソッド
    static class DataGridViewTextBoxExrensions
    {
        // エラー表示
        public static void Error(this DataGridViewTextBoxCell dgv, bool isErrorOccured)
        {
            if (isErrorOccured)
            {
                // A non-empty ErrorText makes the grid show its error icon on the cell, with this
                // text as the tooltip.
                dgv.ErrorText = Properties.Resources.Error;
            }
            else
            {
                // An empty string removes the icon.
                dgv.ErrorText = "";
            }
        }

        public static void Error(this DataGridViewTextBoxCell dgv, bool isErrorOccured,string msg)
        {
            if (isErrorOccured)
            {
                // Same as above, but with the caller's message.
                dgv.ErrorText = msg;
            }
            else
            {
                dgv.ErrorText = "";
            }
        }


        /// <summary>
        /// Changes editability and colors together.
        /// </summary>
        public static void Enable(this DataGridViewTextBoxCell dgv, bool enable)
        {
            if (enable)
            {
                dgv.ReadOnly = false;
                dgv.Style.BackColor = System.Drawing.Color.White;
                dgv.Style.ForeColor = System.Drawing.Color.Black;                
            }
            else
            {
                dgv.ReadOnly = true;
                dgv.Style.BackColor = System.Drawing.Color.DarkGray;
                dgv.Style.ForeColor = System.Drawing.Color.DimGray;
                
            }
        }

        public static void EnableReadOnly(this DataGridViewTextBoxCell dgv, bool enable)
        {
            // Always read-only; enable only picks the colors, so a cell can look editable yet
            // refuse edits.
            dgv.ReadOnly = true;
            if (enable)
            {
                dgv.Style.BackColor = System.Drawing.Color.White;
                dgv.Style.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                dgv.Style.BackColor = System.Drawing.Color.DarkGray;
                dgv.Style.ForeColor = System.Drawing.Color.DimGray;

            }
        }
    }
}
