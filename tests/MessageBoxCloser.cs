/*
 * Polls `Application.OpenForms` on a WinForms timer and, for each form whose type name contains
 * "MessageBox", records its text through reflection and answers it as OK on the form's own thread.
 * The timer ticks only on a thread that is pumping messages, so callers create the closer on the
 * UI thread, or on the test thread just before an action that shows a modal box, whose loop then
 * pumps the ticks. Disposing stops the polling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>開いている間、MessageBox が出たら OK を押したのと同じに閉じる</summary>
    public sealed class MessageBoxCloser : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Holds each box already handled. A box stays in `OpenForms` for a few ticks after its
        /// result is set, and this set keeps it from being counted or closed twice.
        /// </summary>
        private readonly HashSet<Form> closed = new HashSet<Form>();
        /// <summary>
        /// The field is looked up once per process. If the type or field is not found, `text` is
        /// null and each closed box adds a null entry to `Texts`.
        /// </summary>
        private static readonly FieldInfo text = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")?.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>閉じた MessageBox の数</summary>
        public int Closed => closed.Count;

        /// <summary>閉じた MessageBox の文（Mono の MessageBoxForm）</summary>
        public List<string> Texts { get; } = new List<string>();

        public MessageBoxCloser()
        {
            // Each tick snapshots `OpenForms` with `ToList` before acting, because closing boxes
            // changes that collection.
            timer.Tick += (s, e) =>
            {
                try
                {
                    // MessageBox のスレッドで閉じる（Mono では Invoke が呼んだスレッドのまま動くことがある）。
                    // Close() は表示の途中だとモーダルループを止めてしまうので DialogResult で
                    foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name.Contains("MessageBox") && closed.Add(f))
                        {
                            Texts.Add((string)text?.GetValue(f));
                            f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.OK));
                        }
                }
                catch (InvalidOperationException)
                {
                    // 他のスレッドが一覧を変えた、または閉じた後: 次の Tick で
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Disposing the timer stops further ticks; `MonitorTests` calls this on the form's thread,
        /// the thread the closer was created on.
        /// </summary>
        public void Dispose() => timer.Dispose();
    }
}
