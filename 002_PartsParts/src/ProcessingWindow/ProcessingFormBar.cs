/*
 * Adds a progress bar to the processing dialog. The bar is docked at the bottom and stays hidden
 * unless isProgress is true.
 */
using System.Windows.Forms;

namespace ProcessingWindow
{
    /// <summary>
    /// 処理中メッセージと進捗バーを表示するモーダルウィンドウ
    /// </summary>
    public class ProcessingFormBar : ProcessingForm
    {
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Bottom };

        public ProcessingFormBar(string msg) : this(msg, false)
        {
        }

        /// <param name="isProgress">進捗バーを表示する</param>
        public ProcessingFormBar(string msg, bool isProgress) : base(msg)
        {
            progressBar.Visible = isProgress;
            Controls.Add(progressBar);
        }

        /// <summary>進捗（%）を更新する</summary>
        public void UpdateProgress(int percent)
        {
            // The value is clamped to 0–100, so 120 shows as 100 and -5 as 0. ProgressBar throws
            // for values outside its default 0–100 range.
            progressBar.Value = System.Math.Max(0, System.Math.Min(100, percent));
        }
    }
}
