using System.Linq;
using System.Windows.Forms;
using Component;
using Xunit;

namespace Tests
{
    public class SettingWindowTests
    {
        [Fact]
        public void StartReadsEveryTabFromTheLogger()
        {
            using (var form = SettingWindowStart.Open(out var logger))
            {
                Assert.Equal("GL840", form.Logger);
                var amp = ControllerManager.GetControllerManager("AMP");
                Assert.Equal(20, amp.Ch);
                // The AMP grid cell for channel 20 holds that channel's input type.
                var input = (DataGridViewComboBoxCell)amp.GetController("INPUT", new Channel("CH20")).Control;
                Assert.Equal("DC", input.Value);
                Assert.Equal("1s", ((ComboBox)ControllerManager.GetControllerManager("DATA").GetController("SAMP").Control).Text);
                Assert.Equal("LOGGER", ((TextBox)ControllerManager.GetControllerManager("IF").GetController("HOSTNAME").Control).Text);
                Assert.Contains(":OPT:LANG?", logger.Received);
            }
        }
    
        [Theory]
        [InlineData(null, "Ready to record.", false)]
        [InlineData("101", "101 : ", true)]
        [InlineData("151", "151 : ", true)]
        public void RecCheckReportsTheLoggersReadinessAndLogsItsCodes(string code, string message, bool logged)
        {
            using (var boxes = new MessageBoxCloser())
            using (var form = SettingWindowStart.Open(out var logger))
            {
                // With a null code nothing is added, so the test expects the ready message and an
                // empty error log; with "101" or "151", the box text contains the code and the
                // error log holds just that code.
                if (code != null) logger.NotReady.Add(code);
                var button = form.Controls.Find("button_RecCheck", true).Single();
                Assert.True(button.Enabled);
                ((Button)button).PerformClick();
                // SkipWhile starts at the first "*CLS", so traffic from opening is ignored and the
                // readiness query must come right after it.
                Assert.Equal(new[] { "*CLS", ":MEAS:READY?" }, logger.Received.SkipWhile(x => x != "*CLS").Take(2));
                Assert.Contains(message, boxes.Texts.Single());
                Assert.Equal(logged ? new[] { code } : new string[0], form.errorLogForm.ErrLog.Select(x => x.CODE));
            }
        }

        [Fact]
        public void ClosingSendsRemoteOffAndSave()
        {
            // The form is not wrapped in using here, because the close itself is the action under
            // test.
            var form = SettingWindowStart.Open(out var logger);
            form.Close();
            // Only the last two commands are compared, so remote off and then save must be the
            // final traffic.
            Assert.Equal(new[] { "STAT:REMOTE OFF", "*SAV" }, logger.Received.Skip(logger.Received.Count - 2));
        }
    }
}
