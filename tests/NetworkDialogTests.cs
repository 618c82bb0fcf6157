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

namespace Tests
{
    /// <summary>I/F タブが開く FTP クライアント、FTP サーバ、WEB サーバ、ネットワーク時刻、メール送信、メールサーバの画面（J13～J18）</summary>
    public class NetworkDialogTests
    {
        /// <summary>FormTab の I/F タブのボタンで画面を開き、表示されたら act をして閉じる。出た MessageBox の文は texts に集める</summary>
        private static T Run<T>(Func<ControlIF, Button> button, Action<T> act, List<string> texts, out StandInLogger logger, Action<StandInLogger> seed = null) where T : Form
        {
            T dialog = null;
            ExceptionDispatchInfo error = null;
            var text = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm").GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var form = SettingWindowStart.Open(out logger))
            using (var boxes = new Timer { Interval = 100 })
            using (var timer = new Timer { Interval = 20 })
            {
                var log = logger;
                seed?.Invoke(log);
                var view = (ControlIF)ControllerManager.GetControllerManager("IF").View;
                ((TabControl)view.Parent.Parent).SelectedTab = (TabPage)view.Parent;
                Cursor.Position = Point.Empty;
                boxes.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.GetType() == text.DeclaringType && !x.InvokeRequired).ToList())
                    {
                        texts.Add((string)text.GetValue(box));
                        box.Close();
                    }
                };
                timer.Tick += (s, e) =>
                {
                    dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    dialog.Shown += (s2, e2) => dialog.BeginInvoke(new Action(() =>
                    {
                        log.Received.Clear();
                        try { act(dialog); } catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                        dialog.Close();
                    }));
                };
                boxes.Start();
                timer.Start();
                button(view).PerformClick();
            }
            error?.Throw();
            return dialog;
        }

        /// <summary>入力欄を離れる（Leave を、フォーカスが移る時と同じく起こす）</summary>
        private static void Leave(Control box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>各設定が本体に届き、その後で読み直されたこと（"設定|問い合わせ"、問い合わせを略せばヘッダ + "?"）</summary>
        private static void AssertSentAndRead(StandInLogger logger, params string[] commands)
        {
            foreach (var command in commands.Select(x => x.Split('|')))
            {
                Assert.Contains(command[0], logger.Received);
                Assert.Contains(command.Length > 1 ? command[1] : command[0].Substring(0, command[0].IndexOf(' ')) + "?", logger.Received.SkipWhile(x => x != command[0]));
            }
        }

        [Fact]
        public void FtpClientSettingsApplyAndPresetReachTheLogger()
        {
            var texts = new List<string>();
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
            }, texts, out var logger);
            AssertSentAndRead(logger, ":FTP:SERV \"ftp.cloudservice.example\"", ":FTP:PASV ON", ":FTP:SERV \"ftp.lab\"", ":FTP:USER \"up\"", ":FTP:PASS \"pw\"",
                ":FTP:PORT 2121", ":FTP:ENCRYPT EXPLICIT", ":FTP:RECFILE DEL", ":IF:APPLY EXEC|:IF:APPLY?");
            Assert.Equal(new[] { "ftp.lab", "2121", "On", "Explicit", "Delete" }, new Control[] { d.TextBox_FTPServer, d.TextBox_PortNum_FTPClient, d.ComboBox_PassiveMode, d.ComboBox_Encryption_FTPClient, d.ComboBox_BackupFile }.Select(x => x.Text));
            Assert.Equal(new[] { "Recorded files are deleted from the logger after they are sent to the FTP server.", "The setting is complete." }, texts);
        }

        [Fact]
        public void FtpServerSettingsAndApplyReachTheLogger()
        {
            var texts = new List<string>();
            var d = Run<FTPServerForm>(v => v.Button_FTPServerSettings, f =>
            {
                f.ComboBox_Anonymous.Text = "Enable";
                Leave(f.TextBox_UserName, "srv");
                Leave(f.TextBox_PassWord, "pw");
                Leave(f.TextBox_PortNum_FTPServer, "990");
                f.ComboBox_Encryption_FTPServer.Text = "Implicit";
                f.Button_ApplySettings.PerformClick();
            }, texts, out var logger);
            AssertSentAndRead(logger, ":FTPD:ANONY ON", ":FTPD:USER \"srv\"", ":FTPD:PASS \"pw\"", ":FTPD:PORT 990", ":FTPD:ENCRYPT IMPLICIT", ":IF:APPLY EXEC|:IF:APPLY?");
            Assert.Equal(new[] { "Enable", "srv", "990", "Implicit", "( Default : 990 )" }, new Control[] { d.ComboBox_Anonymous, d.TextBox_UserName, d.TextBox_PortNum_FTPServer, d.ComboBox_Encryption_FTPServer, d.Label_DefaultPort }.Select(x => x.Text));
            Assert.Equal(new[] { "The setting is complete." }, texts);
        }

        [Fact]
        public void WebServerSettingsAndApplyReachTheLogger()
        {
            var texts = new List<string>();
            var d = Run<WEBServerForm>(v => v.Button_WEBServerSettings, f =>
            {
                Leave(f.TextBox_PortNum_WEBServer, "8080");
                f.ComboBox_Encryption_WEBServer.Text = "Enable";
                Leave(f.TextBox_UserName, "web");
                Leave(f.TextBox_PassWord, "pw");
                f.ComboBox_Encrypt.Text = "On";
                f.Button_ApplySettings.PerformClick();
            }, texts, out var logger);
            AssertSentAndRead(logger, ":WEB:PORT 8080", ":WEB:AUTH ON", ":WEB:USER \"web\"", ":WEB:PASS \"pw\"", ":WEB:SECURE ON", ":IF:APPLY EXEC|:IF:APPLY?");
            Assert.Equal(new[] { "8080", "Enable", "web", "pw", "On" }, new Control[] { d.TextBox_PortNum_WEBServer, d.ComboBox_Encryption_WEBServer, d.TextBox_UserName, d.TextBox_PassWord, d.ComboBox_Encrypt }.Select(x => x.Text));
            Assert.Equal(new[] { "The setting is complete." }, texts);
        }

        [Fact]
        public void NetworkTimeSettingsReachTheLogger()
        {
            var texts = new List<string>();
            var d = Run<NetworkTimeForm>(v => v.Button_NetworkTimeSettings, f =>
            {
                Assert.False(f.TextBox_NTPServer.Enabled);
                f.ComboBox_InternetTime.Text = "On";
                Leave(f.TextBox_NTPServer, "time.lab");
                f.ComboBox_TimeZone.Text = "UTC -5:00";
                f.DateTimePicker_SynchronizedTime.Value = DateTime.Today.AddHours(12).AddMinutes(34);
                f.ComboBox_AdjustMode.Text = "Slew";
            }, texts, out var logger);
            AssertSentAndRead(logger, ":NTP:FUNC ON", ":NTP:SERV \"time.lab\"", ":NTP:TIMEZ -5", ":NTP:SYNCT \"12:34\"", ":NTP:MODE SLEW");
            Assert.True(d.TextBox_NTPServer.Enabled);
            Assert.Equal(new[] { "time.lab", "UTC -5:00", "12:34", "Slew" }, new Control[] { d.TextBox_NTPServer, d.ComboBox_TimeZone, d.DateTimePicker_SynchronizedTime, d.ComboBox_AdjustMode }.Select(x => x.Text));
            Assert.Empty(texts);
        }

        [Fact]
        public void MailSendSettingsReachTheLogger()
        {
            var texts = new List<string>();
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
            }, texts, out var logger);
            AssertSentAndRead(logger, ":MAIL:TOA \"to@lab\"", ":MAIL:CCA 1,\"a@lab\"|:MAIL:CCA 1?", ":MAIL:CCA 2,\"b@lab\"|:MAIL:CCA 2?", ":MAIL:CCA 3,\"c@lab\"|:MAIL:CCA 3?",
                ":MAIL:SUBJ \"report\"", ":MAIL:SENDA ON", ":MAIL:SENDRSSI ON", ":MAIL:SENDD ON", ":MAIL:SENDL LOGT", ":MAIL:LOGT 12,30,15");
            Assert.Equal(new[] { "a@lab", "b@lab", "c@lab", "Specified time", "12:30:15" }, new Control[] { d.TextBox_CC1, d.TextBox_CC2, d.TextBox_CC3, d.ComboBox_PeriodicNotification, d.DateTimePicker_PeriodicTime }.Select(x => x.Text));
            Assert.True(d.DateTimePicker_PeriodicTime.Enabled);
            Assert.Empty(texts);
        }

        [Fact]
        public void MailServerPresetAndSettingsReachTheLogger()
        {
            var texts = new List<string>();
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
            }, texts, out var logger);
            AssertSentAndRead(logger, ":MAIL:SMTPS \"smtp.gmail.com\"", ":MAIL:SMTPM SMTP", ":MAIL:SMTPC TLS", ":MAIL:SMTPA PLAIN", ":MAIL:SMTPC SSL", ":MAIL:SMTPPO 465",
                ":MAIL:TIMEZ 20", ":MAIL:SMTPA LOGIN", ":MAIL:SMTPS \"smtp.lab\"", ":MAIL:SMTPU \"mailer\"", ":MAIL:SMTPPASS \"pw\"", ":MAIL:MAILA \"gl@lab\"");
            Assert.Equal(new[] { "465", "( Default : 465 )", "UTC +08:00", "LOGIN", "gl@lab" }, new Control[] { d.TextBox_PortNum, d.Label_DefaultPort, d.ComboBox_TimeZone, d.ComboBox_SMTPAUTH, d.TextBox_MailAddress }.Select(x => x.Text));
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
            var texts = new List<string>();
            StandInLogger logger;
            Action<StandInLogger> seed = x => { x.Settings[test] = answer; x.Settings["NTP:FUNC"] = "ON"; };
            if (test == "FTP:TEST") Run<FTPClientForm>(v => v.Button_FTPClientSettings, f => f.Button_ConnectionTest.PerformClick(), texts, out logger, seed);
            else if (test == "NTP:TEST") Run<NetworkTimeForm>(v => v.Button_NetworkTimeSettings, f => f.Button_ConnectTest.PerformClick(), texts, out logger, seed);
            else Run<MailSendServerSettingForm>(v => v.Button_MailSendServerSettings, f => f.Button_ConnectionTest.PerformClick(), texts, out logger, seed);
            Assert.Equal(new[] { test + " EXEC?", test + "?", test + "?" }, logger.Received);
            Assert.Equal(new[] { message }, texts);
        }

        [Theory]
        [InlineData("FTP_CLIENT", "0123456789012345678901234567890123")]
        [InlineData("FTP_SERVER", "65536")]
        [InlineData("WEB_SERVER", "８０")]
        public void OverLongStringsAndPortsOutOfRangeAreRefused(string dialog, string text)
        {
            var texts = new List<string>();
            StandInLogger logger;
            if (dialog == "FTP_CLIENT") Run<FTPClientForm>(v => v.Button_FTPClientSettings, f => Leave(f.TextBox_UserName, text), texts, out logger);
            else if (dialog == "FTP_SERVER") Run<FTPServerForm>(v => v.Button_FTPServerSettings, f => Leave(f.TextBox_PortNum_FTPServer, text), texts, out logger);
            else Run<WEBServerForm>(v => v.Button_WEBServerSettings, f => Leave(f.TextBox_PortNum_WEBServer, text), texts, out logger);
            Assert.Empty(logger.Received);
            Assert.Equal(new[] { "The value is out of range." }, texts);
        }
    }
}
