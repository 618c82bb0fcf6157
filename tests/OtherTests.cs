using System;
using System.Linq;
using System.Windows.Forms;
using Component;
using SettingWindow;
using Xunit;

namespace Tests
{
    /// <summary>OTHER タブ（J19～J21）：FormTab の中の ControlOther を、ユーザーの操作どおりに動かす</summary>
    public class OtherTests
    {
        /// <summary>FormTab を開き、OTHER タブを前に出す</summary>
        private static FormTab Open(out DevIo.StandInLogger logger, out ControlOther other)
        {
            var form = SettingWindowStart.Open(out logger);
            other = (ControlOther)ControllerManager.GetControllerManager("OTHER").View;
            ((TabControl)other.Parent.Parent).SelectedTab = (TabPage)other.Parent;
            // The log is cleared after the window and tab are ready, so the startup queries do not
            // count.
            logger.Received.Clear();
            return form;
        }

        [Fact]
        public void SettingsAndPCTimeReachTheLoggerAndAreReadBack()
        {
            using (var form = Open(out var logger, out var other))
            {
                // Index 1 sends FAHR, and the setting is read back at once; `Take(2)` checks that
                // order.
                other.ComboBox_TempUnit.SelectedIndex = 1;
                Assert.Equal("FAHR", logger.Settings["OPT:TUNIT"]);
                Assert.Equal(new[] { ":OPT:TUNIT FAHR", ":OPT:TUNIT?" }, logger.Received.Take(2));

                other.Button_PCDateTime.PerformClick();
                // `Substring(10)` drops the 10 characters of ":OPT:DATE " and `Trim` removes the
                // quotes, leaving the date text.
                var date = logger.Received.Single(x => x.StartsWith(":OPT:DATE ")).Substring(10).Trim('"');
                // The sent time must not be later than now, and at most 10 seconds older.
                Assert.InRange((DateTime.Now - DateTime.ParseExact(date, "yyyy/MM/dd HH:mm:ss", null)).TotalSeconds, 0, 10);
                Assert.Contains(":OPT:DATE?", logger.Received);
                // The read-back date must land both in the controller's parameter and in the
                // picker's text.
                Assert.Equal(date, ControllerManager.GetControllerManager("OTHER").GetController("DATE").Param._Param);
                Assert.Equal(date, other.DateTimePicker_DateTime.Text);
            }
        }

        [Theory]
        [InlineData("INIT", "*SAV", ":OPT:INIT EXEC", ":OPT:INIT?", ":ANNOT:CH1?")]
        [InlineData("NINIT", "*SAV", ":OPT:NINIT?")]
        [InlineData("POWERRESET", "*SAV", ":OPT:RES", "STAT:REMOTE OFF")] // 最後は FormTab が閉じる時の送信
        public void InitialisationsAskAndReachTheLogger(string key, params string[] sent)
        {
            // The closer is created on the test thread; the modal confirmation box runs a message
            // loop there that drives its timer.
            using (var closer = new MessageBoxCloser())
            using (var form = Open(out var logger, out _))
            {
                ((Button)ControllerManager.GetControllerManager("OTHER").GetController(key).Control).PerformClick();
                // Only the first commands are compared, so anything sent later does not matter.
                Assert.Equal(sent, logger.Received.Take(sent.Length));
                Assert.Equal(key == "INIT" ? 2 : 1, closer.Closed); // 確認の問い（INIT は完了の知らせも）
                // Power reset closes the setting window; the `using` block still disposes it
                // without error.
                if (key == "POWERRESET") Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void InformationShowsWhatTheLoggerAnswers()
        {
            string[] texts = null;
            // The timer waits until the information window has filled in the serial number, then
            // copies every field and closes the window, which lets the button click return.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var info = Application.OpenForms.OfType<OtherInfoForm>().FirstOrDefault();
                if (info == null || info.TextBox_Serial.Text == "") return;
                texts = new[] { info.TextBox_Serial, info.TextBox_Firmware, info.TextBox_Revision, info.TextBox_FPGA,
                    info.TextBox_MacAddress, info.TextBox_WLANMacAddress, info.TextBox_Bluetooth, info.TextBox_BTVersion }.Select(x => x.Text).ToArray();
                info.Close();
            };
            using (var form = Open(out var logger, out var other))
            {
                timer.Start();
                other.Button_Information.PerformClick();
                timer.Dispose();
            }
            Assert.Equal(new[] { "A1234567", "1.00", "1.01", "1.00 1.00", "00-11-22-33-44-55", "00-11-22-33-44-56", "00-11-22-33-44-57", "1.00" }, texts);
        }
    }
}
