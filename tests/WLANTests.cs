using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Component;
using ProcessingWindow;
using SettingWindow;
using Xunit;

using static Tests.SettingWindowStart;

namespace Tests
{
    /// <summary>I/F タブの WLAN（J11）：モードと再起動、詳細設定（WLANSettings）、SSID 検索、WPS を、ユーザーの操作どおりに動かす</summary>
    public class WLANTests
    {
        /// <summary>FormTab を開き、本体の WLAN を mode にして I/F タブを読み直す（マウスは画面の隅）</summary>
        private static FormTab Open(string mode, out DevIo.StandInLogger logger, out ControlIF view)
        {
            var form = SettingWindowStart.Open(out logger);
            var manager = ControllerManager.GetControllerManager("IF");
            // The view sits on a TabPage whose parent is the TabControl, so selecting that page
            // shows the I/F tab.
            view = (ControlIF)manager.View;
            ((TabControl)view.Parent.Parent).SelectedTab = (TabPage)view.Parent;
            logger.Settings["WLAN:WLAN"] = mode;
            // The mode is put straight into the logger's settings and then read, so the tab shows
            // it without any command being sent.
            manager.GetController("WLAN").ReadCommand();
            manager.GetController("WLAN_DETAILED").Disable("");
            Cursor.Position = Point.Empty;
            return form;
        }

        /// <summary>フォーム T が開いて読み込みを終えたら（処理中の表示がなければ）一度だけ act を行う</summary>
        private static Timer When<T>(Func<T, bool> ready, Action<T> act) where T : Form
        {
            // The timer checks for the dialog every 200 ms until it is ready.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Any unmet condition returns and waits for the next tick; ready lets a test wait
                // for loaded data, such as rows in the search grid or ManagerWLAN being set.
                if (f == null || !f.Visible || !ready(f) || Application.OpenForms.OfType<ProcessingFormBar>().Any()) return;
                // The timer stops before act, because act may open nested dialogs that would let
                // further ticks run it again.
                timer.Stop();
                act(f);
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ModeChangeRestartsTheWLANAndTheAccessPointAddressReachesTheLogger()
        {
            using (var boxes = new MessageBoxCloser())
            using (var form = Open("OFF", out var logger, out var view))
            {
                // Received is cleared so that Take(5) starts at the mode change.
                logger.Received.Clear();
                view.ComboBox_WLAN.Text = "Access point";
                Assert.Equal(new[] { ":WLAN:WLAN AP", ":WLAN:WLAN?", ":WLAN:RESTART EXEC?", ":WLAN:RESTART?", ":WLAN:RESTART?" }, logger.Received.Take(5)); // EXEC、OK
                Assert.True(view.Button_WLANDitailed.Enabled);
                Assert.True(view.GroupBox_APIP.Visible);
                Assert.Equal("1", view.TextBoxNum_APIPAdd3.Text); // アクセスポイントのアドレスは WLAN のもの

                // Only the third octet is changed to 5, so the address is sent as "192,168,5,1",
                // with the other octets kept from the values read when the tab opened.
                Leave(view.TextBoxNum_APIPAdd3, "5");
                AssertSentAndRead(logger, "WLAN:IP 192,168,5,1");
                Leave(view.TextBox_PortNumber, "8030");
                AssertSentAndRead(logger, "WLAN:PORT 8030");
                view.ComboBox_APKeepAlive.Text = "1 min";
                AssertSentAndRead(logger, ":IF:KEEPA 1M");
                view.Button_APApplySettings.PerformClick();
                // After the apply command, its status is queried twice before the completion
                // message.
                Assert.Equal(new[] { ":WLAN:APPLY EXEC", ":WLAN:APPLY?", ":WLAN:APPLY?" }, logger.Received.SkipWhile(x => x != ":WLAN:APPLY EXEC").Take(3));
                // The restart commands were sent, so the confirmation was accepted before the
                // completion box.
                Assert.Equal(new[] { "The WLAN will be restarted to change the mode. Continue?", "The setting is complete." }, boxes.Texts);
            }
        }

        [Fact]
        public void AccessPointSettingsReachTheLoggerAndApplyRestarts()
        {
            // The texts are captured inside act, because the assertions run after the dialog has
            // closed.
            string[] shown = null;
            using (var boxes = new MessageBoxCloser())
            using (var form = Open("AP", out var logger, out var view))
            using (When<WLANSettings>(w => w.ManagerWLAN != null, w =>
            {
                Leave(w.TextBox_SSIDInput, "LOGGER-AP");
                w.ComboBox_Encryption.Text = "WPA";
                Leave(w.TextBox_Password, "secret123");
                w.ComboBox_Channel.Text = "6";
                w.ComboBox_Stealth.Text = "On";
                w.ComboBox_11n.Text = "Off";
                w.Button_Apply.PerformClick();
                // The texts are read after Apply, so they show what the dialog holds once its
                // values have been applied and read back.
                shown = new Control[] { w.TextBox_SSIDInput, w.ComboBox_Encryption, w.TextBox_Password, w.ComboBox_Channel, w.ComboBox_Stealth, w.ComboBox_11n }.Select(x => x.Text).ToArray();
                w.Close();
            }))
            {
                logger.Received.Clear();
                view.Button_WLANDitailed.PerformClick();
                AssertSentAndRead(logger, ":WLAN:SSID \"LOGGER-AP\"", ":WLAN:ENCRYPT WPA", ":WLAN:PASS \"secret123\"", ":WLAN:CHANNEL 6", ":WLAN:STEALTH ON", ":WLAN:NMODE OFF");
                // In AP mode the apply is followed by the same restart sequence as a mode change.
                Assert.Equal(new[] { ":WLAN:APPLY EXEC", ":WLAN:APPLY?", ":WLAN:RESTART EXEC?", ":WLAN:RESTART?", ":WLAN:RESTART?" }, logger.Received.SkipWhile(x => x != ":WLAN:APPLY EXEC").Take(5));
                Assert.Equal(new[] { "LOGGER-AP", "WPA", "secret123", "6", "On", "Off" }, shown);
                Assert.Equal(new[] { "The settings have been applied." }, boxes.Texts);
            }
        }

        [Fact]
        public void SSIDSearchListsTheNetworksAndSelectingOneFillsTheSSID()
        {
            string[] found = null, shown = null;
            using (var boxes = new MessageBoxCloser())
            using (var form = Open("STATION", out var logger, out var view))
            using (When<WLANSSIDSearchForm>(f => f.DataGridView_SSID.Rows.Count > 0, f =>
            {
                // Each row is turned into name, space, signal, so the expected strings include
                // whatever the NAME cell itself holds.
                found = f.DataGridView_SSID.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["NAME"].Value + " " + x.Cells["SIGNAL"].Value).ToArray();
                // Column NAME, row index 2 is the third network (LAB); OK copies its name and
                // encryption into the detail dialog.
                f.DataGridView_SSID.CurrentCell = f.DataGridView_SSID["NAME", 2];
                f.Button_OK.PerformClick();
            }))
            using (When<WLANSettings>(w => w.ManagerWLAN != null, w =>
            {
                // This click opens the search dialog, which the other timer handles, and returns
                // after its OK, so the texts read next already show the selection.
                w.Button_SSIDSearch.PerformClick();
                shown = new Control[] { w.TextBox_SSIDInput, w.ComboBox_Encryption }.Select(x => x.Text).ToArray();
                w.Close();
            }))
            {
                view.Button_WLANDitailed.PerformClick();
                Assert.Equal(new[] { "OFFICE-AP 🔒****", "GUEST    **", "LAB 🔒***" }, found);
                Assert.Equal(new[] { "LAB", "WEP" }, shown);
                AssertSentAndRead(logger, ":WLAN:SSID \"LAB\"", ":WLAN:ENCRYPT WEP");
                Assert.Empty(boxes.Texts);
            }
        }

