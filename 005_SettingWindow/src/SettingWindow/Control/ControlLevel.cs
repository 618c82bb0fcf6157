/*
 * A settings panel with three grids for analog, logic and pulse channel levels plus an input
 * selector, which passes every user edit to one shared ControllerManager. The constructor scales
 * the grids by screen DPI, builds the manager under Key, copies Source and Cond from the form
 * registered as "LEVEL", and sets up one grid controller per channel group. It then loads data
 * behind a modal progress dialog chosen by Source and Cond. Only after a successful load are the
 * manager's subscriptions made and the analog grid shown. Each edit is then sent as an EventChange
 * call carrying the column's DataPropertyName, a channel object named from the row's channel
 * column, and the new text, while cell colors are adjusted so edited cells show yellow and
 * selected cells keep their own colors.
 */
using Component;
using ProcessingWindow;
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SettingWindow;
using SettingWindow.Properties;

namespace SettingWindow
{
    public partial class ControlLevel : UserControl
    {
        /// <summary>
        /// Built in the constructor and used by every edit handler below, so grid events depend on
        /// it being set.
        /// </summary>
        public ControllerManager ManagerLevel { get; set; }
        /// <summary>
        /// Copied from the "LEVEL" form during construction; "TRIG" or "ALARM" picks which load
        /// InitManager runs, and any other value skips loading.
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// Used only when Source is "TRIG": "START" picks the start-trigger load, and every other
        /// value, null included, picks the stop-trigger load.
        /// </summary>
        public string Cond { get; set; }
        /// <summary>
        /// Passed to Build in the constructor; the initializer runs before the constructor body, so
        /// assigning Key afterwards does not change which manager was built.
        /// </summary>
        public string Key { get; set; } = "TRIGALARM_LEVEL";
        /// <summary>
        /// Set to false when the initial load fails; EnableGridView is then never called, so grid
        /// visibility stays as the designer resources set it.
        /// </summary>
        public bool res { get; set; } = true;

        // 初期時の解像度
        public readonly int dpiInit = 96;

        /// <summary>
        /// Order matters: InitializeComponent creates the grids that row scaling and the grid
        /// controllers use, and the manager must exist before its Ch and Logger are handed to those
        /// controllers.
        /// </summary>
        public ControlLevel()
        {
            InitializeComponent();
            // 拡大率設定
            float dpi = 0;
            // The horizontal DPI is read once and reused both for row scaling and as the
            // magnification passed to each grid controller.
            using (var graphics = this.CreateGraphics())
            {
                dpi = graphics.DpiX;
            }
            SetGridViewRowHeight(dpi);
            // The builder gets this view and the saved decimal-point setting before Build(Key)
            // produces the manager.
            ManagerLevel
                = ControllerManager.Builder.Instance
                .SetView(this)
                .SetDecimalPoint(Properties.Settings.Default.DecimalPoint)
                .Build(Key);

            // TrigかAlarmかStartかStopか
            TrigAlarmLevelForm trigAlarmLevelForm = (TrigAlarmLevelForm)ControllerManager.GetControllerManager("LEVEL").View;
            // The View read just above must be a TrigAlarmLevelForm or the cast throws
            // InvalidCastException; its Source and Cond then decide the load path in InitManager.
            Source = trigAlarmLevelForm.Source;
            Cond = trigAlarmLevelForm.Cond;

            // トリガレベル/アラームレベル設定画面
            // ()の中には使用するDataGridView
            ControllerFactory.Instance(typeof(ControllerFactoryGridViewLevel))
                .SetCh(ManagerLevel.Ch)
                .SetLogger(ManagerLevel.Logger)
                .SetDataGridView(dataGridView_TrigAlarmLevel)
                .SetSource(Source)
                .SetCond(Cond)
                .SetChGroup("Analog")
                .SetMagnification(dpi) // 拡大率
                .Build();

            // Same factory as the analog grid, differing only in the target grid and the "Logic"
            // channel group.
            ControllerFactory.Instance(typeof(ControllerFactoryGridViewLevel))
                .SetCh(ManagerLevel.Ch)
                .SetLogger(ManagerLevel.Logger)
                .SetDataGridView(dataGridView_TrigAlarmLevelLogic)
                .SetSource(Source)
                .SetCond(Cond)
                .SetChGroup("Logic")
                .SetMagnification(dpi)
                .Build();

            // The three chains share Ch, Logger, Source, Cond and dpi; only the grid and the
            // "Pulse" group differ here.
            ControllerFactory.Instance(typeof(ControllerFactoryGridViewLevel))
                .SetCh(ManagerLevel.Ch)
                .SetLogger(ManagerLevel.Logger)
                .SetDataGridView(dataGridView_TrigAlarmLevelPulse)
                .SetSource(Source)
                .SetCond(Cond)
                .SetChGroup("Pulse")
                .SetMagnification(dpi)
                .Build();

            // On a failed load the constructor stops here, so SetSubscribes and EnableGridView
            // never run for this instance.
            if (!InitManager()) { res = false; return; }

            //イベント登録
            ManagerLevel?.SetSubscribes();

            // 起動時の表示はアナログ
            EnableGridView("ANALOG");

        }

