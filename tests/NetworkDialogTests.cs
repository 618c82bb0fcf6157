using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Component;
using DevIo;
using SettingWindow;
using Xunit;

using static Tests.SettingWindowStart;

namespace Tests
{
    /// <summary>I/F タブが開く FTP クライアント、FTP サーバ、WEB サーバ、ネットワーク時刻、メール送信、メールサーバの画面（J13～J18）</summary>
    public class NetworkDialogTests
    {
        /// <summary>出た MessageBox の文</summary>
        private readonly List<string> texts = new List<string>();
        /// <summary>
        /// Set by `Run` through `SettingWindowStart.Open`; tests read it after `Run` returns.
        /// </summary>
        private StandInLogger logger;

        /// <summary>FormTab の I/F タブのボタンで画面を開き、表示されたら act をして閉じる（seed は開く前の本体の設定）</summary>
        private T Run<T>(Func<ControlIF, Button> button, Action<T> act, Action<StandInLogger> seed = null) where T : Form
        {
            T dialog = null;
            ExceptionDispatchInfo error = null;
            var closed = new HashSet<Form>();
            // Unlike `MessageBoxCloser`, this lookup has no null check, so `Run` throws at once if
            // the message box type or field is not found.
            var text = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm").GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var form = SettingWindowStart.Open(out logger))
            using (var boxes = new Timer { Interval = 100 })
            using (var timer = new Timer { Interval = 20 })
            {
                // The seed runs before the dialog opens, so the dialog reads the seeded answers
                // while it loads.
                seed?.Invoke(logger);
                var view = (ControlIF)ControllerManager.GetControllerManager("IF").View;
                ((TabControl)view.Parent.Parent).SelectedTab = (TabPage)view.Parent;
                // The pointer starts at the screen corner; the FTP server test moves it over the
                // apply button, and the box handler moves it back once a second message appears.
                Cursor.Position = Point.Empty;
                boxes.Tick += (s, e) =>
                {
                    // Boxes are matched by the exact type that declares the text field.
                    // `closed.Add` handles each box once, and `ToList` takes a copy before any box
                    // is closed.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.GetType() == text.DeclaringType && closed.Add(x)).ToList())
                    {
                        texts.Add((string)text.GetValue(box));
                        box.BeginInvoke(new Action(box.Close)); // 処理のスレッドで出た文も閉じる
                        if (texts.Count > 1) Cursor.Position = Point.Empty; // 二つ目の文が出たらマウスを離す
                    }
                };
                // The 20 ms timer polls until the dialog of type `T` exists and then stops itself,
                // so the `Shown` handler is attached only once.
                timer.Tick += (s, e) =>
                {
                    dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    // `act` is queued from `Shown`, so it runs after the dialog has loaded and
                    // sent its own queries. Clearing `Received` first leaves only the commands
                    // that `act` causes.
                    dialog.Shown += (s2, e2) => dialog.BeginInvoke(new Action(() =>
                    {
                        logger.Received.Clear();
                        // The exception is captured so the dialog still closes and `Run` can
                        // finish; `Throw` at 355 rethrows it with its original stack trace.
                        try { act(dialog); } catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                        dialog.Close();
                    }));
                };
                boxes.Start();
                timer.Start();
                // The timers were started first, so they are already running when the click opens
                // the dialog.
                button(view).PerformClick();
            }
            error?.Throw();
            return dialog;
        }

        /// <summary>各設定が本体に届き、その後で読み直されたこと（"設定|問い合わせ"、問い合わせを略せばヘッダ + "?"）</summary>
        private void AssertSentAndRead(params string[] commands)
        {
            // Each entry is either "set|query" or a single set command. In the second form, the
            // query is the text before the first space plus "?", for example ":FTP:SERV
            // \"ftp.lab\"" gives ":FTP:SERV?". An entry without '|' must contain a space.
            foreach (var command in commands.Select(x => x.Split('|')))
            {
                Assert.Contains(command[0], logger.Received);
                // The query must appear at or after the first occurrence of its set command, so a
                // query sent earlier does not count.
                Assert.Contains(command.Length > 1 ? command[1] : command[0].Substring(0, command[0].IndexOf(' ')) + "?", logger.Received.SkipWhile(x => x != command[0]));
            }
        }

