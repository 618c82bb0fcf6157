/*
 * DateTimePicker that fills its background with BackColor when asked to erase it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Component
{
    public class DateTimePickerExtensions : DateTimePicker
    {
        protected override void WndProc(ref Message m)
        {
            const int WM_ERASEBKGND = 0x14;

            // For this message, WParam is the device context to draw on; returning without calling
            // base skips the default erase.
            if (WM_ERASEBKGND == m.Msg)
            {
                using (var g = Graphics.FromHdc(m.WParam))
                using (var brush = new SolidBrush(this.BackColor))
                    g.FillRectangle(brush, ClientRectangle);
                return;
            }
            base.WndProc(ref m);
        }
    }
}
