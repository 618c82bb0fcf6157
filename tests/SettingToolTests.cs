using System.Linq;
using System.Windows.Forms;
using _20RL5_SettingTool;
using _DevIoManager;
using DevIo;
using Xunit;

namespace Tests
{
    public class SettingToolTests
    {
        /// <summary>
        /// Keeps only the item text and the first subitem of each row.
        /// </summary>
        private static string[][] Rows(ListView list) =>
            list.Items.Cast<ListViewItem>().Select(x => new[] { x.Text, x.SubItems[1].Text }).ToArray();

        // デバイス情報: スタンドインのロガーの値を一覧に（バージョンは数値だけカンマに）
        [Fact]
        public void ViewListShowsLoggerInformation()
        {
            var list = new ListView();
            var vl = new ViewList(list);
            // Without this, `Show` would query the logger but put no rows into the list.
            vl.Action = vl.AddList;
            var device = new Device { List = new stDeviceList { IfType = enIfType.USB, Usb_Id = 3 } };

            Assert.True(vl.Show(device, new DevIo.DevIo(), 1000));
            // Version numbers are shown with commas even though the "Ver." prefix and the dates
            // keep their own format.
            Assert.Equal(new[]
            {
                new[] { "Host name", "LOGGER" }, new[] { "Serial number", "A1234567" }, new[] { "Mode", "Stand-alone" },
                new[] { "Connection", "USB" }, new[] { " USB ID", "3" }, new[] { "IP address", "192.168.0.1" },
                new[] { "DHCP", "Disable" }, new[] { "Firmware", "Ver.1,00" }, new[] { "Revision", "1,01" },
                new[] { "FPGA", "1,00 1,00" }, new[] { "MAC address", "00:11:22:33:44:55" },
                new[] { "WLAN MAC address", "00:11:22:33:44:56" }, new[] { "Date", "2024-01-01 12:00:00" },
                new[] { "Max channels", "20" }, new[] { "Status", "Free running" },
            }, Rows(list));
        }

        // 応答がなければそこで止める
        [Fact]
        public void ViewListStopsAtUnansweredQuery()
        {
            var list = new ListView();
            var vl = new ViewList(list);
            vl.Action = vl.AddList;
            var io = new DevIo.DevIo();
            // With the serial query left unanswered, `Show` gives false and the list stops after
            // the host name row. `device` may be null in this case.
            io.Logger.Settings.Remove("INFO:SERI");

            Assert.False(vl.Show(null, io, 1000));
            Assert.Equal(new[] { new[] { "Host name", "LOGGER" } }, Rows(list));
        }

        // IPアドレスのコマンド: WLAN付きで無線接続中だけ :WLAN:IP?
        [Theory]
        [InlineData("NONE", "OFF", ":IF:IP?")]
        [InlineData("WLAN", "OFF", ":IF:IP?")]
        [InlineData("WLAN", "STATION", ":WLAN:IP?")]
        public void IPAddressCommandFollowsWLAN(string opt, string wlan, string command)
        {
            var io = new DevIo.DevIo();
            io.Logger.Settings["INFO:OPT"] = opt;
            io.Logger.Settings["WLAN:WLAN"] = wlan;
            // Only a logger with the WLAN option that is connected as a station uses the WLAN
            // address query.
            Assert.Equal(command, new ViewList(new ListView()) { devIo = io }.GetIPAddressCommand());
        }

        private static DemoForm Open(DevIo.DevIo io)
        {
            // `Show` is called so that the form loads and reads its settings from the logger.
            var demo = DemoForm.Builder.Instance.SetDevIoManager(new DevIoManagerSync(io)).Build();
            demo.Show();
            return demo;
        }

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        // デモ設定: ロガーから読み、変えたら送って読み返す
        [Fact]
        public void DemoFormReadsAndChangesOptAndMode()
        {
            var io = new DevIo.DevIo();
            var demo = Open(io);

            Assert.Equal("OFF", Find<ComboBox>(demo, "comboBox_Opt").SelectedItem);
            Assert.Equal("WV", Find<ComboBox>(demo, "comboBox_Unit2").SelectedItem);
            // A unit is selectable only while the units before it are not NC.
            Assert.False(Find<ComboBox>(demo, "comboBox_Unit4").Enabled); // NC の後は選べない
            Find<ComboBox>(demo, "comboBox_Opt").SelectedItem = "ON";
            Find<ComboBox>(demo, "comboBox_Mode").SelectedItem = "DC";

            // A changed selection is sent at once and stored in the logger's settings.
            Assert.Equal("ON", io.Logger.Settings["DEMO:OPT"]);
            Assert.Equal("DC", io.Logger.Settings["DEMO:MODE"]);
            demo.Close();
        }

        // 保存は :DEMO:AMP と :DEMO:SAVE、リブートは :OPT:RES を送って閉じ、切断を知らせる
        [Fact]
        public void DemoFormSavesAndReboots()
        {
            var io = new DevIo.DevIo();
            var demo = Open(io);
            Find<ComboBox>(demo, "comboBox_Unit3").SelectedItem = "SL";

            using (var closer = new MessageBoxCloser())
            {
                Find<Button>(demo, "button_Save").PerformClick();
                Assert.Equal(1, closer.Closed);
            }
            // `Skip(Count - 2)` takes the last two commands: the unit list joined with commas,
            // then the save.
            Assert.Equal(new[] { ":DEMO:AMP M,WV,SL", ":DEMO:SAVE" }, io.Logger.Received.Skip(io.Logger.Received.Count - 2));
            Assert.Equal("M,WV,SL", io.Logger.Settings["DEMO:AMP"]);

            // Reset sends the restart, marks the form as disconnected and disposes it.
            Find<Button>(demo, "button_Reset").PerformClick();
            Assert.Equal(":OPT:RES", io.Logger.Received.Last());
            Assert.True(demo.isDisConnect);
            Assert.True(demo.IsDisposed);
        }

        // 短くした単位の列（Unit2 から NC）も、開き直すと保存したとおりに読める
        [Fact]
        public void DemoFormReadsBackAShorterUnitList()
        {
            var io = new DevIo.DevIo();
            var demo = Open(io);
            // Setting Unit2 to NC shortens the saved list to "M"; reopening the form must still
            // show M followed by NC.
            Find<ComboBox>(demo, "comboBox_Unit2").SelectedItem = "NC";
            using (new MessageBoxCloser())
            {
                Find<Button>(demo, "button_Save").PerformClick();
            }
            demo.Close();
            Assert.Contains(":DEMO:AMP M", io.Logger.Received);

            demo = Open(io);
            Assert.Equal(new[] { "M", "NC" }, new[] { "comboBox_Unit1", "comboBox_Unit2" }.Select(x => Find<ComboBox>(demo, x).SelectedItem));
            demo.Close();
        }
    }
}
