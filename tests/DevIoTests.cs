/*
 * Builds a ControllerManager on a DevIoManagerSync with no window and wires two combo controllers
 * by hand. It then changes one combo and checks the send, the read-back, the result flags and what
 * both combos display. The rows differ only in the send header and the query, so a mismatched
 * reply and a missing reply can be compared with the normal case.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using _DevIoManager;
using Component;
using Xunit;

namespace Tests
{
    public class DevIoTests
    {
        // 画面のコンボを変えると、スタンドインのロガーへ送り、読み返す（ControllerManager.Init と同じつなぎ方）
        [Theory]
        [InlineData(":DATA:SAMP ", ":DATA:SAMP?", true, true, true, "2 s", "2 s", 0)]
        [InlineData(":DATA:SAMPX ", ":DATA:SAMP?", false, false, false, "1 s", "1 s", 1)] // 別のヘッダを読む: 応答が送った値と違う
        [InlineData(":DATA:SAMP ", ":NO:SUCH?", false, false, false, "2 s", "1 s", 1)] // 応答なし
        public void EventChangeSendsReadsBackAndShows(string send, string query, bool ret, bool result, bool match, string shown, string other, int boxes)
        {
            var io = new DevIoManagerSync();
            // The logger starts at 1S, so both combos show 1 s once they have read.
            io.DevIo.Logger.Settings["DATA:SAMP"] = "1S";
            var manager = ControllerManager.Builder.Instance.SetDevIoManager(io).BuildFirst();
            ControllerCombo Combo(string code)
            {
                var c = new ControllerCombo(new ComboBox());
                c.Param.SendCommand = ":DATA:SAMP ";
                c.Param.QueryCommand = ":DATA:SAMP?";
                c.Param.ParamDictionary = new Dictionary<string, string> { { "1S", "1 s" }, { "2S", "2 s" } };
                manager.AddController(code, null, c);
                c.SetControllerManager(manager);
                c.SetDevIoManager(manager.DevIoManager);
                // ReadCommand is asserted to succeed before Init runs, so each combo starts from
                // the logger's setting.
                Assert.True(c.ReadCommand());
                c.Init();
                return c;
            }
            // 同じ設定を別の画面に表示するコントローラ（005 の Subscribes のように購読させる）
            var view = Combo("SAMP_VIEW");
            var combo = Combo("SAMP");
            combo.Param.SendCommand = send;
            combo.Param.QueryCommand = query;
            // The view subscribes to the changed combo. In the first row it follows to 2 s, and in
            // the other rows it keeps 1 s.
            combo.Subscribe(view);

            combo.Control.Text = "2 s";
            using (var closer = new MessageBoxCloser())
            {
                Assert.Equal(ret, manager.EventChange("SAMP"));
                Assert.Equal(boxes, closer.Closed); // 違う値・接続エラーのメッセージ
            }

            // The send is expected in every row, even when the reply later disagrees or is
            // missing.
            Assert.Contains(send + "2S", io.DevIo.Logger.Received);
            Assert.Equal(result, io.result.result);
            Assert.Equal(match, io.result.value_ismatch);
            Assert.Equal(shown, combo.Control.Text);
            Assert.Equal(other, view.Control.Text);
        }
    }
}
