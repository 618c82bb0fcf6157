/*
 * Drives the AMP tab of the opened settings window through its ControllerManager. Each test checks
 * the commands the logger receives and what the grid, tooltips and dialogs show afterwards. Cell,
 * Text and Pick reach grid cells and parameter strings through Amp.GetController. Pick repeats
 * what the grid's editing handler does before it calls EventChange. Dialog arms a timer before
 * opening a modal dialog, so the test's own steps run inside the dialog's message loop. Each test
 * opens a fresh window and a MessageBoxCloser, and its Closed count shows whether an input was
 * refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Component;
using ProcessingWindow;
using SettingWindow;
using Xunit;

namespace Tests
{
    /// <summary>AMP タブ：グリッドの操作とダイアログ（EU、スパン、その他）</summary>
    public class AmpTests
    {
        /// <summary>
        /// Expression-bodied, so GetControllerManager runs on every access and no manager from an
        /// earlier test's window is kept in a field.
        /// </summary>
        static ControllerManager Amp => ControllerManager.GetControllerManager("AMP");

        /// <summary>
        /// Channels are named CH plus the number, so Cell("EU", 20) addresses the CH20 row. The
        /// cast requires the controller's Control to be a grid cell.
        /// </summary>
        static DataGridViewCell Cell(string key, int ch) => (DataGridViewCell)Amp.GetController(key, new Channel("CH" + ch)).Control;

        /// <summary>
        /// Reads a display string from the controller's parameter table. ch may be null for
        /// controllers that are not per channel, such as FILTER_INPUT.
        /// </summary>
        static string Text(string key, string paramKey, Channel ch = null) => Amp.GetController(key, ch).Param.GetParamValue(paramKey);

        /// <summary>グリッドのセルで値を選ぶ（編集中のコンボボックスのイベントと同じく、セルの値と表示文字で）</summary>
        static void Pick(string key, Channel ch, string text)
        {
            var cell = (DataGridViewCell)Amp.GetController(key, ch).Control;
            // The cell gets the same text that is then passed to EventChange, so the grid and the
            // sent command agree.
            cell.Value = text;
            // ハンドラと同じく、行のチャネル名はその行の CH 列から
            ch.Name = cell.DataGridView[ch is PulseChannel ? "PULSE_CH" : ch is LogicChannel ? "LOGIC_CH" : "CH", cell.RowIndex].Value.ToString();
            Amp.EventChange(key, ch, text);
        }

        /// <summary>ダイアログを開き、読み込みが済んだら操作して閉じる</summary>
        static void Dialog<T>(Action open, Action<T> act) where T : Form
        {
            // This is a Windows Forms timer, so Tick runs on the UI thread every 200 ms. It keeps
            // running while open() is blocked in the modal dialog's loop.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The snapshot is taken once and searched twice, first for the dialog and then
                    // for a ProcessingForm.
                    var forms = Application.OpenForms.Cast<Form>().ToList();
                    // 前に閉じたダイアログは除く。読み込みが済むと CH 欄にチャネル名が入る
                    var f = forms.OfType<T>().FirstOrDefault(x => x.Visible && !x.IsDisposed);
                    // Keeps waiting while no visible T is open, while a ProcessingForm is open, or
                    // while every textBox_CH field is empty. A dialog with no textBox_CH at all
                    // also waits, because All over an empty set is true.
                    if (f == null || forms.OfType<ProcessingForm>().Any() || f.Controls.Find("textBox_CH", true).All(x => x.Text == "")) return;
                    // Stopped before act runs, so a further tick cannot act on the same form again
                    // while act is still working.
                    timer.Stop();
                    act(f);
                    // act may already have closed the form, for example through an OK click, so
                    // Close is called only while it is still visible.
                    if (f.Visible) f.Close();
                };
                // Started before open(), because open() does not return until the dialog has
                // closed.
                timer.Start();
                open();
            }
        }

        [Fact]
        public void J1_GridRowsFilterAllAndBlockReachTheLogger()
        {
            using (SettingWindowStart.Open(out var logger))
            using (new MessageBoxCloser())
            {
                // ALL_EU has no channel. Its cell is made current before the value changes, as a
                // user click would make it.
                var all = (DataGridViewCell)Amp.GetController("ALL_EU").Control;
                all.DataGridView.CurrentCell = all;
                all.Value = true; // 一括行の CellValueChanged が全チャネルへ
                // Checks that the bulk change reaches CH20, both in the sent commands and in that
                // row's EU cell.
                Assert.Contains(":SCAL:CH20:FUNC ON", logger.Received);
                Assert.Equal(true, Cell("EU", 20).Value);

                // Setting CH3's input to TEMP changes the range and unit cells. The expected range
                // comes from the same parameter table through Text, so it is not written into the
                // test.
                Pick("INPUT", new Channel { Name = "CH3" }, "TEMP");
                Assert.Contains(":AMP:CH3:INP TEMP", logger.Received);
                Assert.Equal(Text("RANGE", "100", new Channel("CH3")), Cell("RANGE", 3).Value); // 温度のレンジを読み直す
                Assert.Equal("°C", Cell("UNIT", 3).Value); // 単位は :SCAL:CH3:SET? の3番目（本体の度記号）から

                // A filter takes a value as if it were chosen in the filter combo. CH3 now has
                // TEMP and stays visible, while CH4 is hidden.
                Amp.EventChange("FILTER_INPUT", null, "TEMP");
                Assert.True(Cell("CH", 3).OwningRow.Visible);
                Assert.False(Cell("CH", 4).OwningRow.Visible);
                // The RESET entry of the input filter clears it before the unit filter is tried.
                Amp.EventChange("FILTER_INPUT", null, Text("FILTER_INPUT", "RESET"));
                Amp.EventChange("FILTER_UNIT", null, "(V*"); // * 以外の記号は文字のまま
                Assert.False(Cell("CH", 4).OwningRow.Visible);
                // An empty unit filter is set so that the paging step below runs with no filter
                // active.
                Amp.EventChange("FILTER_UNIT", null, "");

                ((ControlAmp)Amp.View).ComboBox_AnalogCHSelect.SelectedIndex = 2; // CH11-20
                // Paging to index 2 hides CH4 and shows CH11, with both filters cleared.
                Assert.False(Cell("CH", 4).OwningRow.Visible);
                Assert.True(Cell("CH", 11).OwningRow.Visible);
            }
        }

        [Fact]
        public void J2_LogicAndPulseGridsReachTheLogger()
        {
            using (SettingWindowStart.Open(out var logger))
            using (new MessageBoxCloser())
            {
                var view = (ControlAmp)Amp.View;
                view.ComboBox_SelectUnit.SelectedIndex = 1; // アナログ → ロジック/パルス
                view.ComboBox_CHSelect.SelectedIndex = 1; // ロジック
                // Choosing the logic page writes the unit assignment before any logic row is
                // edited.
                Assert.Contains(":LOGIPUL:AMP1 LOGI", logger.Received);
                var logic = new LogicChannel { Name = "Logic2" };
                // The ON text comes from LOGIC_FILTER's table for this channel. Pick takes the
                // channel name from the LOGIC_CH column, and the command then uses channel 2.
                Pick("LOGIC_FILTER", logic, Text("LOGIC_FILTER", "ON", logic));
                Assert.Contains(":LOGI:CH2:FILT ON", logger.Received);

                view.ComboBox_CHSelect.SelectedIndex = 2; // パルス
                var pulse = new PulseChannel { Name = "Pulse1" };
                Pick("PULSE_INPUT", pulse, Text("PULSE_INPUT", "REVO", pulse));
                // The RPM is typed text, not a table entry. After it is sent, the value is queried
                // back, as the RPMC? assertion checks.
                Pick("PULSE_RPM", pulse, "60");
                Assert.Contains(":PUL:CH1:FUNC REVO", logger.Received);
                Assert.Contains(":PUL:CH1:RPMC 60", logger.Received);
                Assert.Contains(":PUL:CH1:RPMC?", logger.Received);
            }
        }

        [Fact]
        public void J3_EuReadTakesTheMeasuredValueAndOkWritesTheScaling()
        {
            using (SettingWindowStart.Open(out var logger))
            using (new MessageBoxCloser())
            {
                var ch = new Channel { Name = "CH3" };
                // The input is switched to TEMP first, so the scaling keeps the temperature unit.
                Pick("INPUT", ch, "TEMP");
                Dialog<EUSettingForm>(() => Amp.EventChange("EUSET", ch, ""), f =>
                {
                    // Read fills the input upper field with CH3's measured value. The VAL? query
                    // below is how it is fetched, and 25.0 is the logger's answer.
                    f.Button_Read.PerformClick();
                    Assert.Equal("25.0", f.TextBox_MeasUpper.Text);
                    f.TextBox_EUUpper.Text = "26.5";
                    f.Button_OK.PerformClick();
                });
                Assert.Contains(":SCAL:CH3:VAL?", logger.Received);
                Assert.Contains(":SCAL:CH3:SET 25.0,25.0,26.5,26.5,\"°C\"", logger.Received); // 温度の入力の単位のまま
                // After the write, the EUSET cell's tooltip shows the new output upper.
                Assert.Contains(" : 26.5", Cell("EUSET", 3).ToolTipText);
            }
        }

        // 6項目の応答（入力上限,入力下限,"入力単位",出力上限,出力下限,"単位"）を欄に分け、範囲外の入力は送らない
        [Fact]
        public void EuDialogShowsTheScalingFieldsAndRefusesOutOfRange()
        {
            using (SettingWindowStart.Open(out var logger))
            using (var boxes = new MessageBoxCloser())
            {
                Dialog<EUSettingForm>(() => Amp.EventChange("EUSET", new Channel { Name = "CH2" }, ""), f =>
                {
                    // The five fields are input upper and lower, output upper and lower, and unit.
                    // The quotes around the unit are removed, and the input-unit item has no field
                    // here.
                    Assert.Equal(new[] { "1.0000", "0.0000", "100.00", "0.00", "V" },
                        new[] { f.TextBox_MeasUpper, f.TextBox_MeasLower, f.TextBox_EUUpper, f.TextBox_EULower, f.TextBox_Unit }.Select(x => x.Text));
                    f.TextBox_MeasUpper.Text = "200"; // 20V レンジの範囲外
                    f.Button_OK.PerformClick();
                    // One closed box means the out-of-range input upper was refused and no SET was
                    // sent.
                    Assert.Equal(1, boxes.Closed);
                    f.TextBox_MeasUpper.Text = "2";
                    f.TextBox_EUUpper.Text = "200";
                    f.Button_OK.PerformClick();
                });
                // Exactly one SET reaches the logger. Fields that were not touched are sent as
                // they were shown, such as 0.0000 and 0.00, and the output upper of 200 is
                // accepted.
                Assert.Single(logger.Received, x => x.StartsWith(":SCAL:CH2:SET "));
                Assert.Contains(":SCAL:CH2:SET 2,0.0000,200,0.00,\"V\"", logger.Received);
            }
        }

        // 一括のスパン：全チャネルへ。上限が下限より小さい、または空の時は、1チャネルの時と同じく何も送らない
        [Theory]
        [InlineData("8", "-8", true)]
        [InlineData("-5", "5", false)]
        [InlineData("", "5", false)]
        public void J4_AllSpanWritesEveryChannel(string upper, string lower, bool sent)
        {
            using (SettingWindowStart.Open(out var logger))
            using (var boxes = new MessageBoxCloser())
            {
                Assert.False(((DataGridViewCell)Amp.GetController("ALL_SPAN").Control).ReadOnly); // 記録していない時は押せる
                // ALL_SPAN has no channel and opens the same span dialog that a single channel
                // uses.
                Dialog<SpanSettingsForm>(() => Amp.EventChange("ALL_SPAN", null, ""), f =>
                {
                    f.TextBox_SpanUpper.Text = upper;
                    f.TextBox_SpanLower.Text = lower;
                    f.Button_OK.PerformClick();
                });
                // When the pair is accepted, CH1 and CH20 both get it. For a refused pair, no span
                // write appears at all, only queries ending in ?.
                Assert.Equal(sent, logger.Received.Contains($":SPAN:CH1:SET {upper},{lower}"));
                Assert.Equal(sent, logger.Received.Contains($":SPAN:CH20:SET {upper},{lower}"));
                Assert.Equal(sent, logger.Received.Any(x => x.StartsWith(":SPAN:") && !x.EndsWith("?")));
                // An empty upper is checked only for sending nothing. Its message count is not
                // asserted.
                if (upper != "") Assert.Equal(sent ? 0 : 1, boxes.Closed); // 上限と下限の比較はエラーを出す
            }
        }

        // 1チャネルのスパン：範囲はレンジの 110 %（EU の時は換算後）、幅はその 1 % 以上。外れた値は送らずにエラー
        [Theory]
        [InlineData("20V", false, "22", true)]
        [InlineData("1V", false, "1.2", false)]
        [InlineData("20V", false, "0.1", false)]
        [InlineData("20V", true, "1000", true)] // 1V → 100 の換算（上限は小数点以下2桁の 1000.00）
        public void J4_SpanOfAChannelIsLimitedByRangeAndEu(string range, bool eu, string upper, bool sent)
        {
            using (SettingWindowStart.Open(out var logger))
            using (var boxes = new MessageBoxCloser())
            {
                var ch = new Channel { Name = "CH3" };
                // The range text is looked up in CH3's RANGE table, so each row selects the range
                // named in its data.
                Pick("RANGE", ch, Text("RANGE", range, ch));
                // Setting the EU cell turns EU on for CH3, so the limit applies to the converted
                // value.
                if (eu) Cell("EU", 3).Value = true;
                // With 20V, 110 % gives 22, so the first row's 22 is sent. With 1V the limit is
                // 1.1, so 1.2 is refused. A span from 0.1 down to 0 is narrower than the 1 %
                // minimum, so it is refused too.
                Dialog<SpanSettingsForm>(() => Amp.EventChange("SPAN", ch, ""), f =>
                {
                    f.TextBox_SpanUpper.Text = upper;
                    f.TextBox_SpanLower.Text = "0";
                    f.Button_OK.PerformClick();
                });
                Assert.Equal(sent, logger.Received.Contains($":SPAN:CH3:SET {upper},0"));
                // A sent span is read back, so the SPAN tooltip then contains the upper followed
                // by a line break.
                Assert.Equal(sent, Cell("SPAN", 3).ToolTipText.Contains($" : {upper}\n")); // 読み直して表示
                // Each refused row closes exactly one error box, and accepted rows close none.
                Assert.Equal(sent ? 0 : 1, boxes.Closed);
            }
        }

        [Fact]
        public void J5_OtherDialogAutoBalanceAndChannelCalculation()
        {
            using (SettingWindowStart.Open(out var logger))
            using (var boxes = new MessageBoxCloser())
            {
                Dialog<AmpOtherForm>(() => Amp.EventChange("OTHER", new Channel { Name = "CH3" }, ""), f =>
                {
                    // The level label reads 0 before auto balance has run.
                    Assert.Equal("0", f.Label_Level.Text);
                    f.Button_AutoBalance.PerformClick();
                    f.Button_AutoBalance_Reset.PerformClick();
                    // Turning calculation on and picking * and * 1000 sends FUNC ON, OPE
                    // CH1,MULT,CH2 and SCAL M1000. These are checked after the dialog has closed.
                    f.CheckBox_CHCalc.Checked = true;
                    f.ComboBox_Calculate.SelectedItem = "*";
                    f.ComboBox_Scaling.SelectedItem = "* 1000";
                    f.TextBox_Upper.Text = "200000"; // 範囲外（±100000）
                    // SendSpanUpper is called directly. 200000 exceeds ±100000, so one error box
                    // is closed and no SPAN command is sent.
                    f.SendSpanUpper();
                    Assert.Equal(1, boxes.Closed);
                    f.TextBox_Upper.Text = "50";
                    f.SendSpanUpper();
                    // The operator combo still shows * after the span is sent.
                    Assert.Equal("*", f.ComboBox_Calculate.Text);
                });
                Assert.Contains(":AMP:CH3:AZERO SET", logger.Received);
                Assert.Contains(":AMP:CH3:AZERO RES", logger.Received);
                Assert.Contains(":CALC:CH3:FUNC ON", logger.Received);
                Assert.Contains(":CALC:CH3:OPE CH1,MULT,CH2", logger.Received);
                Assert.Contains(":CALC:CH3:SCAL M1000", logger.Received);
                // Only the second, in-range span reaches the logger. The lower and the empty unit
                // are sent as the dialog shows them.
                Assert.Single(logger.Received, x => x.StartsWith(":CALC:CH3:SPAN "));
                Assert.Contains(":CALC:CH3:SPAN 50,0.00,\"\"", logger.Received);
            }
        }
    }
}