        [Theory]
        [InlineData("OK", false, "The setting is complete.")]
        [InlineData("EXEC", true, "The setting was aborted.")]
        public void WPSWaitsForTheLoggerAndCanBeAborted(string status, bool abort, string message)
        {
            var waited = false;
            using (var boxes = new MessageBoxCloser())
            using (var form = Open("STATION", out var logger, out var view))
            using (When<WPSExecForm>(f => true, f =>
            {
                // waited shows that the WPS wait dialog appeared while the logger was still being
                // polled.
                waited = true;
                // The wait dialog's only button aborts WPS.
                if (abort) f.Controls.OfType<Button>().Single().PerformClick();
            }))
            using (When<WLANSettings>(w => w.ManagerWLAN != null, w =>
            {
                logger.Settings["WLAN:WPS"] = status; // 本体が WPS を終えたか、待ち続けるか
                logger.Received.Clear();
                w.Button_WPS.PerformClick();
                w.Close();
            }))
            {
                view.Button_WLANDitailed.PerformClick();
                Assert.True(waited);
                Assert.Equal(new[] { ":WLAN:WPS EXEC", ":WLAN:WPS?" }, logger.Received.Take(2));
                // The last command containing EXEC tells an abort apart from a completed WPS,
                // which is followed by an apply.
                Assert.Equal(abort ? ":WLAN:WPS:ABORT EXEC" : ":WLAN:APPLY EXEC", logger.Received.Last(x => x.Contains("EXEC")));
                Assert.Equal(new[] { message }, boxes.Texts);
            }
        }

        [Theory]
        [InlineData("OFF", "SSIDInput", "", "Enter the SSID.")]
        [InlineData("WEP", "WEPKey", "abcdef", "The WEP key must be 5 or 13 characters, or 10 or 26 hexadecimal digits.")]
        [InlineData("WPA", "Password", "short", "The password must be 8 to 64 characters.")]
        public void EmptySSIDAndKeysOfTheWrongLengthAreRefused(string encryption, string box, string text, string message)
        {
            using (var boxes = new MessageBoxCloser())
            using (var form = Open("STATION", out var logger, out var view))
            using (When<WLANSettings>(w => w.ManagerWLAN != null, w =>
            {
                logger.Received.Clear();
                // The text box is found by property name, such as "TextBox_WEPKey"; "abcdef" has 6
                // characters and "short" has 5, which fall outside the lengths named in the
                // messages.
                Leave((Control)typeof(WLANSettings).GetProperty("TextBox_" + box).GetValue(w), text);
                w.Close();
            }))
            {
                // The encryption is set in the logger before the dialog opens, so the dialog reads
                // it and the matching key box is the one in use.
                logger.Settings["WLAN:ENCRYPT"] = encryption;
                view.Button_WLANDitailed.PerformClick();
                Assert.Equal(new[] { message }, boxes.Texts);
                // Received was cleared inside the dialog, so an empty list means the refused value
                // sent nothing to the logger.
                Assert.Empty(logger.Received);
            }
        }
    }
}