        /// <summary>
        /// These setters only swap the field; a replacement grid is not added to flowLayoutPanel1
        /// or attached to the designer's handlers, yet the handlers below read the fields by name.
        /// </summary>
        internal DataGridViewExtensions DataGridView_TrigAlarmLevel
        {
            get { return dataGridView_TrigAlarmLevel; }
            set { dataGridView_TrigAlarmLevel = value; }
        }

        internal DataGridViewExtensions DataGridView_TrigAlarmLevelPulse
        {
            get { return dataGridView_TrigAlarmLevelPulse; }
            set { dataGridView_TrigAlarmLevelPulse = value; }
        }

        internal DataGridViewExtensions DataGridView_TrigAlarmLevelLogic
        {
            get { return dataGridView_TrigAlarmLevelLogic; }
            set { dataGridView_TrigAlarmLevelLogic = value; }
        }

        /// <summary>
        /// The designer attached comboBox_Input_SelectedIndexChanged to the original combo box
        /// only; a box assigned here is not hooked.
        /// </summary>
        public ComboBox ComboBox_Input
        {
            get { return comboBox_Input; }
            set { comboBox_Input = value; }
        }

        /// <summary>
        /// ZoomRate is dpi over the 96 baseline; row template and column header heights are
        /// multiplied by it and truncated to int. At 144 DPI the rate is 1.5, so the designer's row
        /// height of 21 becomes 31 (31.5 truncated), and at 96 DPI nothing changes. It scales the
        /// current values, so every call multiplies again; the constructor calls it once.
        /// </summary>
        public void SetGridViewRowHeight(float dpi)
        {
            float ZoomRate = dpi / (float)dpiInit;
            // DPIが変わったので拡大率を変更する
            dataGridView_TrigAlarmLevel.RowTemplate.Height = (int)(dataGridView_TrigAlarmLevel.RowTemplate.Height * ZoomRate);
            dataGridView_TrigAlarmLevelLogic.RowTemplate.Height = (int)(dataGridView_TrigAlarmLevelLogic.RowTemplate.Height * ZoomRate);
            dataGridView_TrigAlarmLevelPulse.RowTemplate.Height = (int)(dataGridView_TrigAlarmLevelPulse.RowTemplate.Height * ZoomRate);

            // 列ヘッダの高さを設定
            dataGridView_TrigAlarmLevel.ColumnHeadersHeight = (int)(dataGridView_TrigAlarmLevel.ColumnHeadersHeight * ZoomRate);
            dataGridView_TrigAlarmLevelLogic.ColumnHeadersHeight = (int)(dataGridView_TrigAlarmLevelLogic.ColumnHeadersHeight * ZoomRate);
            dataGridView_TrigAlarmLevelPulse.ColumnHeadersHeight = (int)(dataGridView_TrigAlarmLevelPulse.ColumnHeadersHeight * ZoomRate);
        }

        /// <summary>
        /// The comparison is exact and case-sensitive: "ANALOG", "LOGIC" or "PULSE" shows that grid
        /// and hides the other two, and any other string hides all three.
        /// </summary>
        public void EnableGridView(string page)
        {
            // ページごとのGridViewを表示する
            // 他のページのGridViewは非表示にする
            dataGridView_TrigAlarmLevelPulse.Visible = page == "PULSE";
            dataGridView_TrigAlarmLevelLogic.Visible = page == "LOGIC";
            dataGridView_TrigAlarmLevel.Visible = page == "ANALOG";
        }

        // Viewを初期化する
        private bool InitManager()
        {
            // "TRIG" with "START" loads start-trigger levels, "TRIG" with any other Cond loads
            // stop-trigger levels, "ALARM" loads alarm levels, and any other Source, null
            // included, returns true with nothing loaded.
            switch (Source)
            {
                case "TRIG":
                    switch (Cond)
                    {
                        case "START": return TrigStartInit();
                        default: return TrigStopInit();
                    }
                case "ALARM": return AlarmInit();
                default: return true;
            }
        }

