using System;
using System.Linq;
using System.Windows.Forms;
using Component;
using DevIo;
using SettingWindow;
using Xunit;

namespace Tests
{
    // TRIG タブ（FormTab が作る ControlTrigger）を利用者と同じ操作で動かす
    public class TrigTests
    {
        private static void OnTrig(Action<ControllerManager, StandInLogger> job)
        {
            using (var form = SettingWindowStart.Open(out var logger))
            using (var box = new MessageBoxCloser())
            {
                ((TabControl)form.Controls.Find("tabControl_Setttings", true)[0]).SelectedIndex = 2;
                job(ControllerManager.GetControllerManager("TRIG"), logger);
                Assert.Equal(0, box.Closed); // 読み返しが送った値と合う（合わなければ確認のメッセージ）
            }
        }

        /// <summary>
        /// The control is cast to the requested type, so asking for the wrong control type throws
        /// an InvalidCastException.
        /// </summary>
        private static T Ctl<T>(ControllerManager m, string key, Channel ch = null) => (T)m.GetController(key, ch).Control;

        // レベルボタンで開く設定画面の中で job を行い、閉じる
        private static void InLevelForm(ControllerManager trig, string button, Action<ControllerManager> job)
        {
            var timer = new Timer { Interval = 100 };
            // failed starts as an exception, so the helper throws if no visible level form ever
            // appears during the click; the first tick that finds the form clears it.
            Exception failed = new Exception("the level form did not open");
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<TrigAlarmLevelForm>().FirstOrDefault(x => x.Visible);
                // The form is not shown yet, so nothing happens until a later tick.
                if (f == null) return;
                // The timer stops before job runs, so job runs only once even if it takes longer
                // than the 100 ms interval.
                timer.Stop();
                failed = null;
                // A failure is kept rather than thrown inside the tick, so the dialog still closes
                // and the error is rethrown on the test's own path after the click returns.
                try { job(ControllerManager.GetControllerManager("TRIGALARM_LEVEL")); }
                catch (Exception ex) { failed = ex; }
                // Closing the dialog ends its modal loop and lets PerformClick return.
                f.Close();
            };
            timer.Start();
            Ctl<Button>(trig, button).PerformClick();
            timer.Dispose();
            if (failed != null) throw failed;
        }

        [Fact]
        public void J7_StartAndStopTriggerReachTheLoggerAndReadBack() => OnTrig((trig, logger) =>
        {
            Ctl<ComboBox>(trig, "STARTSOURCE").Text = "Alarm";
            Assert.Equal("1", Ctl<ComboBox>(trig, "STARTALAR").Text); // 本体が保つ番号を読み返して表示
            Ctl<ComboBox>(trig, "STARTALAR").Text = "3";
            Ctl<ComboBox>(trig, "STOPSOURCE").Text = "Date";
            Ctl<DateTimePicker>(trig, "STOPDATE").Value = new DateTime(2025, 2, 3, 18, 0, 0);
            Ctl<ComboBox>(trig, "STOPSOURCE").Text = "Weekly";
            Ctl<CheckBox>(trig, "STOPWEEK_SUN").Checked = true;
            Ctl<ComboBox>(trig, "STOPSOURCE").Text = "Time";
            // "0001:30:00" is 1 hour 30 minutes, which the test expects to reach the logger as
            // 5400 seconds.
            Ctl<MaskedTextBox>(trig, "STOPTIME").Text = "0001:30:00";
            trig.EventChange("STOPTIME"); // Enter キー
            Ctl<ComboBox>(trig, "REPEAT").Text = "On";
            // Each expected command is checked only for presence, not order, because other traffic
            // such as read-back queries comes between them.
            foreach (var sent in new[] { ":TRIG:COND0:SOUR ALAR", ":TRIG:COND0:SOUR ALAR, 3", ":TRIG:COND1:SOUR DATE,\"2025/02/03 18:00:00\"",
                ":TRIG:COND1:SOUR WEEK, 1,1,1,1,1,1,0,17:00:00", ":TRIG:COND1:SOUR TIME, 5400", ":TRIG:REP ON" })
            {
                Assert.Contains(sent, logger.Received);
            }
            Ctl<ComboBox>(trig, "STOPSOURCE").Text = "Date"; // 日時は終了条件に残り、開始の日時は変わらない
            Assert.Equal("2025/02/03", Ctl<DateTimePicker>(trig, "STOPDATE").Text);
            Assert.Equal("2024/01/01", Ctl<DateTimePicker>(trig, "STARTDATE").Text);
        });

        [Fact]
        public void J8_AlarmSettingsReachTheLogger() => OnTrig((trig, logger) =>
        {
            Ctl<ComboBox>(trig, "ALMCOMB").Text = "Edge";
            Ctl<ComboBox>(trig, "ALMHLD").Text = "On";
            Ctl<ComboBox>(trig, "BURN").Text = "On";
            // Settings holds the logger's current value for each key, written without the leading
            // colon, so each check sees the last value set.
            Assert.Equal(new[] { "EDGE", "ON", "ON" }, new[] { "ALAR:COMB", "OPT:ALMHLD", "OPT:ALMBO" }.Select(x => logger.Settings[x]));
        });

        [Fact]
        public void J9_LevelsPerChannelFromTheLevelButtons() => OnTrig((trig, logger) =>
        {
            Ctl<ComboBox>(trig, "STARTSOURCE").Text = "Level";
            // The same channel is used in both level dialogs, so the alarm dialog's row can be
            // checked against the AMP unit of CH2.
            var ch = new Channel("CH2");
            InLevelForm(trig, "STARTLEVEL", level =>
            {
                level.EventChange("MODE", ch, "Window in");
                Assert.Equal("+1.000", Ctl<DataGridViewCell>(level, "UPPER", ch).Value); // 本体が保つレベルを読み返して表示
                level.EventChange("UPPER", ch, "3.5");
            });
            // The stored value joins mode, direction, upper and lower: the upper becomes 3.5 while
            // the lower keeps the -1.000 that was read back.
            Assert.Equal("WIND,IN,3.5,-1.000", logger.Settings["TRIG:COND0:CH2:SET"]);
            InLevelForm(trig, "ALMLEVEL", level =>
            {
                Assert.Equal("V", Ctl<DataGridViewCell>(level, "UNIT", ch).Value); // 単位は AMP タブの単位から
                level.EventChange("OUTP", ch, "3");
            });
            Assert.Equal("3", logger.Settings["ALAR:CH2:OUTP"]);
        });

        [Fact]
        public void LevelOutOfRangeIsRefusedWithTheMessage() => OnTrig((trig, logger) =>
        {
            var ch = new Channel("CH1"); // 20V レンジ: ±20
            InLevelForm(trig, "ALMLEVEL", level =>
            {
                // Counting Received before and after the edit shows that the refused 25 sends no
                // command; the cell shows the error text instead.
                var sent = logger.Received.Count;
                level.EventChange("UPPER", ch, "25");
                Assert.Equal(sent, logger.Received.Count);
                Assert.Equal("The value is out of range.", Ctl<DataGridViewCell>(level, "UPPER", ch).ErrorText);
            });
        });
    }
}