        /// <summary>画面が表示している値</summary>
        private static void AssertShown(string[] texts, params Control[] controls) => Assert.Equal(texts, controls.Select(x => x.Text));

        [Fact]
        public void FtpClientSettingsApplyAndPresetReachTheLogger()
        {
            // Choosing the preset sends its server and passive mode first; the typed fields then
            // send their own server and account values.
            var d = Run<FTPClientForm>(v => v.Button_FTPClientSettings, f =>
            {
                f.ComboBox_Setting.Text = "GRMONE";
                Leave(f.TextBox_FTPServer, "ftp.lab");
                Leave(f.TextBox_UserName, "up");
                Leave(f.TextBox_PassWord, "pw");
                Leave(f.TextBox_PortNum_FTPClient, "2121");
                f.ComboBox_Encryption_FTPClient.Text = "Explicit";
                f.ComboBox_BackupFile.Text = "Delete";
                f.Button_ApplySettings.PerformClick();
            });
            AssertSentAndRead(":FTP:SERV \"ftp.cloudservice.example\"", ":FTP:PASV ON", ":FTP:SERV \"ftp.lab\"", ":FTP:USER \"up\"", ":FTP:PASS \"pw\"",
                ":FTP:PORT 2121", ":FTP:ENCRYPT EXPLICIT", ":FTP:RECFILE DEL", ":IF:APPLY EXEC|:IF:APPLY?");
            AssertShown(new[] { "ftp.lab", "On", "Delete" }, d.TextBox_FTPServer, d.ComboBox_PassiveMode, d.ComboBox_BackupFile);
            // Choosing "Delete" for backup files raises a notice before the completion message, so
            // two texts are expected.
            Assert.Equal(new[] { "Recorded files are deleted from the logger after they are sent to the FTP server.", "The setting is complete." }, texts);
        }

        [Fact]
        public void FtpServerSettingsAndApplyReachTheLogger()
        {
            var d = Run<FTPServerForm>(v => v.Button_FTPServerSettings, f =>
            {
                f.ComboBox_Anonymous.Text = "Enable";
                Leave(f.TextBox_UserName, "srv");
                Leave(f.TextBox_PassWord, "pw");
                Leave(f.TextBox_PortNum_FTPServer, "990");
                f.ComboBox_Encryption_FTPServer.Text = "Implicit";
                // The pointer is placed over the apply button before the click, so the press
                // happens with the mouse on the button.
                Cursor.Position = f.Button_ApplySettings.PointToScreen(new Point(5, 5)); // マウスで適用ボタンを押す
                f.Button_ApplySettings.PerformClick();
            });
            AssertSentAndRead(":FTPD:ANONY ON", ":FTPD:USER \"srv\"", ":FTPD:PASS \"pw\"", ":FTPD:PORT 990", ":FTPD:ENCRYPT IMPLICIT", ":IF:APPLY EXEC|:IF:APPLY?");
            // The default-port label follows the encryption choice; after "Implicit" it shows 990.
            AssertShown(new[] { "Enable", "( Default : 990 )" }, d.ComboBox_Anonymous, d.Label_DefaultPort);
            Assert.Equal(new[] { "The setting is complete." }, texts);
        }

        [Fact]
        public void WebServerSettingsAndApplyReachTheLogger()
        {
            var d = Run<WEBServerForm>(v => v.Button_WEBServerSettings, f =>
            {
                Leave(f.TextBox_PortNum_WEBServer, "8080");
                f.ComboBox_Encryption_WEBServer.Text = "Enable";
                Leave(f.TextBox_UserName, "web");
                Leave(f.TextBox_PassWord, "pw");
                f.ComboBox_Encrypt.Text = "On";
                f.Button_ApplySettings.PerformClick();
            });
            AssertSentAndRead(":WEB:PORT 8080", ":WEB:AUTH ON", ":WEB:USER \"web\"", ":WEB:PASS \"pw\"", ":WEB:SECURE ON", ":IF:APPLY EXEC|:IF:APPLY?");
            AssertShown(new[] { "8080", "Enable", "On" }, d.TextBox_PortNum_WEBServer, d.ComboBox_Encryption_WEBServer, d.ComboBox_Encrypt);
            Assert.Equal(new[] { "The setting is complete." }, texts);
        }

