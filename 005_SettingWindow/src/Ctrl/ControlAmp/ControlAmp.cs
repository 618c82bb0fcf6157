/*
 * Hosts an amplifier settings page made of five grids (analog channel list, analog filter, analog
 * all-channel, logic, pulse) plus channel and unit selectors, and turns each user edit into a
 * Manager.EventChange call. The constructor builds Manager first, since every grid controller is
 * built from its Ch and Logger. Each grid follows one cycle: entering or clicking a cell opens its
 * editor with F2 or F4, EditingControlShowing attaches a handler and stores the editor in a field,
 * the change is sent, and CellEndEdit detaches the handler. Yellow-while-editing colouring and
 * selection colours are handled through SetDataGridViewColor.
 */
using Component;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static SettingWindow.Properties.Settings;

namespace SettingWindow
{
    public partial class ControlAmp : UserControl
    {
        /// <summary>
        /// Read by the constructor when building Manager; property initializers run before the
        /// constructor body, so Build receives "AMP", and assigning Key afterwards does not rebuild
        /// Manager.
        /// </summary>
        public string Key { get; set; } = "AMP";
        /// <summary>
        /// Built in the constructor and used by every handler below; each edit reaches it as
        /// EventChange with a property name, an optional channel object and a value string.
        /// </summary>
        public ControllerManager Manager { get; set; }
        public Action func { get; set; }
        /// <summary>
        /// Reference DPI for scaling; at this value the designer row and header heights are left as
        /// they are.
        /// </summary>
        public readonly int dpiInit = 96;
        /// <summary>
        /// The order of steps matters: controls are created, then scaled, then Manager is built,
        /// then the grid controllers, and only then is the page shown.
        /// </summary>
        public ControlAmp()
        {
            // Must run first, since the grids it creates are scaled, bound and shown below.
            InitializeComponent();
            // Horizontal DPI of a Graphics created on this control; used both for row-height
            // scaling and as each grid controller's magnification.
            float dpi = this.CreateGraphics().DpiX;
            SetGridViewRowHeight(dpi);
            // Built before any grid controller because every factory below takes Manager.Ch and
            // Manager.Logger; the decimal point comes from the application's default settings.
            Manager = ControllerManager.Builder.Instance
                .SetView(this)
                .SetDecimalPoint(Default.DecimalPoint)
                .Build(Key);
            // The analog channel list, the logic grid and the pulse grid share this factory type
            // and differ only in the grid and the channel group passed.
            ControllerFactory.Instance(typeof(ControllerFactoryGridoViewAmp))
                .SetCh(Manager.Ch)
                .SetLogger(Manager.Logger)
                .SetDataGridView(DataGridView_CHList)
                .SetChGroup("Analog")
                .SetMagnification(dpi)
                .Build();
            ControllerFactory.Instance(typeof(ControllerFactoryGridoViewAmp))
                .SetCh(Manager.Ch)
                .SetLogger(Manager.Logger)
                .SetDataGridView(DataGridView_Logic)
                .SetChGroup("Logic")
                .SetMagnification(dpi)
                .Build();
            ControllerFactory.Instance(typeof(ControllerFactoryGridoViewAmp))
                .SetCh(Manager.Ch)
                .SetLogger(Manager.Logger)
                .SetDataGridView(DataGridView_Pulse)
                .SetChGroup("Pulse")
                .SetMagnification(dpi)
                .Build();
            // The filter grid gets its own factory type but the same analog channel group as the
            // channel list.
            ControllerFactory.Instance(typeof(ControllerFactoryGridViewAmpFilter))
                .SetCh(Manager.Ch)
                .SetLogger(Manager.Logger)
                .SetDataGridView(DataGridView_CHFilter)
                .SetChGroup("Analog")
                .SetMagnification(dpi)
                .Build();
            // The all-channel grid likewise gets its own factory type with the analog group.
            ControllerFactory.Instance(typeof(ControllerFactoryGridViewAmpAll))
                .SetCh(Manager.Ch)
                .SetLogger(Manager.Logger)
                .SetDataGridView(DataGridView_CHAll)
                .SetChGroup("Analog")
                .SetMagnification(dpi)
                .Build();
            // Registered only after all grid controllers have been built.
            Manager.Set(typeof(ControllerFactoryAmp));
            // Starts on the analog page, which shows the channel list, filter and all-channel
            // grids and hides the logic and pulse grids.
            EnableGridView("Analog");
        }