        /// <summary>
        /// Shows a modal progress bar and runs the load on a pool thread started from the dialog's
        /// Shown event; ShowDialog blocks until that thread closes the form, so the captured ret is
        /// final when returned.
        /// </summary>
        public bool TrigStartInit()
        {
            // Captured and written by the worker lambda; it starts true and stays true only if the
            // read and the display update both succeed without an exception.
            bool ret = true;

            var form = new ProcessingFormBar(Resources.Msg_Reading, false);

            // タスク実行して画面はバーを表示する
            form.Shown += (s, e) => Task.Run(() =>
            {
                try
                {
                    // Pauses 100 ms after the dialog is shown before the first marshalled call.
                    Thread.Sleep(100);

                    // 初期化
                    form.Invoke((System.Action)(() => 
                    {
                        // Set runs on the UI thread through Invoke, which blocks the worker until
                        // it finishes, so InitReadOnly below starts only afterwards.
                        ManagerLevel.Set(typeof(ControllerFactoryTrigLevelStart), 0);
                    }));

                    // データ更新表示
                    ret = ManagerLevel.InitReadOnly(typeof(ControllerFactoryTrigLevelStart), 0);

                    form.Invoke((System.Action)(() =>
                    {
                        // InitOnly runs on the UI thread only after a successful read, and the
                        // form is closed in the same call either way, which ends ShowDialog.
                        if (ret)
                        {
                            // 初期表示更新
                            ret = ManagerLevel.InitOnly(typeof(ControllerFactoryTrigLevelStart), 0);
                        }
                        // 終了
                        form.Close();
                    }));
                }
                catch
                {
                    // Any exception from the three steps lands here; BeginInvoke queues the close
                    // without waiting, and the method then returns false.
                    ret = false;
                    form.BeginInvoke((System.Action)(() => form.Close()));
                }
            });

            // 描画
            form.ShowDialog();

            return ret;
        }

        /// <summary>
        /// Same steps as TrigStartInit, with every call using ControllerFactoryTrigLevelStop.
        /// </summary>
        public bool TrigStopInit()
        {
            bool ret = true;

            var form = new ProcessingFormBar(Resources.Msg_Reading, false);

            // タスク実行して画面はバーを表示する
            form.Shown += (s, e) => Task.Run(() =>
            {
                try
                {
                    Thread.Sleep(100);

                    // 初期化
                    form.Invoke((System.Action)(() =>
                    {
                        ManagerLevel.Set(typeof(ControllerFactoryTrigLevelStop), 0);
                    }));

                    // データ更新表示
                    ret = ManagerLevel.InitReadOnly(typeof(ControllerFactoryTrigLevelStop), 0);

                    form.Invoke((System.Action)(() =>
                    {
                        if (ret)
                        {
                            // 初期表示更新
                            ret = ManagerLevel.InitOnly(typeof(ControllerFactoryTrigLevelStop), 0);
                        }
                        // 終了
                        form.Close();
                    }));
                }
                catch
                {
                    ret = false;
                    form.BeginInvoke((System.Action)(() => form.Close()));
                }
            });

            // 描画
            form.ShowDialog();

            return ret;
        }

        /// <summary>
        /// Same steps as TrigStartInit, with every call using ControllerFactoryAlarmLevel.
        /// </summary>
        public bool AlarmInit()
        {
            bool ret = true;

            var form = new ProcessingFormBar(Resources.Msg_Reading, false);

            // タスク実行して画面はバーを表示する
            form.Shown += (s, e) => Task.Run(() =>
            {
                try
                {
                    Thread.Sleep(100);

                    // 初期化
                    form.Invoke((System.Action)(() =>
                    {
                        ManagerLevel.Set(typeof(ControllerFactoryAlarmLevel), 0);
                    }));

                    // データ更新表示
                    ret = ManagerLevel.InitReadOnly(typeof(ControllerFactoryAlarmLevel), 0);

                    form.Invoke((System.Action)(() =>
                    {
                        if (ret)
                        {
                            // 初期表示更新
                            ret = ManagerLevel.InitOnly(typeof(ControllerFactoryAlarmLevel), 0);
                        }
                        // 終了
                        form.Close();
                    }));
                }
                catch
                {
                    ret = false;
                    form.BeginInvoke((System.Action)(() => form.Close()));
                }
            });

            // 描画
            form.ShowDialog();

            return ret;
        }