        [Fact]
        public void NetworkTimeSettingsReachTheLogger()
        {
            var d = Run<NetworkTimeForm>(v => v.Button_NetworkTimeSettings, f =>
            {
                // The NTP server box stays disabled until internet time is On; 440 checks that it
                // is enabled afterwards.
                Assert.False(f.TextBox_NTPServer.Enabled);
                f.ComboBox_InternetTime.Text = "On";
                Leave(f.TextBox_NTPServer, "time.lab");
                f.ComboBox_TimeZone.Text = "UTC -5:00";
                // Only the time of day reaches the logger, as hours and minutes: "12:34".
                f.DateTimePicker_SynchronizedTime.Value = DateTime.Today.AddHours(12).AddMinutes(34);
                f.ComboBox_AdjustMode.Text = "Slew";
            });
            AssertSentAndRead(":NTP:FUNC ON", ":NTP:SERV \"time.lab\"", ":NTP:TIMEZ -5", ":NTP:SYNCT \"12:34\"", ":NTP:MODE SLEW");
            Assert.True(d.TextBox_NTPServer.Enabled);
            AssertShown(new[] { "UTC -5:00", "Slew" }, d.ComboBox_TimeZone, d.ComboBox_AdjustMode);
            Assert.Empty(texts);
        }

        [Fact]
        public void MailSendSettingsReachTheLogger()
        {
            var d = Run<MailSendSettingForm>(v => v.Button_MailSendSettings, f =>
            {
                Leave(f.TextBox_To, "to@lab");
                Leave(f.TextBox_CC1, "a@lab");
                Leave(f.TextBox_CC2, "b@lab");
                Leave(f.TextBox_CC3, "c@lab");
                Leave(f.TextBox_Subject, "report");
                f.ComboBox_Alarm.Text = "On";
                f.ComboBox_LowSignal.Text = "On";
                f.ComboBox_SDCard.Text = "On";
                f.ComboBox_PeriodicNotification.Text = "Specified time";
                f.DateTimePicker_PeriodicTime.Value = DateTime.Today.AddHours(12).AddMinutes(30).AddSeconds(15);
            });
            // Each CC address carries its index, so its query needs the index too and is given
            // after '|'.
            AssertSentAndRead(":MAIL:TOA \"to@lab\"", ":MAIL:CCA 1,\"a@lab\"|:MAIL:CCA 1?", ":MAIL:CCA 2,\"b@lab\"|:MAIL:CCA 2?", ":MAIL:CCA 3,\"c@lab\"|:MAIL:CCA 3?",
                ":MAIL:SUBJ \"report\"", ":MAIL:SENDA ON", ":MAIL:SENDRSSI ON", ":MAIL:SENDD ON", ":MAIL:SENDL LOGT", ":MAIL:LOGT 12,30,15");
            AssertShown(new[] { "a@lab", "c@lab" }, d.TextBox_CC1, d.TextBox_CC3);
            // Choosing "Specified time" enables the periodic time picker.
            Assert.True(d.DateTimePicker_PeriodicTime.Enabled);
            Assert.Empty(texts);
        }

