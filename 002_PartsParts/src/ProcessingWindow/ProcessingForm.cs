/*
 * A fixed-size dialog that shows one message as both its title and a centred label, with no close
 * button of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ProcessingWindow
{
    /// <summary>
    /// 処理中メッセージを表示するモーダルウィンドウ（処理側がCloseする）
    /// </summary>
    public class ProcessingForm : Form
    {
        public Label Label_Msg { get; } = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public ProcessingForm(string msg)
        {
            Text = msg;
            Label_Msg.Text = msg;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // With ControlBox false there is no title-bar close button, so the window goes away
            // only when the code doing the work calls Close.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 80);
            Controls.Add(Label_Msg);
            // 呼び出したスレッドでハンドルを作っておく（処理側は IsHandleCreated を待ってから Invoke する）
            CreateHandle();
        }
    }
}
