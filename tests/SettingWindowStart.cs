using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _DevIoManager;
using Component;
using DevIo;
using ErrorLogWindow;
using SettingWindow;

namespace Tests
{
    /// <summary>設定プログラムの起動（Program.Main と同じ手順）で、代替ロガーにつながった FormTab を作る</summary>
    public static class SettingWindowStart
    {
        public static FormTab Open(out StandInLogger logger)
        {
            var top = ControllerManager.Builder.Instance
                .SetDevIoManager(new DevIoManagerSync())
                .SetDecimalPoint("period")
                .BuildFirst();
            // Read-only controllers from the main factory are set up before the form is built, so
            // the form's builder can take their logger, channel and mode values.
            top.InitReadOnly(typeof(ControllerFactoryMain));
            // The logger is taken from the manager's own device I/O, so it records exactly what
            // the form sends.
            logger = top.DevIoManager.DevIo.Logger;
            var form = FormTab.Builder.Instance
                .SetLogger(top.Logger).SetChannel(top.Ch).SetMode(top.Mode).SetDecimal("period")
                .SetFunc(() => true).SetErrorLog(new ErrorLogForm())
                .Build(top.Logger);
            form.Show();
            return form;
        }

        /// <summary>入力欄を離れる（Leave を、フォーカスが移る時と同じく起こす）</summary>
        public static void Leave(Control box, string text)
        {
            box.Text = text;
            // OnLeave is protected on Control, so reflection calls it directly; this raises Leave
            // even when the control does not own the focus.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>設定が本体に届き、読み直されたこと</summary>
        public static void AssertSentAndRead(StandInLogger logger, params string[] sends)
        {
            // For "WLAN:PORT 8030", the check looks for "WLAN:PORT?" at or after the first
            // "WLAN:PORT 8030" in Received, so a query made before the send does not count; a send
            // without a space makes IndexOf return -1 and Substring throw.
            foreach (var send in sends)
                Xunit.Assert.Contains(send.Substring(0, send.IndexOf(' ')) + "?", logger.Received.SkipWhile(x => x != send));
        }
    }
}
