/*
 * An empty form titled "Key test", centred on its parent when shown.
 */
using System.Windows.Forms;

namespace KeyTestWindow
{
    /// <summary>
    /// キーテストウィンドウ
    /// </summary>
    public class KeyTestForm : Form
    {
        public KeyTestForm()
        {
            Text = "Key test";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
