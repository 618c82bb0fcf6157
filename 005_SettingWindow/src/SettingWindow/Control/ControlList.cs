/*
 * Pairs a caption control with its input control so they can be laid out as one table row. Both
 * are stored as given, including null.
 */
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// 表に並べる項目名と入力コントロールの組
    /// </summary>
    public class ControlList
    {
        public Control label;
        public Control control;

        public ControlList(Control label, Control control)
        {
            this.label = label;
            this.control = control;
        }
    }
}
