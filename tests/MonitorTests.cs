using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevIo;
using MonitorWindow;
using Xunit;

namespace Tests
{
    // モニタ（001）を Program.Main のとおりに起動し、利用者と同じくボタンを押す
    public class MonitorTests : IDisposable
    {
        private readonly Thread ui;
        private readonly MonitorForm form;
        private readonly StandInLogger logger;

        public MonitorTests()
        {
            ui = new Thread(() => typeof(MonitorForm).Assembly.EntryPoint.Invoke(null, null));
            // WinForms needs a single-threaded apartment; the apartment state must be set before
            // `Start`.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            form = Until(() => Application.OpenForms.OfType<MonitorForm>().FirstOrDefault(f => f.Visible));
            logger = form.DevIoManager.DevIo.Logger;
            // The wait requires more than two ":MEAS:ONEJSON?" queries, so the monitoring loop has
            // filled the grid and the state before any test looks at them.
            Until(() => logger.Received.Count(x => x == ":MEAS:ONEJSON?") > 2); // 監視ループが一回り表示した
        }

        public void Dispose()
        {
            // If a test has already closed the form, the thread has ended and `Invoke` would fail,
            // so `Close` is sent only while the thread is alive.
            if (ui.IsAlive) form.Invoke((Action)form.Close);
            ui.Join(5000);
        }