        [Fact]
        public void MailServerPresetAndSettingsReachTheLogger()
        {
            // The preset sends its server, mode, encryption and authentication. Choosing SSL/TLS
            // then sends the encryption and port 465 before the typed values follow.
            var d = Run<MailSendServerSettingForm>(v => v.Button_MailSendServerSettings, f =>
            {
                f.ComboBox_SendMailSetting.Text = "Gmail";
                f.ComboBox_SMTPEncryption.Text = "SSL/TLS";
                f.ComboBox_TimeZone.Text = "UTC +08:00";
                f.ComboBox_SMTPAUTH.Text = "LOGIN";
                Leave(f.TextBox_SendServer, "smtp.lab");
                Leave(f.TextBox_UserName, "mailer");
                Leave(f.TextBox_PassWord, "pw");
                Leave(f.TextBox_MailAddress, "gl@lab");
            });
            AssertSentAndRead(":MAIL:SMTPS \"smtp.gmail.com\"", ":MAIL:SMTPM SMTP", ":MAIL:SMTPC TLS", ":MAIL:SMTPA PLAIN", ":MAIL:SMTPC SSL", ":MAIL:SMTPPO 465",
                ":MAIL:TIMEZ 20", ":MAIL:SMTPA LOGIN", ":MAIL:SMTPS \"smtp.lab\"", ":MAIL:SMTPU \"mailer\"", ":MAIL:SMTPPASS \"pw\"", ":MAIL:MAILA \"gl@lab\"");
            AssertShown(new[] { "465", "( Default : 465 )", "LOGIN" }, d.TextBox_PortNum, d.Label_DefaultPort, d.ComboBox_SMTPAUTH);
            Assert.Empty(texts);
        }

        [Theory]
        [InlineData("FTP:TEST", "OK", "Connection succeeded.")]
        [InlineData("FTP:TEST", "NG", "Connection failed.")]
        [InlineData("NTP:TEST", "OK", "Connection succeeded.")]
        [InlineData("NTP:TEST", "NG", "Connection failed.")]
        [InlineData("MAIL:SENDTEST", "OK", "Completed.")]
        [InlineData("MAIL:SENDTEST", "NG", "Failed.")]
        public void ConnectionTestReportsTheLoggersAnswer(string test, string answer, string message)
        {
            // Every seed sets the test command's answer and also turns NTP:FUNC on, whichever
            // dialog is used.
            Action<StandInLogger> seed = x => { x.Settings[test] = answer; x.Settings["NTP:FUNC"] = "ON"; };
            if (test == "FTP:TEST") Run<FTPClientForm>(v => v.Button_FTPClientSettings, f => f.Button_ConnectionTest.PerformClick(), seed);
            else if (test == "NTP:TEST") Run<NetworkTimeForm>(v => v.Button_NetworkTimeSettings, f => f.Button_ConnectTest.PerformClick(), seed);
            else Run<MailSendServerSettingForm>(v => v.Button_MailSendServerSettings, f => f.Button_ConnectionTest.PerformClick(), seed);
            // `Received` was cleared before `act`, so exactly the EXEC query and two result polls
            // must be there.
            Assert.Equal(new[] { test + " EXEC?", test + "?", test + "?" }, logger.Received);
            Assert.Equal(new[] { message }, texts);
        }

        [Theory]
        [InlineData("FTP_CLIENT", "0123456789012345678901234567890123")]
        [InlineData("FTP_SERVER", "65536")]
        [InlineData("WEB_SERVER", "８０", "The value contains characters that cannot be used.")] // 全角数字は数字ではない
        public void OverLongStringsAndPortsOutOfRangeAreRefused(string dialog, string text, string message = "The value is out of range.")
        {
            // The rows use a 34-character user name and port 65536, one past the largest TCP port.
            // A refused entry sends nothing and shows one message.
            if (dialog == "FTP_CLIENT") Run<FTPClientForm>(v => v.Button_FTPClientSettings, f => Leave(f.TextBox_UserName, text));
            else if (dialog == "FTP_SERVER") Run<FTPServerForm>(v => v.Button_FTPServerSettings, f => Leave(f.TextBox_PortNum_FTPServer, text));
            else Run<WEBServerForm>(v => v.Button_WEBServerSettings, f => Leave(f.TextBox_PortNum_WEBServer, text));
            Assert.Empty(logger.Received);
            Assert.Equal(new[] { message }, texts);
        }
    }
}
