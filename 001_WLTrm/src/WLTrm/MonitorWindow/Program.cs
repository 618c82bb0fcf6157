/*
 * Application entry point. It creates the device I/O manager and the error-log window, then
 * queries the device with the standard *IDN? identification command. It builds the monitor form
 * with the second comma-separated field of the reply as the logger name and runs that form on the
 * UI thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using _DevIoManager;
using ErrorLogWindow;

namespace MonitorWindow
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 本体に接続し（代わりのロガー）、ロガー名、小数点、エラーログを渡してモニタを組み立てる
            var devIoManager = new DevIoManagerSync();
            var errorLogForm = new ErrorLogForm();
            // The error-log grid is set up before the form is built, so MonitorForm receives a
            // window that is ready to use.
            new DatagridViewErrorLog().Build(errorLogForm.DataGridView_ErrLog);
            // If SendRead returns null or the reply has fewer than two comma-separated fields,
            // SetLogger receives null. For a reply "A,B,C,D" it receives "B".
            Application.Run(MonitorForm.Builder.Instance
                .SetDevIoManager(devIoManager)
                .SetLogger(devIoManager.SendRead("*IDN?", null, -1, -1)?.Split(',').ElementAtOrDefault(1))
                .SetDecimal("period")
                .SetErrorLog(errorLogForm)
                .Build());
        }
    }
}
