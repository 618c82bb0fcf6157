/*
 * Drives the DATA tab of the opened settings window the way a user would, by setting combo and
 * text box text, or by raising EventChange as the Enter-key handlers do. It then checks what the
 * logger receives and what the labels show. Open brings the tab to the front and clears the
 * logger's record, so each test sees only the commands its own steps caused. The folder test
 * answers a modal file dialog from a timer that runs while the button click is still in progress.
 */
using System.Linq;
using System.Windows.Forms;
using Component;
using FileControlWindow;
using SettingWindow;
using Xunit;

using static Tests.SettingWindowStart;

namespace Tests
{
    /// <summary>DATA タブ（J6）：FormTab の中の ControlData を、ユーザーの操作どおりに動かす</summary>
    public class DataTests
    {
        /// <summary>FormTab を開き、DATA タブを前に出す</summary>
        private static FormTab Open(out DevIo.StandInLogger logger, out ControlData data, out ControllerManager manager)
        {
            var form = SettingWindowStart.Open(out logger);
            manager = ControllerManager.GetControllerManager("DATA");
            data = (ControlData)manager.View;
            ((TabControl)data.Parent.Parent).SelectedTab = (TabPage)data.Parent;
            // Cleared after the window has loaded, so commands sent while opening cannot satisfy
            // later assertions.
            logger.Received.Clear();
            return form;
        }

        [Fact]
        public void SamplingExternalAndLineFilterReachTheLogger()
        {
            using (var form = Open(out var logger, out var data, out _))
            {
                // The recording-time label is captured before the sampling change, to show that it
                // is recalculated.
                var recTime = data.Label_Time.Text;
                data.ComboBox_Sampling.Text = "1min";
                AssertSentAndRead(logger, ":DATA:SAMP 60S");
                Assert.NotEqual(recTime, data.Label_Time.Text);

                // Turning external sampling on also turns backup off and disables the sampling
                // combo.
                data.ComboBox_External.Text = "On";
                AssertSentAndRead(logger, ":DATA:EXT ON");
                Assert.Contains(":BACK:INTERV OFF", logger.Received); // 外部サンプリングではバックアップを止める
                Assert.False(data.ComboBox_Sampling.Enabled);
                Assert.Equal("1s", data.Label_Interval.Text); // 最速の間隔（:DATA:ACC? の2番目）

                data.ComboBox_ACLineFilter.Text = "On";
                AssertSentAndRead(logger, ":DATA:ACC ON");
                Assert.Equal("On", data.ComboBox_ACLineFilter.Text);
            }
        }