        /// <summary>
        /// Multiplies the row template height of all five grids and the column header height of
        /// four of them by dpi/96, truncating to int. Example: at 144 dpi magni is 1.5, so the
        /// designer row height 21 becomes (int)31.5 = 31; at 120 dpi it becomes (int)26.25 = 26.
        /// Rows already in a grid keep their height, and a second call would scale the already
        /// scaled values again.
        /// </summary>
        public void SetGridViewRowHeight(float dpi)
        {
            float magni = dpi / dpiInit;
            DataGridView_CHFilter.RowTemplate.Height = (int)(DataGridView_CHFilter.RowTemplate.Height * magni);
            DataGridView_CHAll.RowTemplate.Height = (int)(DataGridView_CHAll.RowTemplate.Height * magni);
            DataGridView_CHList.RowTemplate.Height = (int)(DataGridView_CHList.RowTemplate.Height * magni);
            DataGridView_Logic.RowTemplate.Height = (int)(DataGridView_Logic.RowTemplate.Height * magni);
            DataGridView_Pulse.RowTemplate.Height = (int)(DataGridView_Pulse.RowTemplate.Height * magni);
            DataGridView_CHFilter.ColumnHeadersHeight = (int)(DataGridView_CHFilter.ColumnHeadersHeight * magni);
            DataGridView_CHList.ColumnHeadersHeight = (int)(DataGridView_CHList.ColumnHeadersHeight * magni);
            DataGridView_Logic.ColumnHeadersHeight = (int)(DataGridView_Logic.ColumnHeadersHeight * magni);
            DataGridView_Pulse.ColumnHeadersHeight = (int)(DataGridView_Pulse.ColumnHeadersHeight * magni);
        }

