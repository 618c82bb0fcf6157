/// <summary>
/// TexttBox拡張メソッド
/// </summary>
using System.Windows.Forms;

namespace Component
{
    // テキストボックスの拡張メソッド
    static class TextBoxExrensions
    {
        // エラー表示
        public static void Error(this TextBox textBox, bool isErrorOccured)
        {
            // Marks an error with white text on red.
            if (isErrorOccured)
            {
                textBox.BackColor = System.Drawing.Color.Red;
                textBox.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                // Color.Empty makes the box fall back to its default colors instead of a fixed
                // pair.
                textBox.BackColor = System.Drawing.Color.Empty;
                textBox.ForeColor = System.Drawing.Color.Empty;
            }
        }
    }

    // テキストボックスの拡張メソッド
    static class TextBoxNumExrensions
    {
        // エラー表示
        public static void Error(this TextBoxNum textBox, bool isErrorOccured)
        {
            // TextBoxNum is a TextBox, so the TextBox overload would also apply. This more
            // specific overload is picked when the variable is typed as TextBoxNum, with the same
            // effect.
            if (isErrorOccured)
            {
                textBox.BackColor = System.Drawing.Color.Red;
                textBox.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                textBox.BackColor = System.Drawing.Color.Empty;
                textBox.ForeColor = System.Drawing.Color.Empty;
            }
        }
    }

    static class MaskedTextBoxExrensions
    {
        // エラー表示
        public static void Error(this MaskedTextBox textBox, bool isErrorOccured)
        {
            // MaskedTextBox does not derive from TextBox, so it needs its own overload.
            if (isErrorOccured)
            {
                textBox.BackColor = System.Drawing.Color.Red;
                textBox.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                textBox.BackColor = System.Drawing.Color.Empty;
                textBox.ForeColor = System.Drawing.Color.Empty;
            }
        }
    }
}
