/*
 * Drives the I/F tab and its TCP/IP detail dialog the way a user would: setting text, leaving
 * fields, moving the mouse and clicking. It checks the commands the logger receives, the message
 * texts shown, and how often the connection-window function is called. Open parks the mouse at the
 * screen corner and clears the logger's record. Reconnects wraps manager.funcConnectWindow so that
 * every call is counted and still reaches the original. Some tests change logger.Settings to
 * choose the replies the device gives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Component;
using SettingWindow;
using Xunit;

using static Tests.SettingWindowStart;

namespace Tests
{
    /// <summary>I/F タブの LAN・TCP/IP（J10）と Bluetooth（J12）：FormTab の中の ControlIF を、ユーザーの操作どおりに動かす</summary>
    public class IFTests
    {
        /// <summary>FormTab を開き、I/F タブを前に出す（マウスは画面の隅）</summary>
        private static FormTab Open(out DevIo.StandInLogger logger, out ControlIF view, out ControllerManager manager)
        {
            var form = SettingWindowStart.Open(out logger);
            manager = ControllerManager.GetControllerManager("IF");
            view = (ControlIF)manager.View;
            ((TabControl)view.Parent.Parent).SelectedTab = (TabPage)view.Parent;
            // One test moves the cursor over the apply button before leaving an address field, so
            // where the cursor rests matters when a field loses focus.
            Cursor.Position = Point.Empty;
            logger.Received.Clear();
            return form;
        }

        /// <summary>起動が渡したつなぎ直しの関数を、呼ばれた数を数えるように包む</summary>
        private static Func<int> Reconnects(ControllerManager manager)
        {
            var connect = manager.funcConnectWindow;
            Assert.NotNull(connect);
            var count = 0;
            // The wrapper still calls the original function, so the reconnect still happens. count
            // lives in the closure and is read through the returned function.
            manager.funcConnectWindow = () => { count++; return connect(); };
            return () => count;
        }

        [Fact]
        public void TabSettingsReachTheLoggerAndAreReadBack()
        {
            using (var boxes = new MessageBoxCloser())
            using (var form = Open(out var logger, out var view, out var manager))
            {
                // Wrapped before any change, so the count covers only this test's steps.
                var reconnects = Reconnects(manager);
                view.ComboBox_DHCP.Text = "On";
                AssertSentAndRead(logger, ":IF:DHCP ON");
                Assert.Contains(":IF:DHCP:STAT?", logger.Received);
                // With DHCP on, the address fields are disabled and the status reads Not acquired
                // until the logger reports OK.
                Assert.False(view.TextBox_IPAdd1.Enabled);
                Assert.Equal("Not acquired", view.Label_DCHPStat.Text);

                logger.Settings["IF:DHCP:STAT"] = "OK"; // 本体がアドレスを得た
                view.Button_IPUpdate.PerformClick();
                Assert.Equal("Acquired", view.Label_DCHPStat.Text);
                // After the logger reports OK, the update calls the connection-window function
                // twice.
                Assert.Equal(2, reconnects());

                // The host name is sent in quotes.
                Leave(view.TextBox_HostName, "LAB");
                AssertSentAndRead(logger, ":IF:NAME \"LAB\"");
                view.ComboBox_LineCode.Text = "LF";
                AssertSentAndRead(logger, ":IF:NLC LF");
                Assert.Equal("LF", view.ComboBox_LineCode.Text);

                view.ComboBox_USBID.Text = "3";
                AssertSentAndRead(logger, ":IF:ID 3");
                Assert.Equal(new[] { "The USB setting was changed. Return to the connection window." }, boxes.Texts); // USB でつないでいるので接続に戻る
                // Returning to the connection window disposes the settings form itself.
                Assert.True(form.IsDisposed);
            }
        }

        [Theory]
        [InlineData("OK", "The setting is complete.")]
        [InlineData("NG", "The setting failed.")]
        public void LeavingAnAddressByApplyAppliesAndReportsTheLoggersAnswer(string answer, string message)
        {
            using (var boxes = new MessageBoxCloser())
            using (var form = Open(out var logger, out var view, out var manager))
            {
                logger.Settings["IF:APPLY"] = answer;
                var reconnects = Reconnects(manager);
                Cursor.Position = view.Button_ApplySettings.PointToScreen(new Point(5, 5)); // アドレス欄から適用ボタンを押す
                Leave(view.TextBox_IPAdd3, "10");
                Cursor.Position = Point.Empty;
                // Leaving the third part sends the whole address, reads it back, applies, and
                // polls the apply result twice, in that order. The other parts keep the logger's
                // values.
                Assert.Equal(new[] { ":IF:IP 192,168,10,1", ":IF:IP?", ":IF:APPLY EXEC", ":IF:APPLY?", ":IF:APPLY?" }, logger.Received.Take(5));
                Assert.Equal("10", view.TextBox_IPAdd3.Text);
                Assert.Equal(new[] { message }, boxes.Texts);
                // Only a successful apply calls the connection window a second time and sends
                // *SAV.
                Assert.Equal(answer == "OK" ? 2 : 1, reconnects());
                Assert.Equal(answer == "OK", logger.Received.Contains("*SAV"));
            }
        }

        [Theory]
        [InlineData("256")]
        [InlineData("")]
        public void AddressPartAboveRangeOrEmptyIsRefused(string part)
        {
            using (var boxes = new MessageBoxCloser())
            using (var form = Open(out var logger, out var view, out _))
            {
                Leave(view.TextBox_IPAdd4, part);
                // Both 256 and an empty part give an out-of-range message and then a failure
                // message when Apply is clicked, and nothing is sent.
                view.Button_ApplySettings.PerformClick();
                Assert.Equal(new[] { "The value is out of range.", "The setting could not be made." }, boxes.Texts);
                Assert.Empty(logger.Received);
            }
        }

        [Fact]
        public void DetailedSettingsReachTheLoggerAndApply()
        {
            string[] shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var tcpip = Application.OpenForms.OfType<TCPIPForm>().FirstOrDefault();
                // Tick acts only once the TCP/IP dialog has its ButtonList, and it runs while the
                // Detailed click is still in progress.
                if (tcpip?.ButtonList == null) return; // 読み込みの終わるまで
                timer.Stop();
                // Only one part of each address is changed. The others are sent as the dialog held
                // them, giving 255,255,255,128, 192,0,0,0 and 0,0,0,8.
                Leave(tcpip.TextBox_SubnetMask4, "128");
                Leave(tcpip.TextBox_Gateway1, "192");
                Leave(tcpip.TextBox_DNSAddress4, "8");
                Leave(tcpip.TextBox_PortNumber, "8024");
                tcpip.ComboBox_KeepAlive.Text = "1 min";
                tcpip.Button_ApplySettings.PerformClick();
                // The texts are read after Apply, so the values compared are the ones shown after
                // the read-back.
                shown = new Control[] { tcpip.TextBox_SubnetMask4, tcpip.TextBox_Gateway1, tcpip.TextBox_DNSAddress4, tcpip.TextBox_PortNumber, tcpip.ComboBox_KeepAlive }.Select(x => x.Text).ToArray();
                // Closing the dialog here lets the Detailed click return.
                tcpip.Close();
            };
            using (var boxes = new MessageBoxCloser())
            using (var form = Open(out var logger, out var view, out _))
            {
                timer.Start();
                view.Button_Detailed.PerformClick();
                timer.Dispose();
                foreach (var send in new[] { ":IF:SUBN 255,255,255,128", ":IF:GATEW 192,0,0,0", ":IF:DNS 0,0,0,8", ":IF:PORT 8024", ":IF:KEEPA 1M" })
                    AssertSentAndRead(logger, send);
                // SkipWhile starts at the apply command, so the three apply steps are checked in
                // order wherever they fall in the record.
                Assert.Equal(new[] { ":IF:APPLY EXEC", ":IF:APPLY?", ":IF:APPLY?" }, logger.Received.SkipWhile(x => x != ":IF:APPLY EXEC").Take(3));
                Assert.Equal(new[] { "128", "192", "8", "8024", "1 min" }, shown);
                Assert.Equal(new[] { "The setting is complete." }, boxes.Texts);
            }
        }

        [Fact]
        public void BluetoothPairingReleaseAndKeepAliveReachTheLogger()
        {
            using (var boxes = new MessageBoxCloser())
            using (var form = Open(out var logger, out var view, out var manager))
            {
                logger.Settings["INFO:OPT"] = "BT"; // Bluetooth の付いた本体
                // INFO_OPT is read again so the tab picks up the option that was just set.
                manager.GetController("INFO_OPT").ReadCommand();
                manager.GetController("GROUP_BLUETOOTH_STANDALONE").Disable("");
                // Cleared after these setup reads, so only the pairing steps are checked.
                logger.Received.Clear();

                view.Button_Pairing_Exec.PerformClick();
                // After pairing, the exec button is hidden. Release shows it again.
                Assert.Equal(new[] { ":BT:PAIRING:EXEC?", ":BT:PAIR:STAT?", ":BT:PAIR:STAT?" }, logger.Received.Take(3)); // EXEC、PAIRED
                Assert.False(view.Button_Pairing_Exec.Visible);
                view.Button_Pairing_Release.PerformClick();
                Assert.Contains(":BT:PAIRING:RELEA?", logger.Received);
                Assert.True(view.Button_Pairing_Exec.Visible);
                // Pairing and release each report completion in a message box.
                Assert.Equal(new[] { "The setting is complete.", "The setting is complete." }, boxes.Texts);

                view.ComboBox_KeepAlive.Text = "10 min";
                // The tab's own keep-alive combo sends the same KEEPA command as the detail dialog
                // does.
                AssertSentAndRead(logger, ":IF:KEEPA 10M");
            }
        }
    }
}