        // GridViewのフリッカーを抑えるメソッド
        public static void FlickerPrevention(DataGridView obj)
        {
            // DoubleBuffered is a protected property inherited from Control, so it is set through
            // reflection with non-public instance binding on whatever grid is passed in.
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(obj, true, null);
        }

        /// <summary>
        /// Copies the current cell's own colors into the grid's selection colors, so a selected
        /// cell looks as it does unselected; unset colors fall back to White and Black. A cell with
        /// BackColor Yellow stays yellow while selected. With no current cell nothing changes.
        /// </summary>
        public void SetDataGridViewColor(DataGridView dgv)
        {
            DataGridViewCell now = dgv.CurrentCell;

            if (now == null) return;

            Color backColor = now.Style.BackColor == Color.Empty ? Color.White : now.Style.BackColor;
            Color foreColor = now.Style.ForeColor == Color.Empty ? Color.Black : now.Style.ForeColor;

            dgv.DefaultCellStyle.SelectionBackColor = backColor;
            dgv.DefaultCellStyle.SelectionForeColor = foreColor;
        }

        public void SetDataGridViewColorInit()
        {
            // When the manager's Stat is Stat.None the grids keep their present selection colors;
            // otherwise all three get DarkGray and DimGray.
            if (ManagerLevel.Stat == Stat.None) return;

            SetDataGridViewColorInit(dataGridView_TrigAlarmLevel);
            SetDataGridViewColorInit(dataGridView_TrigAlarmLevelLogic);
            SetDataGridViewColorInit(dataGridView_TrigAlarmLevelPulse);
        }

        /// <summary>
        /// Applies the same two selection colors to one grid, without the Stat check.
        /// </summary>
        public void SetDataGridViewColorInit(DataGridView dgv)
        {
            dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkGray;
            dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DimGray;
        }

        /// <summary>
        /// Holds the editor hooked in EditingControlShowing so CellEndEdit can detach the same
        /// handler and clear the field; the grid reuses its editing controls, so without the detach
        /// each edit would add another subscription.
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewComboBox;
        DataGridViewTextBoxEditingControl dataGridViewTextBox;
        DataGridViewComboBoxEditingControl dataGridViewComboBoxLogic;

        // コンボボックスの値を変更するとよばれる
        private void dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The channel name comes from the "CH" column of the edited row and the property key
            // from the edited column's DataPropertyName. A null CH value throws here, and the
            // selected item must be a string for the cast to succeed.
            DataGridViewComboBoxEditingControl dgvcbb = (DataGridViewComboBoxEditingControl)sender;
            System.Console.WriteLine(dgvcbb.SelectedItem);
            DataGridViewCell cnow = dataGridView_TrigAlarmLevel.CurrentCell;

            string chName = dataGridView_TrigAlarmLevel["CH", cnow.RowIndex].Value.ToString();
            string trigPropertyName = dataGridView_TrigAlarmLevel.Columns[cnow.ColumnIndex].DataPropertyName;

            // The wait cursor is shown only while EventChange is called.
            this.Cursor = Cursors.WaitCursor;
            ManagerLevel.EventChange(trigPropertyName, new Channel() { Name = chName }, (string)dgvcbb.SelectedItem);
            this.Cursor = Cursors.Default;
        }