        [Fact]
        public void FileTypeNameAndSelectedFolderReachTheLogger()
        {
            string shown = null;
            // The timer is created before the window, so its Tick handler is ready when the folder
            // button opens the file dialog.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<FileControl>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                // Single requires the dialog to have exactly one text box. Its starting text is
                // kept to check which folder was shown first.
                var path = dialog.Controls.OfType<TextBox>().Single();
                shown = path.Text;
                path.Text = @"\MEM\LOG\";
                ((Button)dialog.AcceptButton).PerformClick();
            };
            using (var form = Open(out var logger, out var data, out _))
            {
                data.ComboBox_FileType.Text = "CSV";
                AssertSentAndRead(logger, ":DATA:FORM CSV");
                data.ComboBox_NameType.Text = "User";
                AssertSentAndRead(logger, ":DATA:NAME USER");

                // Started just before the click, since the click returns only after Tick has
                // accepted the dialog.
                timer.Start();
                data.Button_SelectFolder.PerformClick();
                timer.Dispose();
                Assert.Equal(@"\MEM\", shown); // 本体のカレントフォルダ（:FILE:CD?）
                // Choosing the folder first changes the current directory and then sets the
                // capture destination to that folder.
                Assert.Contains(@":FILE:CD ""\MEM\LOG\""", logger.Received);
                AssertSentAndRead(logger, @":DATA:CAPT DISK,""\MEM\LOG\""");
                Assert.Equal(@"\MEM\LOG\", data.TextBox_Folder.Text);
            }
        }

        [Fact]
        public void RingAndRelaySettingsReachTheLoggerAndLabelsShowItsLimits()
        {
            using (var form = Open(out var logger, out var data, out var manager))
            {
                Assert.Equal("( 1000 to 100000 )", data.Label_RingLimit.Text); // :DATA:RINGM?
                data.ComboBox_RingRelayCapt.Text = "Ring";
                // Selecting Ring sends the current point count, 1000, which is the lower limit
                // shown in the label.
                AssertSentAndRead(logger, ":DATA:RINGRELAY RING,1000");
                data.TextBox_RingPoints.Text = "5000";
                manager.EventChange("RING", null, ""); // Enter キー（textBox_RingPoints_KeyPress）
                AssertSentAndRead(logger, ":DATA:RINGRELAY RING,5000");
                // Spaces are removed before comparing. 1h23m20s is 5000 seconds, the same count as
                // the 5000 points.
                Assert.Equal("1h23m20s", data.Label_RingCaptTime.Text.Replace(" ", ""));

                data.ComboBox_RingRelayCapt.Text = "Relay";
                AssertSentAndRead(logger, ":DATA:RINGRELAY RELAY");
                data.MaskedTextBox_RelayTime.Text = "02:30";
                manager.EventChange("RELAYT", null, "");
                // 02:30 is sent as 9000, the same length in seconds (2.5 × 3600).
                AssertSentAndRead(logger, ":DATA:RINGRELAY:RELAYM RELAYT,9000");
                Assert.Equal("34.33 MB", data.Label_TimeCapa.Text); // :DATA:RELAYC?

                data.ComboBox_RelayMode.Text = "Capacity";
                // Switching to Capacity sends the current 100MB before any capacity is typed.
                AssertSentAndRead(logger, ":DATA:RINGRELAY:RELAYM RELAYC,100MB");
                data.TextBox_RelayCapa.Text = "500";
                manager.EventChange("RELAYC", null, "");
                AssertSentAndRead(logger, ":DATA:RINGRELAY:RELAYM RELAYC,500MB");
                // Spaces are ignored here as they are for the ring time.
                Assert.Equal("2h54m45s", data.Label_CapaTime.Text.Replace(" ", "")); // :DATA:RELAYT?
            }
        }

        [Theory]
        [InlineData("RING", "200000")] // 上限は本体の :DATA:RINGM?
        [InlineData("RELAYT", "00:30")] // 01:00 から 24:00
        [InlineData("RELAYT", "")] // 時刻になっていない
        public void OutOfRangeRingPointsOrRelayTimeAreRefused(string key, string text)
        {
            using (var closer = new MessageBoxCloser())
            using (var form = Open(out var logger, out var data, out var manager))
            {
                ((Control)manager.GetController(key).Control).Text = text;
                // A refused value makes EventChange return false, and no RINGRELAY command is
                // sent.
                Assert.False(manager.EventChange(key, null, ""));
                Assert.Equal(1, closer.Closed); // 範囲外のメッセージ
                Assert.DoesNotContain(logger.Received, x => x.StartsWith(":DATA:RINGRELAY "));
            }
        }

        [Fact]
        public void BackupIntervalDestinationAndFolderReachTheLogger()
        {
            using (var form = Open(out var logger, out var data, out var manager))
            {
                data.ComboBox_BackupInterval.Text = "1 hour";
                AssertSentAndRead(logger, ":BACK:INTERV 1H");
                data.ComboBox_BackupDistination.Text = "FTP";
                // No folder has been typed yet, so the destination is sent with an empty quoted
                // folder.
                AssertSentAndRead(logger, @":BACK:DEST FTP,""""");
                data.TextBox_BackupFolder.Text = "BK1";
                manager.EventChange("BACKUPDEST", null, ""); // Enter キー（textBox_BackupFolder_KeyPress）
                AssertSentAndRead(logger, @":BACK:DEST FTP,""BK1""");
                // The two combos and the text box still hold what was entered after each value is
                // read back.
                Assert.Equal(new[] { "1 hour", "FTP", "BK1" }, new[] { data.ComboBox_BackupInterval.Text, data.ComboBox_BackupDistination.Text, data.TextBox_BackupFolder.Text });
            }
        }
    }
}
