/*
 * ComboBox subclass that keeps a size given at construction. Its owner-draw handler paints each
 * item's text at the item bounds in the state-dependent foreground color, then draws the focus
 * rectangle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Component
{
    // comboBoxをカスタム
    class ComboBoxEx : ComboBox
    {
        int size;
        public ComboBoxEx(int size)
        {
            this.size = size;
            Init();
        }
        private void Init()
        {
        }

        private void comboBox_Encryption_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            ComboBox combo = (ComboBox)sender;
            string text = e.Index > -1 ? combo.Items[e.Index].ToString() : combo.Text;  // インデックスが-1の時には、コンボボックのテキストを表示
            Brush fontColor = new SolidBrush(e.ForeColor);  // 選択状態を調べて文字色を決める
            e.Graphics.DrawString(text, combo.Font, fontColor, e.Bounds.X, e.Bounds.Y);
            // The brush is created on every draw call, so it is disposed here.
            fontColor.Dispose();

            e.DrawFocusRectangle();
        }
    }
}