        // 別スレッドの画面を待つ（OpenForms を読む間に変わった時は読み直す）
        private static T Until<T>(Func<T> get, int ms = 15000)
        {
            // Makes up to ms / 50 tries spaced 50 ms apart; the default of 15000 ms gives 300
            // tries before the `TimeoutException`.
            for (var i = 0; i < ms / 50; i++, Thread.Sleep(50))
            {
                try
                {
                    var v = get();
                    // Any non-default value ends the wait: non-null for references, true for
                    // `bool`. So `Until(() => flag)` waits for true and returns it.
                    if (!Equals(v, default(T))) return v;
                }
                catch (InvalidOperationException) { }
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// Runs `f` on the form's thread and casts the boxed result back to `T`.
        /// </summary>
        private T Ui<T>(Func<T> f) => (T)form.Invoke(f);

        /// <summary>
        /// Searches all nested controls and takes the first match; a missing name throws an index
        /// exception.
        /// </summary>
        private T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        private void Click(string name) => form.Invoke((Action)(() => Get<Button>(name).PerformClick()));

        /// <summary>
        /// Gives null when the row does not exist yet or the cell does not hold a string, so
        /// `Until` keeps polling.
        /// </summary>
        private string Cell(int row, int col) => Ui(() => Get<DataGridView>("dataGridView_Monitor").Rows.Cast<DataGridViewRow>().ElementAtOrDefault(row)?.Cells[col].Value as string);

        [Fact]
        public void FirstReadSizesGridFillsIntervalsAndClosing()
        {
            // The row count is checked again after the resize at 203 to show that resizing does
            // not rebuild the grid differently.
            Assert.Equal(8, Ui(() => Get<DataGridView>("dataGridView_Monitor").Rows.Count)); // 20ch: 4段 x (見出し, 値)
            Assert.Equal(new object[] { "500ms", "1s", "2s", "5s", "10s" }, Ui(() => Get<ComboBox>("comboBox_UpdateTime").Items.Cast<object>().ToArray()));
            Assert.False(Ui(() => Get<PictureBox>("pictureBox1").Visible)); // USB: RSSIなし
            // Index 2 is "2s", which the form stores as the parameter "2000".
            form.Invoke((Action)(() => Get<ComboBox>("comboBox_UpdateTime").SelectedIndex = 2));
            Assert.Equal("2000", form.updateTime._Param);
            form.Invoke((Action)(() => form.Size = new Size(900, 700)));
            Assert.Equal(8, Ui(() => Get<DataGridView>("dataGridView_Monitor").Rows.Count));
            form.Invoke((Action)form.Close);
            // Closing the main form lets the entry point return, so the thread must end within 5
            // seconds; `Dispose` then skips its own `Close`.
            Assert.True(ui.Join(5000));
        }

        [Fact]
        public void MonitorShowsChangingValuesWithUnits()
        {
            Assert.StartsWith("CH1", Cell(0, 0));
            // Row 0 holds the headings and row 1 the values under them.
            var first = Until(() => Cell(1, 0));
            Assert.EndsWith(" V", first);
            // Waits for the same cell to show a value different from `first`; while it is
            // unchanged, the lambda returns null.
            Assert.NotEqual(first, Until(() => Cell(1, 0) != first ? Cell(1, 0) : null));
        }

        [Fact]
        public void StartSendsClsReadyStartAndShowsRecording()
        {
            Click("button_Start");
            // `PerformClick` runs through `Invoke`, which returns only after the click handler
            // finishes, so the logger state can be checked at once.
            Assert.True(logger.Measuring);
            // The filtered log must hold exactly these three commands, in this order.
            Assert.Equal(new[] { "*CLS", ":MEAS:READY?", ":MEAS:START" }, logger.Received.Where(x => x == "*CLS" || x.StartsWith(":MEAS:READY") || x.StartsWith(":MEAS:START")));
            // The status label is empty at first; the wait returns its text once anything appears.
            Assert.Equal("RECORDING (MEMORY)", Until(() => Ui(() => Get<Label>("labelStatus").Text) == "" ? null : Ui(() => Get<Label>("labelStatus").Text)));
            Assert.False(Ui(() => Get<Button>("button_Start").Enabled));
        }

        [Fact]
        public void StopClosesFileUntilDone()
        {
            // Setting "1" first makes the logger report that condition; the test waits until the
            // form reacts by disabling Start, and only then presses Stop.
            logger.Settings["STAT:COND"] = "1";
            Until(() => !Ui(() => Get<Button>("button_Start").Enabled));
            Click("button_Stop");
            Assert.False(logger.Measuring);
            // Stop must query the file-close state twice before recording ends.
            Assert.Equal(2, logger.Received.Count(x => x == ":MEAS:FCLSTAT?")); // EXEC, OK
            Assert.True(Until(() => Ui(() => Get<Button>("button_Start").Enabled)));
        }

        [Fact]
        public void AlarmClearTurnsOutputsOff()
        {
            // The four alarm buttons are collected on the UI thread, because `Find` touches
            // controls.
            Button[] leds = Ui(() => new[] { 1, 2, 3, 4 }.Select(i => Get<Button>("buttonAlarm" + i)).ToArray());
            // Waits until at least one alarm shows red, so the clear has something to turn off.
            Until(() => Ui(() => leds.Any(b => b.BackColor == Color.Red)));
            Click("button_AlarmClear");
            Assert.Contains(":ALAR:CANC", logger.Received);
            Assert.All(Ui(() => leds.Select(b => b.BackColor).ToArray()), c => Assert.Equal(Color.Black, c));
        }

        [Fact]
        public void PulseClearResetsCounts()
        {
            // These settings switch channel 1 to counting pulses. The grid then grows past its 8
            // rows: row 8 is the PULSE heading and row 9 its value.
            logger.Settings["LOGIPUL:AMP1"] = "PUL";
            logger.Settings["PUL:CH1:FUNC"] = "COUNT";
            // Waits until the count has left "0 C", so the clear at 254 has a visible effect.
            Until(() => (Cell(8, 0) ?? "").StartsWith("PULSE1") && Cell(9, 0) != "0 C");
            Click("button_PulseClear");
            // Pulse clear cancels all four pulse channels, in channel order.
            Assert.Equal(new[] { ":PUL:CANC 1", ":PUL:CANC 2", ":PUL:CANC 3", ":PUL:CANC 4" }, logger.Received.Where(x => x.StartsWith(":PUL:CANC")));
            Assert.Equal("0 C", Cell(9, 0));
        }

        [Fact]
        public void ErrorShownOnceWarningLoggedAndErrorCheckOpensLog()
        {
            // The closer is created on the UI thread so that its timer ticks there and sees boxes
            // opened by the form.
            var closer = Ui(() => new MessageBoxCloser());
            logger.Errors.Enqueue("151"); // ワーニング：ログだけ
            logger.Errors.Enqueue("132"); // エラー：メッセージとログ
            Until(() => closer.Closed == 1);
            // The extra 1.5 seconds, about 15 closer ticks, show that the warning never opens a
            // box and that the error is not shown a second time.
            Thread.Sleep(1500);
            Assert.Equal(1, closer.Closed);
            // `BeginInvoke` queues the click and returns at once, so the test thread can go on to
            // look for the log window while the click runs on the UI thread.
            form.BeginInvoke((Action)(() => Get<Button>("button_ErrorCheck").PerformClick()));
            var log = Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "ErrorLogForm" && f.Visible));
            // The log grid is read on the log window's thread, using its "CODE" and "MSG" columns.
            var rows = (string[])log.Invoke((Func<string[]>)(() => log.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["CODE"].Value + " " + r.Cells["MSG"].Value).ToArray()));
            log.Invoke((Action)log.Close);
            form.Invoke((Action)closer.Dispose);
            // The warning and the error both appear in the log, in the order they were queued.
            Assert.Equal(new[] { "151 Free space is low", "132 E-mail sending failed" }, rows);
        }
    }

    /// <summary>
    /// `BuildParam` returns an empty list for text that is not JSON. In the sample, only the ch and
    /// status entries come out, in input order; the date entry, the pulse entry with just ch and
    /// value, and the nameless entry produce nothing.
    /// </summary>
    public class MonitorDataParamTests
    {
        [Theory]
        [InlineData("not json", "")]
        [InlineData("{\"datas\":[{\"name\":\"date\",\"items\":{\"value\":\"x\"}},{\"name\":\"ch\",\"items\":{\"ch\":\"1\",\"value\":\"1\",\"unit\":\"V\",\"annot\":\"\",\"alarm\":\"H\",\"color\":\"#000000\"}},"
            + "{\"name\":\"pulse\",\"items\":{\"ch\":\"1\",\"value\":\"1\"}},{\"items\":{}},{\"name\":\"status\",\"items\":{\"no\":\"0\",\"text\":\"NONE\"}}]}", "CH1 True,STATUS NONE")]
        public void BuildParamKeepsWholeItemsInOrder(string json, string expected)
        {
            var list = new DataParam().BuildParam(json);
            // Channel entries are shown as their channel name and alarm flag, so the alarm "H"
            // appears as True. Other entries are shown as name and annotation, so the status text
            // "NONE" appears after "STATUS".
            Assert.Equal(expected, string.Join(",", list.Select(x => x.name == "CH" ? x.chname + " " + x.alarm : x.name + " " + x.annotaion)));
        }
    }
}