        // テキストボックスの値を変化した時呼ばれる
        private void dataGridViewTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A click on a text column sends F2, the grid's edit key, so one click enters edit mode;
        /// ColumnIndex -1 is skipped.
        /// </summary>
        private void dataGridView_TrigAlarmLevel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (sender as DataGridView);
            SetDataGridViewColor(dgv);
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                // imeを有効にさせてEditing状態にする
                SendKeys.Send("{F2}");
            }
        }

        /// <summary>
        /// Entering a combo column sends F4, which opens its drop-down, so one click is enough to
        /// pick a value; SendKeys goes to whichever control has focus.
        /// </summary>
        private void dataGridView_TrigAlarmLevel_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
            // 一回のクリックでコンボボックスをアクティブにする
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
            }
        }

        // 値の変更を認知する
        private void dataGridView_TrigAlarmLevel_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // An editor is hooked only when both the editing control type and the column type
            // agree.
            DataGridView dgv = (DataGridView)sender;
            // コンボボックス
            if (e.Control is DataGridViewComboBoxEditingControl && dgv.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                dataGridViewComboBox.SelectedIndexChanged += new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
            }
            // テキストボックス
            if (e.Control is DataGridViewTextBoxEditingControl && dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                dataGridViewTextBox = (DataGridViewTextBoxEditingControl)e.Control;
                dataGridViewTextBox.TextChanged += new EventHandler(dataGridViewTextBox_TextChanged);
            }
        }

        // 値の変更が終了したこと(編集状態の終了)をトリガーに呼ばれる
        private void dataGridView_TrigAlarmLevel_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // 描画起因ではなく週中変更起因にするため値は初期化する
            if (dataGridViewComboBox != null)
            {
                // Removal with a new delegate instance works because delegates compare equal by
                // target and method; clearing the field lets a later end-edit skip this step.
                dataGridViewComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
                dataGridViewComboBox = null;
            }

            if (dataGridViewTextBox != null)
            {
                dataGridViewTextBox.TextChanged -= new EventHandler(dataGridViewTextBox_TextChanged);
                dataGridViewTextBox = null;
            }

            DataGridView dgv = (DataGridView)sender;
            // Only text columns are forwarded here; combo columns were already forwarded from
            // SelectedIndexChanged as the choice changed.
            if (dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                System.Console.WriteLine(dgv.CurrentCell.Value);
                DataGridViewCell cnow = dataGridView_TrigAlarmLevel.CurrentCell;
                // Unlike the combo path, a null CH value gives a null name instead of throwing,
                // and a null cell value is sent as "".
                string chName = dataGridView_TrigAlarmLevel["CH", cnow.RowIndex].Value?.ToString();
                string trigPropertyName = dataGridView_TrigAlarmLevel.Columns[cnow.ColumnIndex].DataPropertyName;

                this.Cursor = Cursors.WaitCursor;
                ManagerLevel.EventChange(trigPropertyName, new Channel() { Name = chName }, dgv.CurrentCell.Value?.ToString() ?? "");
                this.Cursor = Cursors.Default;

                // 未編集状態の戻す
                //　編集状態は Gridのプロパティでした無効にしている
                if (!dataGridView_TrigAlarmLevel[cnow.ColumnIndex, cnow.RowIndex].ReadOnly)
                {
                    dataGridView_TrigAlarmLevel[cnow.ColumnIndex, cnow.RowIndex].Style.BackColor = System.Drawing.Color.White;
                }

                SetDataGridViewColor(dgv);
                dgv.Refresh();
            }
        }

        // ソートの並び替え処理を行っている部分
        // 行の並び替えを行う前に発生する
        private void dataGridView_TrigAlarmLevel_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Sorting by the "CH" column orders rows by their Num values instead of the channel
            // text; other columns fall through to the grid's default comparison.
            DataGridView dgv = (DataGridView)sender;

            // 列名による並び順の変更条件処理
            int rowA = int.Parse(dgv["Num", e.RowIndex1].Value?.ToString() ?? "0");
            // Num is parsed before the column check, so a comparison in any column needs each
            // row's Num cell to be null or integer text; null counts as 0 and other text throws
            // FormatException.
            int rowB = int.Parse(dgv["Num", e.RowIndex2].Value?.ToString() ?? "0");

            if (e.Column.Name != "CH") return;

            string valA = (e.CellValue1 ?? "").ToString();
            string valB = (e.CellValue2 ?? "").ToString();

            // If either CH cell is empty or null, the event is left unhandled and the default
            // comparison decides that pair.
            if ((valA == "") || (valB == "")) return;

            // The difference is clamped to -1, 0 or 1: Num 3 against Num 10 gives -7, then -1, so
            // the row with Num 3 comes first in ascending order.
            int temp = rowA - rowB;

            if (temp < 0)
            {
                temp = -1;
            }

            if (temp > 0)
            {
                temp = 1;
            }

            e.SortResult = temp;

            // Handled makes the grid use SortResult instead of its own comparison.
            e.Handled = true;
        }

        // アナログ
        private void comboBox_Input_SelectedIndexChanged(object sender, EventArgs e)
        {
            //  セレクトの変更を行ったとき呼ばれる
            this.Cursor = Cursors.WaitCursor;
            // Every selection change is forwarded as "SELECT" with no channel and an empty value,
            // including changes made from code.
            ManagerLevel.EventChange("SELECT", null, "");
            this.Cursor = Cursors.Default;

        }

        private void dataGridViewComboBoxLogic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Logic counterpart of the analog combo handler, naming the channel from "LOGIC_CH"
            // and sending a LogicChannel.
            DataGridViewComboBoxEditingControl dgvcbb = (DataGridViewComboBoxEditingControl)sender;
            Console.WriteLine(dgvcbb.SelectedItem);
            DataGridViewCell cnow = dataGridView_TrigAlarmLevelLogic.CurrentCell;

            string chName = dataGridView_TrigAlarmLevelLogic["LOGIC_CH", cnow.RowIndex].Value.ToString();
            string trigPropertyName = dataGridView_TrigAlarmLevelLogic.Columns[cnow.ColumnIndex].DataPropertyName;

            this.Cursor = Cursors.WaitCursor;
            ManagerLevel.EventChange(trigPropertyName, new LogicChannel() { Name = chName }, (string)dgvcbb.SelectedItem);
            this.Cursor = Cursors.Default;
        }

        private void dataGridView_TrigAlarmLevelLogic_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
            // 一回のクリックでコンボボックスをアクティブにする
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
            }
        }

        /// <summary>
        /// A click on a logic cell only recolors the selection; unlike the analog and pulse grids,
        /// no F2 is sent.
        /// </summary>
        private void dataGridView_TrigAlarmLevelLogic_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
        }

        // 値の変更を認知する
        private void dataGridView_TrigAlarmLevelLogic_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only combo editors are hooked for the logic grid, so no text edit in it is forwarded
            // through EventChange by this control.
            DataGridView dgv = (DataGridView)sender;
            // コンボボックス
            if (e.Control is DataGridViewComboBoxEditingControl && dgv.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dataGridViewComboBoxLogic = (DataGridViewComboBoxEditingControl)e.Control;
                dataGridViewComboBoxLogic.SelectedIndexChanged += new EventHandler(dataGridViewComboBoxLogic_SelectedIndexChanged);
            }

        }

        /// <summary>
        /// Detaches the logic combo handler; there is no text-column forwarding on this grid.
        /// </summary>
        private void dataGridView_TrigAlarmLevelLogic_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // 描画起因ではなく国中変更起因にするため値は初期化する
            if (dataGridViewComboBoxLogic != null)
            {
                dataGridViewComboBoxLogic.SelectedIndexChanged -= new EventHandler(dataGridViewComboBoxLogic_SelectedIndexChanged);
                dataGridViewComboBoxLogic = null;
            }
        }

        /// <summary>
        /// Same ordering rule as the analog grid, using "LOGIC_NUM" and "LOGIC_CH".
        /// </summary>
        private void dataGridView_TrigAlarmLevelLogic_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // 列名による並び順の変更条件処理
            int rowA = int.Parse(dgv["LOGIC_NUM", e.RowIndex1].Value?.ToString() ?? "0");
            int rowB = int.Parse(dgv["LOGIC_NUM", e.RowIndex2].Value?.ToString() ?? "0");

            if (e.Column.Name != "LOGIC_CH") return;

            string valA = (e.CellValue1 ?? "").ToString();
            string valB = (e.CellValue2 ?? "").ToString();

            if ((valA == "") || (valB == "")) return;

            int temp = rowA - rowB;

            if (temp < 0)
            {
                temp = -1;
            }

            if (temp > 0)
            {
                temp = 1;
            }

            e.SortResult = temp;
            e.Handled = true;
        }

        /// <summary>
        /// Pulse grid's own editor references, kept apart from the analog ones so ending an edit in
        /// one grid never unhooks the other.
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewComboBoxPulse;
        DataGridViewTextBoxEditingControl dataGridViewTextBoxPulse;

        // コンボボックスの値を変更するとよばれる
        private void dataGridViewComboBoxPulse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the analog combo handler except for the "PULSE_CH" column and the
            // PulseChannel type.
            DataGridViewComboBoxEditingControl dgvcbb = (DataGridViewComboBoxEditingControl)sender;
            Console.WriteLine(dgvcbb.SelectedItem);
            DataGridViewCell cnow = dataGridView_TrigAlarmLevelPulse.CurrentCell;

            string chName = dataGridView_TrigAlarmLevelPulse["PULSE_CH", cnow.RowIndex].Value.ToString();
            string trigPropertyName = dataGridView_TrigAlarmLevelPulse.Columns[cnow.ColumnIndex].DataPropertyName;

            this.Cursor = Cursors.WaitCursor;
            ManagerLevel.EventChange(trigPropertyName, new PulseChannel() { Name = chName }, (string)dgvcbb.SelectedItem);
            this.Cursor = Cursors.Default;
        }

        // テキストボックスの値を変化した時呼ばれる
        private void dataGridViewTextBoxPulse_TextChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView_TrigAlarmLevelPulse_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
            // 一回のクリックでコンボボックスをアクティブにする
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
            }
        }

        private void dataGridView_TrigAlarmLevelPulse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (sender as DataGridView);
            SetDataGridViewColor(dgv);
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                // imeを有効にさせてEditing状態にする
                SendKeys.Send("{F2}");
            }
        }

        // 値の変更を認知する
        private void dataGridView_TrigAlarmLevelPulse_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // コンボボックス
            if (e.Control is DataGridViewComboBoxEditingControl && dgv.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dataGridViewComboBoxPulse = (DataGridViewComboBoxEditingControl)e.Control;
                dataGridViewComboBoxPulse.SelectedIndexChanged += new EventHandler(dataGridViewComboBoxPulse_SelectedIndexChanged);
            }
            // テキストボックス
            if (e.Control is DataGridViewTextBoxEditingControl && dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                dataGridViewTextBoxPulse = (DataGridViewTextBoxEditingControl)e.Control;
                dataGridViewTextBoxPulse.TextChanged += new EventHandler(dataGridViewTextBoxPulse_TextChanged);
            }
        }

        /// <summary>
        /// Same steps as the analog end-edit handler, reading "PULSE_CH" and sending a
        /// PulseChannel.
        /// </summary>
        private void dataGridView_TrigAlarmLevelPulse_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // 描画起因ではなく国中変更起因にするため値は初期化する
            if (dataGridViewComboBoxPulse != null)
            {
                dataGridViewComboBoxPulse.SelectedIndexChanged -= new EventHandler(dataGridViewComboBoxPulse_SelectedIndexChanged);
                dataGridViewComboBoxPulse = null;
            }

            if (dataGridViewTextBoxPulse != null)
            {
                dataGridViewTextBoxPulse.TextChanged -= new EventHandler(dataGridViewTextBoxPulse_TextChanged);
                dataGridViewTextBoxPulse = null;
            }

            DataGridView dgv = (DataGridView)sender;
            if (dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                Console.WriteLine(dgv.CurrentCell.Value);
                DataGridViewCell cnow = dataGridView_TrigAlarmLevelPulse.CurrentCell;
                string chName = dataGridView_TrigAlarmLevelPulse["PULSE_CH", cnow.RowIndex].Value?.ToString();
                string trigPropertyName = dataGridView_TrigAlarmLevelPulse.Columns[cnow.ColumnIndex].DataPropertyName;

                this.Cursor = Cursors.WaitCursor;
                ManagerLevel.EventChange(trigPropertyName, new PulseChannel() { Name = chName }, dgv.CurrentCell.Value?.ToString() ?? "");
                this.Cursor = Cursors.Default;

                // 未編集状態の戻す
                //　編集状態は Gridのプロパティでした無効にしている
                if (!dataGridView_TrigAlarmLevelPulse[cnow.ColumnIndex, cnow.RowIndex].ReadOnly)
                {
                    dataGridView_TrigAlarmLevelPulse[cnow.ColumnIndex, cnow.RowIndex].Style.BackColor = System.Drawing.Color.White;
                }

                SetDataGridViewColor(dgv);
                dgv.Refresh();
            }
        }

        /// <summary>
        /// Same ordering rule as the analog grid, using "PULSE_NUM" and "PULSE_CH".
        /// </summary>
        private void dataGridView_TrigAlarmLevelPulse_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // 列名による並び順の変更条件処理
            int rowA = int.Parse(dgv["PULSE_NUM", e.RowIndex1].Value?.ToString() ?? "0");
            int rowB = int.Parse(dgv["PULSE_NUM", e.RowIndex2].Value?.ToString() ?? "0");

            if (e.Column.Name != "PULSE_CH") return;

            string valA = (e.CellValue1 ?? "").ToString();
            string valB = (e.CellValue2 ?? "").ToString();

            if ((valA == "") || (valB == "")) return;

            int temp = rowA - rowB;

            if (temp < 0)
            {
                temp = -1;
            }

            if (temp > 0)
            {
                temp = 1;
            }

            e.SortResult = temp;

            e.Handled = true;
        }

        /// <summary>
        /// An attached DataError handler keeps the grid from showing its default error dialog; with
        /// these empty bodies, data errors on all three grids are dropped silently.
        /// </summary>
        private void dataGridView_TrigAlarmLevel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dataGridView_TrigAlarmLevelLogic_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
        }

        private void dataGridView_TrigAlarmLevelPulse_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Turns an editable text cell yellow for the length of the edit; CellEndEdit and CellLeave
        /// turn it back to white. The cell is taken from CurrentCell rather than from the event's
        /// indices.
        /// </summary>
        private void dataGridView_TrigAlarmLevel_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (sender as DataGridView);
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                DataGridViewCell cnow = dataGridView_TrigAlarmLevel.CurrentCell;

                // ソートの後に編集を始めると色が動いていないため
                // 数値が入っているもののみ変更をかける
                if (dgv.Columns[cnow.ColumnIndex] is DataGridViewTextBoxColumn)
                {
                    if (!dataGridView_TrigAlarmLevel[cnow.ColumnIndex, cnow.RowIndex].ReadOnly)
                    {
                        dataGridView_TrigAlarmLevel[cnow.ColumnIndex, cnow.RowIndex].Style.BackColor = System.Drawing.Color.Yellow;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the analog version, it also sends F2 when editing starts, in addition to the one
        /// sent on click.
        /// </summary>
        private void dataGridView_TrigAlarmLevelPulse_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (sender as DataGridView);
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                DataGridViewCell cnow = dataGridView_TrigAlarmLevelPulse.CurrentCell;

                // ソートの後に編集を始めると色が動いていないため
                // 数値が入っているもののみ変更をかける
                if (dgv.Columns[cnow.ColumnIndex] is DataGridViewTextBoxColumn)
                {
                    if (!dataGridView_TrigAlarmLevelPulse[cnow.ColumnIndex, cnow.RowIndex].ReadOnly)
                    {
                        dataGridView_TrigAlarmLevelPulse[cnow.ColumnIndex, cnow.RowIndex].Style.BackColor = System.Drawing.Color.Yellow;
                    }
                }

                // imeを有効にさせてEditing状態にする
                SendKeys.Send("{F2}");
            }
        }

        /// <summary>
        /// Repaints after sorting and clears the current cell, so clicking the cell that was
        /// current before the sort makes it current again and raises CellEnter.
        /// </summary>
        private void dataGridView_TrigAlarmLevel_Sorted(object sender, EventArgs e)
        {
            dataGridView_TrigAlarmLevel.Refresh();

            // 現在解除するとすぐに現在位置の再編集できる
            dataGridView_TrigAlarmLevel.CurrentCell = null;
        }

        // ソートして動いたあとにテキストボックスの色を復帰させる方法
        private void dataGridView_TrigAlarmLevelLogic_Sorted(object sender, EventArgs e)
        {
            dataGridView_TrigAlarmLevelLogic.Refresh();

            // 現在解除するとすぐに現在位置の再編集できる
            dataGridView_TrigAlarmLevelLogic.CurrentCell = null;
        }

        // ソートして動いたあとにテキストボックスの色を復帰させる方法
        private void dataGridView_TrigAlarmLevelPulse_Sorted(object sender, EventArgs e)
        {
            dataGridView_TrigAlarmLevelPulse.Refresh();

            // 現在解除するとすぐに現在位置の再編集できる
            dataGridView_TrigAlarmLevelPulse.CurrentCell = null;
        }

        /// <summary>
        /// Returns an editable cell to white when it loses the current position, whether or not an
        /// edit was ended.
        /// </summary>
        private void dataGridView_TrigAlarmLevel_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // 未編集状態の戻す
            // 編集状態は Gridのプロパティでした無効にしている
            if (!dataGridView_TrigAlarmLevel[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                dataGridView_TrigAlarmLevel[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Covers the analog and pulse grids only; the logic grid's selection colors are not
        /// refreshed here.
        /// </summary>
        public void RefreshSelection()
        {
            // 近くのセルをクリックしたときに選択色に変更するために
            // 編集フォーカスが外れた場合の処理を実行する
            SetDataGridViewColor(dataGridView_TrigAlarmLevel);
            SetDataGridViewColor(dataGridView_TrigAlarmLevelPulse);
        }

        // アナログ
        // フォーカス外れた時に発生する
        private void dataGridView_TrigAlarmLevel_Leave(object sender, EventArgs e)
        {
            RefreshSelection();
        }

        private void dataGridView_TrigAlarmLevelPulse_Leave(object sender, EventArgs e)
        {
            RefreshSelection();
        }

        /// <summary>
        /// Pulse counterpart of the analog CellLeave handler, resetting editable cells to white.
        /// </summary>
        private void dataGridView_TrigAlarmLevelPulse_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // 未編集状態の戻す
            // 編集状態は Gridのプロパティでした無効にしている
            if (!dataGridView_TrigAlarmLevelPulse[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                dataGridView_TrigAlarmLevelPulse[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
            }
        }
    }
}