        /// <summary>
        /// Chooses grids by exact, case-sensitive match: "PUL" shows only Pulse, "LOGI" only Logic,
        /// "Analog" the channel list, filter and all-channel grids. Any other string hides all
        /// five.
        /// </summary>
        public void EnableGridView(string page)
        {
            DataGridView_Pulse.Visible = page == "PUL";
            DataGridView_Logic.Visible = page == "LOGI";
            DataGridView_CHList.Visible = page == "Analog";
            DataGridView_CHFilter.Visible = page == "Analog";
            DataGridView_CHAll.Visible = page == "Analog";
        }
        /// <summary>
        /// DoubleBuffered is a protected member of Control, so it is set through reflection; with
        /// it on, the grid paints off-screen before showing, which reduces flicker on redraw.
        /// </summary>
        public static void FlickerPrevention(DataGridView obj)
        {
            Type dgvType = typeof(DataGridView);
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance);
            pi.SetValue(obj, true, null);
        }
        /// <summary>
        /// Sends a bare "CHSELECT" event with no channel and an empty value; the new selection
        /// itself is not passed. The wait cursor covers only this synchronous call.
        /// </summary>
        private void comboBox_CHSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("CHSELECT", null, "");
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same pattern as the channel selector, with the "CHANGE_ALP" event.
        /// </summary>
        private void comboBox_SelectUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("CHANGE_ALP", null, "");
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same pattern, with the "ANALOG_CHSELECT" event.
        /// </summary>
        private void comboBox_AnalogCHSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Manager.EventChange("ANALOG_CHSELECT", null, "");
            Cursor = Cursors.Default;
        }
        #region 変更イベント
        /// <summary>
        /// Holds the channel list's combo editor between EditingControlShowing and CellEndEdit so
        /// its SelectedIndexChanged handler can be removed; the grid reuses editing controls across
        /// cells, so a handler left attached would fire for later edits too.
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewComboBox = null;
        /// <summary>
        /// Sends a channel-list combo choice as soon as it is picked, without waiting for the edit
        /// to end. The event name is the column's DataPropertyName and the channel is named from
        /// the CH cell of the current row.
        /// </summary>
        private void dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl comboBox = (DataGridViewComboBoxEditingControl)sender;
            System.Console.WriteLine(comboBox.SelectedItem);
            DataGridViewCell cell = DataGridView_CHList.CurrentCell;
            string? channel = DataGridView_CHList["CH", cell.RowIndex].Value.ToString();
            string dataPropertyName = DataGridView_CHList.Columns[cell.ColumnIndex].DataPropertyName;
            Cursor = Cursors.WaitCursor;
            Manager.EventChange(dataPropertyName, new Channel { Name = channel }, (string)comboBox.SelectedItem);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Fetches the "SAMP" controller of the "DATA" manager and runs send, request read and
        /// request reload in that order, stopping at the first step that returns false, so reload
        /// runs only after both earlier steps succeed.
        /// </summary>
        private void ReadDataSamp()
        {
            ControllerConcrete sampController = (ControllerConcrete)ControllerManager
                .GetControllerManager("DATA")
                ?.GetController("SAMP", null);
            if (!sampController.SendCommand(null))
            {
                return;
            }
            if (!sampController.RequestRead("SAMP"))
            {
                return;
            }
            sampController.RequestReload("SAMP");
        }
        /// <summary>
        /// Same role as dataGridViewComboBox for the channel list's text-box editor; attached in
        /// EditingControlShowing and cleared in CellEndEdit.
        /// </summary>
        DataGridViewTextBoxEditingControl dataGridViewTextBox = null;
        private void dataGridViewTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Syncs selection colours to the clicked cell, then sends F2 so a single click on a
        /// text-box cell starts editing. The ColumnIndex check skips the header index -1.
        /// </summary>
        private void dataGridView_CHList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            SetDataGridViewColor(dgv);
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                // F2 acts on the current cell, so that cell's column is checked too, not only the
                // clicked column.
                DataGridViewCell cell = DataGridView_CHList.CurrentCell;
                if (dgv.Columns[cell.ColumnIndex] is DataGridViewTextBoxColumn)
                {
                    SendKeys.Send("{F2}");
                }
            }
        }
        /// <summary>
        /// Clicks on the header row (row -1) are ignored; cell clicks share the path that the Enter
        /// key also uses.
        /// </summary>
        private void dataGridView_CHList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            dataGridView_CHList_CellContentClick(sender);
        }
        /// <summary>
        /// Works on the current cell rather than the event position, which lets the KeyPress
        /// handler reuse it. Only DataGridViewDisableButtonColumn cells act; a read-only button
        /// cell counts as disabled and does nothing. The button sends its column's DataPropertyName
        /// with the row's CH channel and an empty value.
        /// </summary>
        private void dataGridView_CHList_CellContentClick(object sender)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridViewCell cell = DataGridView_CHList.CurrentCell;
            if (cell == null)
            {
                return;
            }
            string? channel = DataGridView_CHList["CH", cell.RowIndex].Value?.ToString();
            string dataPropertyName = DataGridView_CHList.Columns[cell.ColumnIndex].DataPropertyName;
            if (dgv.Columns[cell.ColumnIndex] is DataGridViewDisableButtonColumn)
            {
                if (DataGridView_CHList[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, new Channel { Name = channel }, "");
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// First detaches any editor handlers that EditingControlShowing attached and clears the
        /// fields. For text-box columns the committed value is then sent with the row's CH channel,
        /// a null value being sent as "". Afterwards the yellow mark set in CellBeginEdit is
        /// replaced by white on editable cells, and selection colours are resynced so the selected
        /// cell shows the new background.
        /// </summary>
        private void dataGridView_CHList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewComboBox != null)
            {
                dataGridViewComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
                dataGridViewComboBox = null;
            }
            if (dataGridViewTextBox != null)
            {
                dataGridViewTextBox.TextChanged -= new EventHandler(dataGridViewTextBox_TextChanged);
                dataGridViewTextBox = null;
            }

            DataGridView dgv = (DataGridView)sender;
            if (dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                System.Console.WriteLine(dgv.CurrentCell.Value);
                DataGridViewCell cell = DataGridView_CHList.CurrentCell;
                string? channel = DataGridView_CHList["CH", cell.RowIndex].Value?.ToString();
                string dataPropertyName = DataGridView_CHList.Columns[cell.ColumnIndex].DataPropertyName;
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, new Channel { Name = channel }, dgv.CurrentCell.Value?.ToString() ?? "");
                Cursor = Cursors.Default;
                // Read-only cells keep their own background; only editable cells, the ones
                // CellBeginEdit marks yellow, are reset.
                if (!DataGridView_CHList[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    DataGridView_CHList[cell.ColumnIndex, cell.RowIndex].Style.BackColor = Color.White;
                }
                SetDataGridViewColor(dgv);
                dgv.Refresh();
            }
        }
        /// <summary>
        /// Sending F4 opens a combo-box cell's drop-down as soon as the cell becomes current, so
        /// one click both selects and opens it.
        /// </summary>
        private void dataGridView_CHList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
            }
        }
        /// <summary>
        /// Sets the grid-wide selection colours to the current cell's own style, so a selected cell
        /// looks as it does unselected. An empty or black background maps to white and an empty
        /// foreground to black. Example: a cell styled Yellow with no fore colour gives
        /// SelectionBackColor Yellow and SelectionForeColor Black. Nothing changes when no cell is
        /// current.
        /// </summary>
        public void SetDataGridViewColor(DataGridView dgv)
        {
            DataGridViewCell cell = dgv.CurrentCell;
            if (cell == null)
            {
                return;
            }
            Color colorBackGround = cell.Style.BackColor == Color.Empty
                || cell.Style.BackColor == Color.Black ? Color.White : cell.Style.BackColor;
            Color colorForeColor = cell.Style.ForeColor == Color.Empty ? Color.Black : cell.Style.ForeColor;
            dgv.DefaultCellStyle.SelectionBackColor = colorBackGround;
            dgv.DefaultCellStyle.SelectionForeColor = colorForeColor;

        }

        /// <summary>
        /// Applies fixed dark grey selection colours to the channel list, all-channel, logic and
        /// pulse grids, leaving the filter grid as it is, and does nothing while Manager.Stat is
        /// Stat.None.
        /// </summary>
        public void SetDataGridViewColorInit()
        {
            if (Manager.Stat == Stat.None)
            {
                return;
            }
            SetDataGridViewColorInit(DataGridView_CHList);
            SetDataGridViewColorInit(DataGridView_CHAll);
            SetDataGridViewColorInit(DataGridView_Logic);
            SetDataGridViewColorInit(DataGridView_Pulse);
        }

        /// <summary>
        /// Applies the fixed colours to one grid with no Manager.Stat check.
        /// </summary>
        public void SetDataGridViewColorInit(DataGridView dgv)
        {
            dgv.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            dgv.DefaultCellStyle.SelectionForeColor = Color.DimGray;
        }

        /// <summary>
        /// Runs each time an editor is shown. Both the editor type and the column type are checked,
        /// so only real combo-box and text-box columns get handlers, and each editor is stored in a
        /// field so CellEndEdit can remove that exact subscription.
        /// </summary>
        private void dataGridView_CHList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.Control is DataGridViewComboBoxEditingControl
                && dgv.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                dataGridViewComboBox.SelectedIndexChanged += new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
            }
            if (e.Control is DataGridViewTextBoxEditingControl
                && dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                dataGridViewTextBox = (DataGridViewTextBoxEditingControl)e.Control;
                dataGridViewTextBox.TextChanged += new EventHandler(dataGridViewTextBox_TextChanged);
            }
        }

        /// <summary>
        /// Only the CH column gets custom order: rows compare by the integer in their NUM column
        /// instead of the CH text. Example: NUM 2 against 10 gives 2 - 10 = -8, clamped to -1, so
        /// the row with 2 comes first. For any other column, or when either CH value is null or
        /// empty, Handled stays false and the grid uses its default comparison. NUM is parsed on
        /// every call before the column check, so NUM cells are expected to hold integer text; a
        /// null NUM counts as 0.
        /// </summary>
        private void dataGridView_CHList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            int num1 = Int32.Parse(dgv["NUM", e.RowIndex1].Value?.ToString() ?? "0");
            int num2 = Int32.Parse(dgv["NUM", e.RowIndex2].Value?.ToString() ?? "0");
            if (e.Column.Name != "CH")
            {
                return;
            }
            string? value1 = e.CellValue1?.ToString();
            if (value1 == null)
            {
                value1 = "";
            }
            string value2 = e.CellValue2?.ToString() ?? "";
            if (value1 == "" || value2 == "")
            {
                return;
            }
            // The difference is reduced to -1, 0 or 1 before it is returned as the sort result.
            int v = num1 - num2;
            if (v < 0) { v = -1; }
            if (v > 0) { v = 1; }
            e.SortResult = v;
            e.Handled = true;
        }

        /// <summary>
        /// Toggling a checkbox only marks the cell dirty; committing at once raises
        /// CellValueChanged on the click instead of when the user leaves the cell. Other column
        /// types keep the normal commit at end of edit.
        /// </summary>
        private void dataGridView_CHList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridViewCell cell = DataGridView_CHList.CurrentCell;
            if (dgv.Columns[cell.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (DataGridView_CHList.IsCurrentCellDirty)
                {
                    DataGridView_CHList.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// CellValueChanged also fires for value changes made in code, but only checkbox columns
        /// reach the manager here; the value sent is empty, so the new checked state is not passed.
        /// Text and combo changes arrive through CellEndEdit and the combo handler instead.
        /// </summary>
        private void dataGridView_CHList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string? channel = DataGridView_CHList["CH", e.RowIndex].Value?.ToString();
            string dataPropertyName = DataGridView_CHList.Columns[e.ColumnIndex].DataPropertyName;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, new Channel { Name = channel }, "");
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// In the filter grid only combo editors are tracked; text edits are read from the cell in
        /// CellEndEdit.
        /// </summary>
        private void dataGridView_CHFilter_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.Control is DataGridViewComboBoxEditingControl
                && dgv.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dataGridViewComboBoxFilter = (DataGridViewComboBoxEditingControl)e.Control;
                dataGridViewComboBoxFilter.SelectedIndexChanged += new EventHandler(dataGridView_CHFilter_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// The filter grid's open combo editor; a non-null value also tells CellEndEdit that the
        /// edit that just ended was a combo edit.
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewComboBoxFilter = null;
        /// <summary>
        /// Filter choices are sent with a null channel, unlike the per-row channel list.
        /// </summary>
        private void dataGridView_CHFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl comboBox = (DataGridViewComboBoxEditingControl)sender;
            System.Console.WriteLine(comboBox.SelectedItem);
            DataGridViewCell cell = DataGridView_CHFilter.CurrentCell;
            string dataPropertyName = DataGridView_CHFilter.Columns[cell.ColumnIndex].DataPropertyName;
            Cursor = Cursors.WaitCursor;
            Manager.EventChange(dataPropertyName, null, (string)comboBox.SelectedItem);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same click-to-edit as the channel list, checking only the clicked column.
        /// </summary>
        private void dataGridView_CHFilter_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            SetDataGridViewColor(dgv);
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                SendKeys.Send("{F2}");
            }
        }

        /// <summary>
        /// When a combo editor was open, its value was already sent on selection, so after
        /// detaching the handler the method returns and skips the text path. Otherwise a text edit
        /// is sent with a null channel, followed by the same white reset and colour resync as the
        /// channel list.
        /// </summary>
        private void dataGridView_CHFilter_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (dataGridViewComboBoxFilter != null)
            {
                dataGridViewComboBoxFilter.SelectedIndexChanged -= new EventHandler(dataGridView_CHFilter_SelectedIndexChanged);
                dataGridViewComboBoxFilter = null;
                return;
            }
            DataGridView dgv = (DataGridView)sender;
            if (dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                System.Console.WriteLine(dgv.CurrentCell.Value);
                DataGridViewCell cell = DataGridView_CHFilter.CurrentCell;
                string dataPropertyName = DataGridView_CHFilter.Columns[cell.ColumnIndex].DataPropertyName;
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, null, dgv.CurrentCell.Value?.ToString() ?? "");
                Cursor = Cursors.Default;
                if (!DataGridView_CHFilter[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    DataGridView_CHFilter[cell.ColumnIndex, cell.RowIndex].Style.BackColor = Color.White;
                }
                SetDataGridViewColor(dgv);
                dgv.Refresh();
            }
        }
        /// <summary>
        /// Same F4 drop-down opening as the channel list.
        /// </summary>
        private void dataGridView_CHAll_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
            }
        }

        /// <summary>
        /// Same F4 drop-down opening for the filter grid.
        /// </summary>
        private void dataGridView_CHFilter_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
            }
        }
        /// <summary>
        /// Only combo editors are tracked in the all-channel grid.
        /// </summary>
        private void dataGridView_CHAll_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.Control is DataGridViewComboBoxEditingControl
                && dgv.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dataGridViewComboBoxAll = (DataGridViewComboBoxEditingControl)e.Control;
                dataGridViewComboBoxAll.SelectedIndexChanged += new EventHandler(dataGridView_CHAll_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// The all-channel grid's open combo editor, cleared in CellEndEdit.
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewComboBoxAll = null;
        /// <summary>
        /// Only detaches the combo handler; combo choices are sent as they are picked and checkbox
        /// changes by CellValueChanged, so nothing is sent here.
        /// </summary>
        private void dataGridView_CHAll_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (dataGridViewComboBoxAll != null)
            {
                dataGridViewComboBoxAll.SelectedIndexChanged -= new EventHandler(dataGridView_CHAll_SelectedIndexChanged);
                dataGridViewComboBoxAll = null;
            }
        }
        /// <summary>
        /// Sends the choice with a null channel. When the manager returns false the method stops;
        /// otherwise the channel list's selection and current cell are cleared.
        /// </summary>
        private void dataGridView_CHAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl comboBox = (DataGridViewComboBoxEditingControl)sender;
            System.Console.WriteLine(comboBox.SelectedItem);
            DataGridViewCell cell = DataGridView_CHAll.CurrentCell;
            int rowIndex = cell.RowIndex;
            string dataPropertyName = DataGridView_CHAll.Columns[cell.ColumnIndex].DataPropertyName;
            Cursor = Cursors.WaitCursor;
            bool? ret = Manager.EventChange(dataPropertyName, null, (string)comboBox.SelectedItem);
            // ret is bool?, so only an explicit false takes this branch; a null result goes on to
            // clear the channel list.
            if (ret == false)
            {
                Cursor = Cursors.Default;
                return;
            }
            Cursor = Cursors.Default;
            DataGridView_CHList.ClearSelection();
            DataGridView_CHList.CurrentCell = null;
        }

        /// <summary>
        /// Header row clicks are ignored; cell clicks share the Enter-key path.
        /// </summary>
        private void dataGridView_CHAll_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            dataGridView_CHAll_CellContentClick(sender);
        }
        /// <summary>
        /// Same disabled-button rule as the channel list, but the event carries a null channel.
        /// </summary>
        private void dataGridView_CHAll_CellContentClick(object sender)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridViewCell cell = DataGridView_CHAll.CurrentCell;
            if (cell == null)
            {
                return;
            }
            string dataPropertyName = DataGridView_CHAll.Columns[cell.ColumnIndex].DataPropertyName;
            if (dgv.Columns[cell.ColumnIndex] is DataGridViewDisableButtonColumn)
            {
                if (DataGridView_CHAll[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, null, "");
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same immediate checkbox commit as the channel list.
        /// </summary>
        private void dataGridView_CHAll_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridViewCell cell = DataGridView_CHAll.CurrentCell;
            if (dgv.Columns[cell.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (DataGridView_CHAll.IsCurrentCellDirty)
                {
                    DataGridView_CHAll.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// Unlike the channel list, this reads the current cell rather than the event position, and
        /// returns when no cell is current.
        /// </summary>
        private void dataGridView_CHAll_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridViewCell cell = DataGridView_CHAll.CurrentCell;
            if(cell == null)
            {
                return;
            }
            int rowIndex = cell.RowIndex;
            string dataPropertyName = DataGridView_CHAll.Columns[cell.ColumnIndex].DataPropertyName;
            if (dgv.Columns[cell.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, null, "");
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same F4 drop-down opening for the logic grid.
        /// </summary>
        private void dataGridView_Logic_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
            }
        }
        /// <summary>
        /// Only combo editors are tracked in the logic grid.
        /// </summary>
        private void dataGridView_Logic_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.Control is DataGridViewComboBoxEditingControl
                && dgv.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dataGridViewLogicComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                dataGridViewLogicComboBox.SelectedIndexChanged += new EventHandler(dataGridViewLogicComboBox_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// The logic grid's open combo editor, cleared in CellEndEdit.
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewLogicComboBox = null;
        /// <summary>
        /// Logic rows are identified by their LOGIC_CH cell and sent as a LogicChannel.
        /// </summary>
        private void dataGridViewLogicComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl comboBox = (DataGridViewComboBoxEditingControl)sender;
            System.Console.WriteLine(comboBox.SelectedItem);
            DataGridViewCell cell = DataGridView_Logic.CurrentCell;
            string? channel = DataGridView_Logic["LOGIC_CH", cell.RowIndex].Value.ToString();
            string dataPropertyName = DataGridView_Logic.Columns[cell.ColumnIndex].DataPropertyName;
            Cursor = Cursors.WaitCursor;
            Manager.EventChange(dataPropertyName, new LogicChannel { Name = channel }, (string)comboBox.SelectedItem);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only detaches the combo handler; the choice was already sent on selection.
        /// </summary>
        private void dataGridView_Logic_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewLogicComboBox != null)
            {
                dataGridViewLogicComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewLogicComboBox_SelectedIndexChanged);
                dataGridViewLogicComboBox = null;
            }
        }
        /// <summary>
        /// Same ordering rule as the channel list, using LOGIC_NUM and applied only to the LOGIC_CH
        /// column.
        /// </summary>
        private void dataGridView_Logic_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            int num1 = Int32.Parse(dgv["LOGIC_NUM", e.RowIndex1].Value?.ToString() ?? "0");
            int num2 = Int32.Parse(dgv["LOGIC_NUM", e.RowIndex2].Value?.ToString() ?? "0");
            if (e.Column.Name != "LOGIC_CH")
            {
                return;
            }
            string? value1 = e.CellValue1?.ToString();
            if (value1 == null)
            {
                value1 = "";
            }
            string value2 = e.CellValue2?.ToString() ?? "";
            if (value1 == "" || value2 == "")
            {
                return;
            }
            int v = num1 - num2;
            if (v < 0) { v = -1; }
            if (v > 0) { v = 1; }
            e.SortResult = v;
            e.Handled = true;
        }
        /// <summary>
        /// Same F4 drop-down opening for the pulse grid.
        /// </summary>
        private void dataGridView_Pulse_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetDataGridViewColor(dgv);
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
            }
        }
        /// <summary>
        /// Combo editors are tracked as in the other grids; text editors also get a digits-only key
        /// filter, but only in the PULSE_RPM column.
        /// </summary>
        private void dataGridView_Pulse_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Control is DataGridViewComboBoxEditingControl
                && dgv.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
            {
                dataGridViewPulseComboBox = (DataGridViewComboBoxEditingControl)e.Control;
                dataGridViewPulseComboBox.SelectedIndexChanged += new EventHandler(dataGridViewPulseComboBox_SelectedIndexChanged);
            }
            if (e.Control is DataGridViewTextBoxEditingControl
                && dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                dataGridViewPulseTextBox = (DataGridViewTextBoxEditingControl)e.Control;
                // The editor is reused across cells, so the filter is removed first and added back
                // only for PULSE_RPM; removing a handler that is not attached does nothing, so at
                // most one subscription exists. Example: editing PULSE_RPM and then another text
                // column leaves the second column unfiltered.
                dataGridViewPulseTextBox.KeyPress -= new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
                if (dgv.CurrentCell.OwningColumn.DataPropertyName == "PULSE_RPM")
                {
                    dataGridViewPulseTextBox.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
                }
                dataGridViewPulseTextBox.TextChanged += new EventHandler(dataGridViewPulseTextBox_TextChanged);
            }
        }
        /// <summary>
        /// Accepts only '0' to '9' and backspace; any other typed key is marked Handled and not
        /// entered, so minus signs and decimal points cannot be typed.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || '9' < e.KeyChar)        //入力キーが数値か調べる
            {
                //BackSpaceキーかどうか調べる
                if (e.KeyChar != '\b')
                {
                    e.Handled = true;            //数値とBackSpace以外は無効にする
                }
            }
        }
        /// <summary>
        /// The pulse grid's open text editor; its TextChanged handler is removed in CellEndEdit.
        /// </summary>
        DataGridViewTextBoxEditingControl dataGridViewPulseTextBox = null;
        private void dataGridViewPulseTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The pulse grid's open combo editor, cleared in CellEndEdit.
        /// </summary>
        DataGridViewComboBoxEditingControl dataGridViewPulseComboBox = null;
        /// <summary>
        /// Pulse rows are identified by their PULSE_CH cell and sent as a PulseChannel.
        /// </summary>
        private void dataGridViewPulseComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl comboBox = (DataGridViewComboBoxEditingControl)sender;
            System.Console.WriteLine(comboBox.SelectedItem);
            DataGridViewCell cell = DataGridView_Pulse.CurrentCell;
            string? channel = DataGridView_Pulse["PULSE_CH", cell.RowIndex].Value.ToString();
            string dataPropertyName = DataGridView_Pulse.Columns[cell.ColumnIndex].DataPropertyName;
            Cursor = Cursors.WaitCursor;
            Manager.EventChange(dataPropertyName, new PulseChannel { Name = channel }, (string)comboBox.SelectedItem);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same sequence as the channel list's end of edit, with PULSE_CH and PulseChannel. The
        /// digit filter is not removed here; it is reset the next time an editor is shown.
        /// </summary>
        private void dataGridView_Pulse_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewPulseComboBox != null)
            {
                dataGridViewPulseComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewPulseComboBox_SelectedIndexChanged);
                dataGridViewPulseComboBox = null;
            }
            if (dataGridViewPulseTextBox != null)
            {
                dataGridViewPulseTextBox.TextChanged -= new EventHandler(dataGridViewPulseTextBox_TextChanged);
                dataGridViewPulseTextBox = null;
            }

            DataGridView dgv = (DataGridView)sender;
            if (dgv.CurrentCell.OwningColumn is DataGridViewTextBoxColumn)
            {
                System.Console.WriteLine(dgv.CurrentCell.Value);
                DataGridViewCell cell = DataGridView_Pulse.CurrentCell;
                string? channel = DataGridView_Pulse["PULSE_CH", cell.RowIndex].Value?.ToString();
                string dataPropertyName = DataGridView_Pulse.Columns[cell.ColumnIndex].DataPropertyName;
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, new PulseChannel { Name = channel }, dgv.CurrentCell.Value?.ToString() ?? "");
                Cursor = Cursors.Default;
                if (!DataGridView_Pulse[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    DataGridView_Pulse[cell.ColumnIndex, cell.RowIndex].Style.BackColor = Color.White;
                }
                SetDataGridViewColor(dgv);
                dgv.Refresh();
            }
        }

        /// <summary>
        /// Same immediate checkbox commit as the channel list.
        /// </summary>
        private void dataGridView_Pulse_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridViewCell cell = DataGridView_Pulse.CurrentCell;
            if (dgv.Columns[cell.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (DataGridView_Pulse.IsCurrentCellDirty)
                {
                    DataGridView_Pulse.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// Sends pulse checkbox changes with the row's PULSE_CH channel and an empty value.
        /// </summary>
        private void dataGridView_Pulse_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string? channel = DataGridView_Pulse["PULSE_CH", e.RowIndex].Value?.ToString();
            string dataPropertyName = DataGridView_Pulse.Columns[e.ColumnIndex].DataPropertyName;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, new PulseChannel { Name = channel }, "");
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same click-to-edit as the filter grid.
        /// </summary>
        private void dataGridView_Pulse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            SetDataGridViewColor(dgv);
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                SendKeys.Send("{F2}");
            }
        }
        /// <summary>
        /// Header row clicks are ignored; cell clicks share the Enter-key path.
        /// </summary>
        private void dataGridView_Pulse_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            dataGridView_Pulse_CellContentClick(sender);
        }
        /// <summary>
        /// Same disabled-button rule as the channel list, sending a PulseChannel named from
        /// PULSE_CH.
        /// </summary>
        private void dataGridView_Pulse_CellContentClick(object sender)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridViewCell cell = DataGridView_Pulse.CurrentCell;
            if (cell == null)
            {
                return;
            }
            string? channel = DataGridView_Pulse["PULSE_CH", cell.RowIndex].Value?.ToString();
            string dataPropertyName = DataGridView_Pulse.Columns[cell.ColumnIndex].DataPropertyName;
            if (dgv.Columns[cell.ColumnIndex] is DataGridViewDisableButtonColumn)
            {
                if (DataGridView_Pulse[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                Manager.EventChange(dataPropertyName, new PulseChannel { Name = channel }, "");
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same ordering rule as the channel list, reading the "Pulse_Num" column and applied only
        /// to the PULSE_CH column.
        /// </summary>
        private void dataGridView_Pulse_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            int num1 = Int32.Parse(dgv["Pulse_Num", e.RowIndex1].Value?.ToString() ?? "0");
            int num2 = Int32.Parse(dgv["Pulse_Num", e.RowIndex2].Value?.ToString() ?? "0");
            if (e.Column.Name != "PULSE_CH")
            {
                return;
            }
            string? value1 = e.CellValue1?.ToString();
            if (value1 == null)
            {
                value1 = "";
            }
            string value2 = e.CellValue2?.ToString() ?? "";
            if (value1 == "" || value2 == "")
            {
                return;
            }
            int v = num1 - num2;
            if (v < 0) { v = -1; }
            if (v > 0) { v = 1; }
            e.SortResult = v;
            e.Handled = true;
        }
        /// <summary>
        /// With a DataError handler attached the grid shows no default error dialog for bad cell
        /// values; the error is dropped.
        /// </summary>
        private void dataGridView_CHList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Suppresses the default error dialog for the logic grid.
        /// </summary>
        private void dataGridView_Logic_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Suppresses the default error dialog for the pulse grid.
        /// </summary>
        private void dataGridView_Pulse_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Marks an editable text cell yellow while it is being edited; CellEndEdit turns it white
        /// again. Read-only cells keep their colour.
        /// </summary>
        private void dataGridView_CHList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                DataGridViewCell cell = DataGridView_CHList.CurrentCell;
                if (dgv.Columns[cell.ColumnIndex] is DataGridViewTextBoxColumn
                    && !DataGridView_CHList[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    DataGridView_CHList[cell.ColumnIndex, cell.RowIndex].Style.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Same yellow edit mark for the filter grid.
        /// </summary>
        private void dataGridView_CHFilter_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                DataGridViewCell cell = DataGridView_CHFilter.CurrentCell;
                if (dgv.Columns[cell.ColumnIndex] is DataGridViewTextBoxColumn
                    && !DataGridView_CHFilter[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    DataGridView_CHFilter[cell.ColumnIndex, cell.RowIndex].Style.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Same yellow edit mark for the pulse grid.
        /// </summary>
        private void dataGridView_Pulse_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                DataGridViewCell cell = DataGridView_Pulse.CurrentCell;
                if (dgv.Columns[cell.ColumnIndex] is DataGridViewTextBoxColumn
                    && !DataGridView_Pulse[cell.ColumnIndex, cell.RowIndex].ReadOnly)
                {
                    DataGridView_Pulse[cell.ColumnIndex, cell.RowIndex].Style.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// After sorting, the grid is repainted and the current cell cleared, so no cell stays
        /// selected at its new position.
        /// </summary>
        private void dataGridView_CHList_Sorted(object sender, EventArgs e)
        {
            DataGridView_CHList.Refresh();
            DataGridView_CHList.CurrentCell = null;
        }
        /// <summary>
        /// Only resyncs selection colours; the all-channel grid does not start editing on click.
        /// </summary>
        private void dataGridView_CHAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            SetDataGridViewColor(dgv);
        }
        /// <summary>
        /// Only resyncs selection colours; logic cells open through CellEnter instead.
        /// </summary>
        private void dataGridView_Logic_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            SetDataGridViewColor(dgv);
        }
        /// <summary>
        /// Repaints and clears the current cell after sorting, as in the channel list.
        /// </summary>
        private void dataGridView_Logic_Sorted(object sender, EventArgs e)
        {
            DataGridView_Logic.Refresh();
            DataGridView_Logic.CurrentCell = null;
        }
        /// <summary>
        /// Repaints and clears the current cell after sorting, as in the channel list.
        /// </summary>
        private void dataGridView_Pulse_Sorted(object sender, EventArgs e)
        {
            DataGridView_Pulse.Refresh();
            DataGridView_Pulse.CurrentCell = null;
        }
        /// <summary>
        /// Enter (char 13) runs the button path on the current cell, so buttons can be pressed from
        /// the keyboard.
        /// </summary>
        private void dataGridView_CHList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dataGridView_CHList_CellContentClick(sender);
            }
        }
        /// <summary>
        /// Enter runs the all-channel button path.
        /// </summary>
        private void dataGridView_CHAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dataGridView_CHAll_CellContentClick(sender);
            }
        }
        /// <summary>
        /// Enter runs the pulse button path.
        /// </summary>
        private void dataGridView_Pulse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dataGridView_Pulse_CellContentClick(sender);
            }
        }

        /// <summary>
        /// Suppresses the default error dialog for the filter grid.
        /// </summary>
        private void dataGridView_CHFilter_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Suppresses the default error dialog for the all-channel grid.
        /// </summary>
        private void dataGridView_CHAll_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// These properties give other code access to the controls; the DataGridViewExtensions
        /// grids are internal. A setter replaces only the field, not the control already placed in
        /// the form's Controls.
        /// </summary>
        internal DataGridViewExtensions DataGridView_CHList
        {
            get { return dataGridView_CHList; }
            set { dataGridView_CHList = value; }
        }
        public DataGridView DataGridView_CHFilter
        {
            get { return dataGridView_CHFilter; }
            set { dataGridView_CHFilter = value; }
        }
        internal DataGridViewExtensions DataGridView_CHAll
        {
            get { return dataGridView_CHAll; }
            set { dataGridView_CHAll = value; }
        }
        public ComboBox ComboBox_CHSelect
        {
            get { return comboBox_CHSelect; }
            set { comboBox_CHSelect = value; }
        }
        public DataGridView DataGridView_Logic
        {
            get { return dataGridView_Logic; }
            set { dataGridView_Logic = value; }
        }
        internal DataGridViewExtensions DataGridView_Pulse
        {
            get { return dataGridView_Pulse; }
            set { dataGridView_Pulse = value; }
        }
        public Label Label_CHSelect
        {
            get { return label_CHSelect; }
            set { label_CHSelect = value; }
        }
        public ComboBox ComboBox_AnalogCHSelect
        {
            get { return comboBox_AnalogCHSelect; }
            set { comboBox_AnalogCHSelect = value; }
        }
        public Label Label_AnalogCHSelect
        {
            get { return label_AnalogCHSelect; }
            set { label_AnalogCHSelect = value; }
        }
        public ComboBox ComboBox_SelectUnit
        {
            get { return comboBox_SelectUnit; }
            set { comboBox_SelectUnit = value; }
        }
    }
}
