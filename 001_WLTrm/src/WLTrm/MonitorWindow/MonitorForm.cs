/*
 * Runs a monitoring window for a measuring device reached through DevIoManagerSync. It shows the
 * device's parameter list as a grid of paired title and value rows, and has buttons to start or
 * stop recording, clear alarms and pulses, and view the error log. Load reads the parameter list
 * on a background task while a modal ProcessingForm runs on the UI thread, then builds the grid
 * and starts the Process loop with this form. Each button pauses that loop with LoopWaitRequest,
 * talks to the device, and resumes it with LoopStartRequest. Whether a device exchange succeeded
 * is read from DevIoManager.result.result right after each call, so every check must directly
 * follow the command it judges.
 */
using _DevIoManager;
using SellaNor;
using MonitorWindow.Properties;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ErrorLogWindow;

namespace MonitorWindow
{
    public partial class MonitorForm : Form
    {
        #region プロパティ定義
        /// <summary>
        /// Shared device link; every command object in Command is built on it, and its
        /// result.result reflects only the most recent exchange.
        /// </summary>
        public DevIoManagerSync DevIoManager { get; set; }
        /// <summary>
        /// Built in the Builder constructor from DevIoManager; stays null when the parameterless
        /// constructor is used.
        /// </summary>
        public AllCommand Command { get; set; }
        /// <summary>
        /// Maps a StatusCondition to label text and colors through GetStatusParam, which can return
        /// null for a condition with no entry.
        /// </summary>
        public Status Status { get; set; }
        /// <summary>
        /// logger属性
        /// </summary>
        public string Logger { get; set; }
        /// <summary>
        /// decimal属性
        /// </summary>
        public string Decimal { get; set; }
        /// <summary>
        /// UpdateTime属性
        /// </summary>
        public ParamUpdateTime updateTime { get; set; }
        /// <summary>
        /// AlarmClear/PulseClear Send中フラグ
        /// </summary>
        public bool isSendClear { get; set; }
        /// <summary>
        /// ErrorLog属性　終了時保存用
        /// </summary>
        public ErrorLogForm errorLogForm { get; set; }
        #endregion

        /// <summary>
        /// Monitor loop controller shared by every handler: paused with LoopWaitRequest and resumed
        /// with LoopStartRequest around button work, stopped with LoopBreak when the form closes.
        /// </summary>
        private Process Process { get; set; } = new Process();

        /// <summary>
        /// 初期のdpi
        /// </summary>
        public readonly double dpiInit = 96.0;
        private string CurrentFullPath { get; set; }
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MonitorForm(Builder builder)
        {
            // Must run first, because SetSplitContainerDistance reads button_PulseClear's position
            // and size, which only exist after the designer code has applied the resources.
            InitializeComponent();
            // Builder fields are copied as they are; a setter never called leaves its field null,
            // and nothing here checks for that.
            DevIoManager    = builder._devIoManager;
            Logger          = builder._logger;
            Decimal         = builder._decimal;
            this.errorLogForm = builder._errorLogForm;
            // Created after DevIoManager is assigned because AllCommand takes the link it will
            // send through.
            Command         = new AllCommand(DevIoManager);
            Status          = new Status();
            SetSplitContainerDistance();
        }
        /// <summary>
        /// リソース変更で生成された時のみ使用する
        /// </summary>
        public void SetSplitContainerDistance()
        {
            // Splitter placed at the bottom edge of button_PulseClear, so the fixed top panel ends
            // right under it; e.g. Y 120 and Height 30 give a distance of 150.
            int distance = button_PulseClear.Location.Y + (button_PulseClear.Height);
            this.splitContainer1.SplitterDistance = distance;
        }
        /// <summary>
        /// リソース変更で生成される時のみ使用する
        /// </summary>
        public MonitorForm()
        {
            // Only the designer layout is set; DevIoManager, Command and Status stay null in an
            // instance made this way.
            InitializeComponent();
        }
        #endregion

        public int MaxCh { get; set; }
        public int AnalogCh { get; set; }
        public int LpCh { get; set; }
        public int CalcCh { get; set; }
        /// <summary>
        /// Each grid line of five items uses two grid rows, an even row for the title and the odd
        /// row below it for the value.
        /// </summary>
        private readonly int MaxColnum = 5; //1行の列数

        #region「MonitorForm_Load」イベントハンドラ
        /// <summary>
        /// MonitorForm_Load
        /// フォームがロードされる時
        /// </summary>
        private void MonitorForm_Load(object sender, EventArgs e)
        {
            // プロセシングフォーム生成
            var ProcessingForm = new ProcessingForm(Resources.Msg_Connecting);

            // Written by the task and read on the UI thread after ShowDialog returns, which only
            // happens once the task has closed the dialog, so the read sees the task's final
            // value.
            bool ret = true;
            // The device work runs off the UI thread so ProcessingForm.ShowDialog below can keep
            // the window responsive; UI changes from the task go through Invoke.
            Task.Run(() =>
            {
                // Blocks until the dialog has a window handle, so the Close sent through Invoke
                // later cannot arrive before the dialog exists.
                WaitCreateForm(ProcessingForm);
                //モニタ表示用設定コマンド送信（現在測定のモニタのタグ設定）
                //Paramの総数を知ることで表示領域の桁数を確定する為、ここで取得しておく
                string measDatas = Command.Meas.Onejson.ReadCommand();
                // Checked right after ReadCommand; on failure the grid and combo box are left
                // untouched and ret carries the failure to the UI thread.
                ret = DevIoManager.result.result;
                if(ret)
                {
                    List<DataParam> dataParams = new DataParam().BuildParam(measDatas);
                    // Counts entries by name to size the grid: e.g. 8 "CH", 1 "LOGIC", 2 "PULSE"
                    // and 2 names containing "CALC" give AnalogCh 8, LpCh 1*4+2 = 6, CalcCh 2 and
                    // MaxCh 16; other names such as STATUS are not counted.
                    SetMaxCh(dataParams);
                    // At connect time only ERROR entries are acted on, so an error already present
                    // on the device is shown before the monitor starts.
                    DisplayDataParamErrorMsg(dataParams);
                    // A failed interface or WLAN read here also fails the whole load.
                    ret = SetComboBoxItemsUpdateTime();
                }
                // Ends the modal ShowDialog on the UI thread; it runs on both the success and
                // failure paths.
                Invoke((Action)(() => ProcessingForm.Close()));
            });
            ProcessingForm.ShowDialog();
            // On failure the message is shown and the form closed; returning skips grid setup and
            // loop start, so no monitor loop runs for this form.
            if (!ret)
            {
                Invoke((Action)(() => ShowConnectErrorMsg()));
                Close();
                return;
            }
            // Grid built with MaxCh cells spread over lines of MaxColnum.
            DataGridViewExtensions.Initial(dataGridView_Monitor, MaxCh, MaxColnum);

            //処理ループのスレッド生成
            Process.DataLoop(this);
            // DataLoop receives this form before LoopStart is called.
            Process.LoopStart();
        }

        /// <summary>
        /// 通信エラーメッセージを表示する
        /// </summary>
        public void ShowConnectErrorMsg()
        {
            // Used from the UI thread directly and from background tasks through Invoke.
            MessageBox.Show(Resources.Msg_ConnectError,
                            Resources.Error,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
        }

        /// <summary>
        /// param.iniのdecimal値に応じて"."を"，"に変更する。
        /// </summary>
        /// <param name="str">置換対象の文字列</param>
        /// <returns></returns>
        public string ReplacePeriodToCommaByDecimalSetting(string str)
        {
            //decimal設定を確認
            if (Decimal == "period")
            {
                // periodである場合　置換しない
                return str;
            }
            //periodでない場合　置換する
            str = str?.Replace(".", ",");

            // Only an exact "period" keeps the text; any other Decimal value, null included, turns
            // "12.5" into "12,5". A null str stays null.
            return str;
        }
        /// <summary>
        /// Param.iniのTagに一致する行数を取得して、totalCh数を算出する。
        /// </summary>
        /// <param name="list"></param>
        private void SetMaxCh(List<DataParam> list)
        {
            //ch数
            AnalogCh = list.FindAll(x => x.name == "CH").Count();

            //論理ch数 論理は4なので4倍
            LpCh     = list.FindAll(x => x.name == "LOGIC").Count()*4 + list.FindAll(x => x.name == "PULSE").Count();
        
            //演算数
            CalcCh   = list.FindAll(x => (x.name.Contains("CALC"))).Count();
            
            //ch数＋論理回路数＋演算数
            MaxCh    = AnalogCh + LpCh + CalcCh;

        }
        #endregion
        #region 画面構成用メソッド
        /// <summary>
        /// LAN,WLAN,BT接続に依って、コンボボックスのアイテムを変更する
        /// </summary>
        public bool SetComboBoxItemsUpdateTime()
        {
            //接続状態確認
            string conif = Command.If.ConIF.ReadCommand();
            // A failed ConIF read returns false before WLAN is queried and before the combo box is
            // touched.
            if (!DevIoManager.result.result)
            {
                return false;
            }
            //WLAN状態確認
            string wlan = Command.WLAN.WLAN.ReadCommand();
            if (!DevIoManager.result.result)
            {
                return false;
            }
            //接続状態に応じた更新時間のリストを作成
            updateTime = CreateParamUpdateTime(conif);
            //画面更新
            Invoke((Action)(()=>{
                // Runs inside Invoke because the caller is Load's background task; clearing first
                // keeps repeated calls from stacking items, and it resets the selection to -1.
                comboBox_UpdateTime.Items.Clear();
            
                // updateTime is assigned before this block, so setting SelectedIndex to 0 next
                // raises SelectedIndexChanged and passes the first item's text to the new
                // updateTime.Update.
                comboBox_UpdateTime.Items.AddRange(updateTime.GetParamRange().ToArray());
            
                //comboBoxの初期表示 最小項目
                comboBox_UpdateTime.SelectedIndex = 0;

                //Rssi表示するか判定
                SetVisiableRssiIcon(conif,wlan);
            }));
            // Invoke is synchronous, so the combo box and icon are already updated when true is
            // returned.
            return true;
        }
        /// <summary>
        /// 接続状態を判定して、返却
        /// </summary>
        /// <param name="conif"></param>
        /// <returns></returns>
        public ParamUpdateTime CreateParamUpdateTime(string conif)
        {
            //パラメータ作成
            switch (conif)
            {
                // Exact, case-sensitive match; an unknown or null interface string falls to the
                // default and gets the USB list.
                case "USB":
                    return new ParamUpdateTimeUSB();
                case "LAN":
                    return new ParamUpdateTimeLAN();
                case "WLAN":
                    return new ParamUpdateTimeWLAN();
                case "BT":
                    return new ParamUpdateTimeBluetooth();
                default:
                    //USB
                    return new ParamUpdateTimeUSB();
            }
        }
        /// <summary>
        /// Bt or WLAN時はRrsiを表示する
        /// </summary>
        /// <param name="conif"></param>
        /// <param name="wlan"></param>
        public void SetVisiableRssiIcon(string conif,string wlan)
        {
            //RSSIアイコン表示制御
            if (conif == "BT")
            {
                // Bluetooth always shows the signal icon, WLAN only when the WLAN mode is
                // "STATION"; every other case hides it.
                pictureBox1.Visible = true;
            }
            else if (conif == "WLAN" && wlan == "STATION")
            {
                pictureBox1.Visible = true;
            }
            else
            {
                pictureBox1.Visible = false;
            }
        }


        /// <summary>
        /// Wired to CellPainting in the designer; the handler leaves painting to the grid's
        /// default.
        /// </summary>
        private void dataGridView_Monitor_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }
        #endregion

        #region 各ボタンクリック
        #region 画面表示用メソッド
        /// <summary>
        /// Returns false at once if the last exchange failed, so no status query is sent over a
        /// link already known to be down.
        /// </summary>
        public bool DisplayStatus()
        {
            if (!DevIoManager.result.result)
            {
                return false;
            }
            // Any exception inside is swallowed and the method still returns true.
            try
            {
                //ステータス（測定状態）取得
                StatCommandCond.StatusCondition statusCondition = Command.Stat.Cond.GetStatus();
                if (!DevIoManager.result.result)
                {
                    ShowConnectErrorMsg();
                    return false;
                }
                // OFF enables Start and disables Stop; every other condition does the reverse.
                if (statusCondition == StatCommandCond.StatusCondition.OFF)
                {
                    button_Start.Enabled = true;
                    button_Stop.Enabled = false;
                }
                else
                {
                    button_Start.Enabled = false;
                    button_Stop.Enabled = true;
                }
                var param = Status.GetStatusParam(statusCondition);
                // A condition with no status entry returns false after the buttons have already
                // been switched.
                if (param == null)
                {
                    return false;
                }
                labelStatus.ForeColor = param.forecolor;
                labelStatus.BackColor = param.backgrountcolor;
                labelStatus.Text = param.name;
            }
            catch
            {
                ;// なにもしない
            }
            return true;
        }
        /// <summary>
        /// Reads one error code; only codes found in ParamStatErrorCode are logged and shown,
        /// others return true silently.
        /// </summary>
        public bool DisplayError()
        {
            if (!DevIoManager.result.result)
            {
                return false;
            }
            try
            {
                string err_code = Command.Stat.Err.GetError();
                if (!DevIoManager.result.result)
                {
                    ShowConnectErrorMsg();
                    return false;
                }
                ParamStatErrorCode statusErrorCode   = new ParamStatErrorCode();
               
                 
                // A code missing from the dictionary, "NONE" included, ends here without logging.
                if(!statusErrorCode.ParamDictionary.ContainsKey(err_code))
                {
                    return true;
                }

                // Logged before the dialog so the entry exists while the modal box is open; a null
                // errorLogForm throws and the catch makes the method return true.
                errorLogForm.ErrLog.Add(new ListErrLog(DateTime.Now, err_code));
                MessageBox.Show(statusErrorCode.GetParamValue(err_code),
                                        Resources.Error,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);


            }
            catch
            {
                ;// なにもしない
            }
            return true;
        }

        /// <summary>
        /// "CH1,CH2,CH3,CH4,CH5,CH6,CH7,CH8,LOGIC,LOGIC,LOGIC,LOGIC"のコードをParamへ変換し、表示する
        /// </summary>
        /// <param name="datas">"CH1,CH2,CH3,CH4,CH5,CH6,CH7,CH8,LOGIC,LOGIC,LOGIC,LOGIC"</param>
        public void DisplayMeasData(List<string> datas)
        {
            //元の情報を順序を保って、indexを付与
            var dataWithIndex = datas.Select((item, index) => new { item, index });

            //すべての要素を列挙
            foreach (var v in dataWithIndex)
            {
                // Each string is placed by its position in the list.
                DisplayMeasData(v.index, v.item);
            }
        }

        /// <summary>
        /// 指定データ列indexに'data'を表示する
        /// </summary>
        /// <param name="index">データのindex</param>
        /// <param name="data"></param>
        private void DisplayMeasData(int index, string data)
        {
            // Value row for list position: e.g. index 7 gives (7/5)<<1 = 2, plus 1 = row 3, and
            // column 7 % 5 = 2. Alarm highlighting is always off on this path.
            int row = ((index / MaxColnum) << 1) + 1;
            int col = index % MaxColnum;

            DataGridViewExtensions.DisplayMeasData(dataGridView_Monitor, row, col, data, false);

        }

        /// <summary>
        /// On success data holds the fresh JSON; when the previous exchange already failed, no
        /// command is sent and data is left as passed in.
        /// </summary>
        public bool DataParam(ref string data)
        {
            if (!DevIoManager.result.result)
            {
                return false;
            }
            data = Command.Meas.Onejson.ReadCommand();
            if (!DevIoManager.result.result)
            {
                // Marshalled through Invoke because the clear handlers call this from a background
                // task.
                Invoke((Action)(() => ShowConnectErrorMsg()));
            }
            return DevIoManager.result.result;
        }
        /// <summary>
        /// Touches the grid, so it must run on the UI thread; the clear handlers call it inside
        /// Invoke.
        /// </summary>
        public bool BuildParam(string data)
        {
            //変更前のサイズを保存
            int before = MaxCh;

            //アラーム、ロジック、パルスが変更された時に正しく反映させるため、Param情報更新
            List<DataParam> param = new DataParam().BuildParam(data);
            // An empty parse returns false before SetMaxCh, so MaxCh and the grid keep their
            // previous shape.
            if (param.Count < 1)
            {
                return false;
            }
            //サイズが変更されていた時は、datagridview再描画
            SetMaxCh(param);
            // The grid is rebuilt only when the channel total changes, e.g. 16 to 20 after a logic
            // or pulse setting change; otherwise existing cells are overwritten in place.
            if (before != MaxCh)
            {
                dataGridView_Monitor.Rows.Clear();
                dataGridView_Monitor.Columns.Clear();

                DataGridViewExtensions.Initial(dataGridView_Monitor, MaxCh, MaxColnum);
            }
         
            // Parses the text again and draws it; true is returned whatever the drawing does.
            DisplayDataParam(new DataParam().BuildParam(data));
            return true;
        }
        /// <summary>
        /// Index counts every entry in list order, including ones drawn outside the grid, and
        /// decides each grid entry's cell.
        /// </summary>
        public void DisplayDataParam(List<DataParam> datas)
        {
            //元の情報を順序を保って、indexを付与
            var dataWithIndex = datas.Select((item, index) => new { item, index });

            //すべての要素を列挙
            foreach (var v in dataWithIndex)
            {
                // LOGIC, ALARMOUT, STATUS, ERROR and RSSI have their own writers; every other name
                // goes to the generic cell writer.
                if(v.item.name == "LOGIC")
                {
                    DisplayLogic(v.index, v.item);
                }
                else if (v.item.name == "ALARMOUT")
                {
                    DisplayAlarmOut(v.index, v.item);
                }
                else if (v.item.name == "STATUS")
                {
                    DisplayStatus(v.index, v.item);
                }
                else if (v.item.name == "ERROR")
                {
                    DisplayErrorStatus(v.index, v.item);
                }
                else if (v.item.name == "RSSI")
                {
                    DisplayRssiIcon(v.index, v.item);
                }
                else
                {
                    DisplayDataParam(v.index, v.item);
                }
            }
        }
        /// <summary>
        /// Used only at load, where nothing but ERROR entries is displayed.
        /// </summary>
        public void DisplayDataParamErrorMsg(List<DataParam> datas)
        {
            //元の情報を順序を保って、indexを付与
            var dataWithIndex = datas.Select((item, index) => new { item, index });

            //すべての要素を列挙
            foreach (var v in dataWithIndex)
            {

                switch(v.item.name)
                {
                    case "ERROR":
                        DisplayErrorStatus(v.index, v.item);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Paramの情報から行列判定して、どの列にチャネルとデータを表示するか決定するメソッド
        /// </summary>
        /// <param name="index">dataにどの列に表示するかを表す数値</param>
        /// <param name="data">信号の情報</param>
        private void DisplayDataParam(int index, DataParam data)
        {
            // Title row for a list position: e.g. index 12 gives (12/5)<<1 = 4, value row 5,
            // column 2.
            int chRow = ((index / MaxColnum) << 1);
            int measRow = chRow + 1;
            int col =   index % MaxColnum;
            //cell色
            dataGridView_Monitor.Rows[chRow].Cells[col].Style.BackColor 
                = Color.FromArgb(ColorTranslator.FromHtml(data.color?.Replace("#", "0x")).ToArgb());

            // Selection colors copy the normal ones so a selected title cell looks the same as an
            // unselected one.
            dataGridView_Monitor.Rows[chRow].Cells[col].Style.SelectionBackColor
                = dataGridView_Monitor.Rows[chRow].Cells[col].Style.BackColor;

            //フォント色変更
            dataGridView_Monitor.Rows[chRow].Cells[col].Style.ForeColor 
                            = Color.White; 
            // Same for the text color, kept white on the colored background.
            dataGridView_Monitor.Rows[chRow].Cells[col].Style.SelectionForeColor
                = dataGridView_Monitor.Rows[chRow].Cells[col].Style.ForeColor;

            //Chの表示
            DataGridViewExtensions.DisplayChTitle(dataGridView_Monitor, chRow, col, data.chname+" "+ data.annotaion);
            
            // Unit stays empty unless the value parses as a number.
            string unit = "";
            //数値でない場合はunitは表示しない
            double num;
            // Parsed with the current culture; a non-numeric value is shown without a unit.
            if (double.TryParse(data.data, out num))
            {
                unit = data.unit;
            }

            //計測データの表示
            DataGridViewExtensions.DisplayMeasData(dataGridView_Monitor, measRow, col, ReplacePeriodToCommaByDecimalSetting(data.data) + " " + unit, data.alarm);
        }

        /// <summary>
        /// Draws one LOGIC cell from the first character of the entry's value and alarm strings,
        /// then shortens both strings on the entry object itself.
        /// </summary>
        private void DisplayLogic(int index, DataParam data)
        {
            int chRow   = ((index / MaxColnum) << 1);
            int measRow = chRow + 1;
            int col     =   index % MaxColnum;

            var colortable =new ColorTable();
            //cell色
            dataGridView_Monitor.Rows[chRow].Cells[col].Style.BackColor 
                                             = Color.FromArgb(ColorTranslator.FromHtml(data.color?.Replace("#", "0x")).ToArgb());
            dataGridView_Monitor.Rows[chRow].Cells[col].Style.SelectionBackColor = 
                                             dataGridView_Monitor.Rows[chRow].Cells[col].Style.BackColor;

            //フォント色変更
            dataGridView_Monitor.Rows[chRow].Cells[col].Style.ForeColor 
                = Color.White;
            dataGridView_Monitor.Rows[chRow].Cells[col].Style.SelectionForeColor 
                = dataGridView_Monitor.Rows[chRow].Cells[col].Style.ForeColor;

            //LOGIC->先頭の測定値とアラーム情報を取り出す
            string str = data.chname;
            // Needs both strings non-empty: e.g. data "1010" and alarmstr "HLLH" show "1" with
            // alarm on, leaving the entry holding "010" and "LLH".
            string ch = data.data.Substring(0,1);
            var alarm = data.alarmstr.Substring(0, 1) == "H";
            data.data = data.data.Substring(1, data.data.Length -1); 
            data.alarmstr = data.alarmstr.Substring(1, data.alarmstr.Length - 1);

            //Chの表示
            DataGridViewExtensions.DisplayChTitle(dataGridView_Monitor, chRow, col, str ?? "");
            DataGridViewExtensions.DisplayMeasData(dataGridView_Monitor, measRow, col, ch ?? "", alarm);
        }
        /// <summary>
        /// 警報出力ボタンのLEDのON/OFF表示
        /// </summary>
        /// <param name="index"></param>
        /// <param name="data"></param>
        private void DisplayAlarmOut(int index,DataParam data)
        {
            //INI値防御策
            string inidata = data.data;
            // Only a value of exactly four characters is used; any other length leaves the alarm
            // buttons as they are.
            if(inidata.Length != 4)
            {
                return;
            }

            // "0000"  "H"
            var items = inidata.Select((item, index2) => new { item, index2 });

            // Character position 0 to 3 selects the button.
            foreach (var v in items)
            {
                DisplayAlarmOut(v.index2,v.item);
            }

        }

        /// <summary>
        /// Positions 0 to 3 map to buttonAlarm1 to buttonAlarm4; an index outside that range is
        /// caught and ignored.
        /// </summary>
        private void DisplayAlarmOut(int index, char c)
        {
            Button[] buttons = {buttonAlarm1,buttonAlarm2,buttonAlarm3,buttonAlarm4 };

            try
            {
                // 'H' paints the button red, any other character black; e.g. "HLLH" lights buttons
                // 1 and 4.
                buttons[index].BackColor = (c == 'H')?Color.Red:Color.Black;
            }
            catch
            {
                // なにもしない。
            }
        }

        /// <summary>
        /// Status comes from the entry's annotation text through ParamStat.GetParamKey, not from a
        /// device query.
        /// </summary>
        private void DisplayStatus(int index, DataParam data)
        {
            try
            {
                //録速状態をParamから取得
                ParamStat paramStat = new ParamStat();
                StatCommandCond.StatusCondition statusCondition = paramStat.GetParamKey(data.annotaion);

                // Besides Start and Stop, PulseClear is enabled only while the condition is OFF.
                if (statusCondition == StatCommandCond.StatusCondition.OFF)
                {
                    button_Start.Enabled = true;
                    button_Stop.Enabled = false;
                    button_PulseClear.Enabled = true;
                }
                else
                {
                    button_Start.Enabled = false;
                    button_Stop.Enabled = true;
                    button_PulseClear.Enabled = false;
                }
                var param = Status.GetStatusParam(statusCondition);
                // A condition with no status entry leaves the label unchanged after the buttons
                // are switched.
                if(param == null)
                {
                    return;
                }
                this.labelStatus.ForeColor = param.forecolor;
                this.labelStatus.BackColor = param.backgrountcolor;
                this.labelStatus.Text = param.name;
                // The stored size text is adapted to the OS decimal separator before float.Parse,
                // e.g. "9.75" becomes "9,75" under a comma culture; a parse failure is caught
                // after the label's text and colors are set.
                var sise = float.Parse(ReplacePeriodToCommaByOSLang(param.fontsize));
                // Keeps the current font family and changes only the size.
                this.labelStatus.Font = new Font(labelStatus.Font.FontFamily ,sise);
            }
            catch
            {
                ;// なにもしない
            }
        }
        /// <summary>
        /// OSの小数点が","の時は、.を，に置換する。
        /// </summary>
        /// <param name="str">置換対象の文字列</param>
        /// <returns></returns>
        public string ReplacePeriodToCommaByOSLang(string str)
        {
            //OSの設定を確認
            if( NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ",")
            {
                //置換する
                str = str?.Replace(".", ",");
            }
        
            // Unlike ReplacePeriodToCommaByDecimalSetting, this follows the current thread
            // culture, not the Decimal setting.
            return str;
        }
        /// <summary>
        /// エラー発生でエラーダイアログを表示する
        /// </summary>
        ///<param name="index"></param>
        ///<param name="data"></param>
        private void DisplayErrorStatus(int index, DataParam data)
        {
            try
            {
                ParamStatErrorCode statusErrorCode      = new ParamStatErrorCode();
                ParamStatWarningCode statusWarningCode  = new ParamStatWarningCode();

                int errorCode;

                // Non-numeric values, e.g. "NONE", end here.
                if(!int.TryParse(data.data, out errorCode))
                {
                    return ;
                }
                // Codes up to 100 are ignored, e.g. "100"; "101" and above continue.
                if(errorCode < 101)
                {
                    return;
                }

                //Warningの場合は、ダイアログ表示しないでログのみ
                if (statusWarningCode.ParamDictionary.ContainsKey(data.data))
                {
                    errorLogForm.ErrLog.Add(new ListErrLog(DateTime.Now, data.data));
                    return;
                }
                if ( statusErrorCode.ParamDictionary.ContainsKey(data.data))
                {
                    // Known errors show code and description; unknown codes above 100 show just
                    // the code.
                    MessageBox.Show(Resources.Msg_ErrorOccured + "\r\n" + data.data +" : "+ statusErrorCode.GetParamValue(data.data),
                        Resources.Error,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                }
                else
                {

                    MessageBox.Show(Resources.Msg_ErrorOccured + "\r\n" + data.data +" ",
                        Resources.Error,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                }

                // Logged after the modal box is dismissed.
                errorLogForm.ErrLog.Add(new ListErrLog(DateTime.Now, data.data));

            }
            catch
            {
                ;// なにもしない
            }
        }
        /// <summary>
        /// Rssi Iconを変更する
        /// </summary>
        ///<param name="index"></param>
        ///<param name="data"></param>
        private void DisplayRssiIcon(int index, DataParam data)
        {
            //数値判定
            int num = 0;
            // The icon index comes from the annotation text; non-numeric or negative values leave
            // the current image.
            if (!int.TryParse(data.annotaion, out num))
            {
                return;
            }
            if(num < 0)
            {
                return;
            }
            // imageList1 holds the five images set in the designer, indexes 0 to 4.
            pictureBox1.Image = imageList1.Images[num];
        }

        #endregion
        /// <summary>
        /// Rows are cleared and recreated on every resize, so cell texts and colors written earlier
        /// are gone until the display methods write them again.
        /// </summary>
        private void MonitorForm_Resize(object sender, EventArgs e)
        {
            dataGridView_Monitor.Rows.Clear();
            DataGridViewExtensions.Initial(dataGridView_Monitor, MaxCh, MaxColnum);
        }
        private void button_Start_Click(object sender, EventArgs e)
        {
            //プロセシングフォーム生成
            var ProcessingForm = new ProcessingForm(Resources.Msg_Connecting);
            // Wait cursor is restored only after ShowDialog returns.
            Cursor = Cursors.WaitCursor;

            Task.Run(() =>
            {
                WaitCreateForm(ProcessingForm);

                //モニタメソッドの待機
                Process.LoopWaitRequest();

                //今は停止中ですか？
                bool isStopped = false;
                // Condition polled without delay until the device reports something other than
                // NONE.
                StatCommandCond.StatusCondition statusCondition;
                while (true)
                {
                    statusCondition = Command.Stat.Cond.GetStatus();
                    if (!DevIoManager.result.result)
                    {
                        // On a failed query the task closes the dialog and returns without
                        // LoopStartRequest, leaving the monitor loop in its waiting state.
                        ProcessingForm.Invoke((Action)(()=>ShowConnectErrorMsg()));
                        Invoke((Action)(() => ProcessingForm.Close()));
                        return;
                    }
                    if (statusCondition != StatCommandCond.StatusCondition.NONE)
                    {
                        break;
                    }
                }
                // Only an OFF condition leads to the start sequence below.
                if (statusCondition == StatCommandCond.StatusCondition.OFF)
                {
                    isStopped = true;
                }

                //データ配置情報取得の為、サンプリング・拡張・高速録速の情報を取得
                string samp = "";
                // Each read runs only if the previous exchange succeeded; a skipped value stays
                // "".
                string ext = "";
                string fastest = "";
                if (DevIoManager.result.result)
                {
                    samp = Command.Data.Samp.GetSamp();
                }
                if (DevIoManager.result.result)
                {
                    ext = Command.Data.Ext.GetExt();
                }
                if (DevIoManager.result.result)
                {
                    fastest = Command.Data.Acc.GetFastest();
                }

                // Already recording: no start command is sent; the dialog closes and the loop
                // resumes only if the link is still good.
                if(!isStopped)
                {
                    Invoke((Action)(() => ProcessingForm.Close()));
                    if (DevIoManager.result.result)
                    {
                        //モニタメソッドの待機解除
                        Process.LoopStartRequest();
                    }
                    return;
                }


                // True when the device reports ready, or when only warnings were found and the
                // user pressed OK.
                if (CheckRecordingStartError())
                {
                    StartSend();
                }



                //録速開始後の待機
                if (DevIoManager.result.result)
                {
                    //シーケンス終了待機
                    WaitStart(samp, ext, fastest);

                    // Also reached when CheckRecordingStartError returned false after an error
                    // dialog or a cancelled warning; result.result is still true then, so
                    // WaitStart runs and the loop resumes without a start command.
                    Process.LoopStartRequest();
                }
                
                Invoke((Action)(() => ProcessingForm.Close()));
            });

            // Modal until the task closes it.
            ProcessingForm.ShowDialog();
            Cursor = Cursors.Default;

            // Removes the cell highlight left after the dialog closes.
            this.dataGridView_Monitor.ClearSelection();
        }

        /// <summary>
        /// サンプリング周期に応じて待機する
        /// ext が off の場合 sampを
        /// ext が on  の場合 fastestを使用する。
        /// </summary>
        /// <param name="samp"></param>
        /// <param name="ext"></param>
        /// <param name="fastest"></param>
        public void WaitStart(string samp,string ext,string fastest)
        {
            // With extended mode on, the fastest rate replaces the sampling rate for the wait
            // decision.
            if (ext == "ON")
            {
                samp = fastest;
            }
            //少数に変換出来ないsampleのため、List上、設定でindexチェックで行う。
            if( Command.Data.Samp.sampList.FindIndex(x => x == samp) < Command.Data.Samp.sampList.FindIndex(x => x == "30S"))
            {
                //30Sより前のindexの時は、リターン
                return;
            }
            // Reached when samp sits at or after "30S" in sampList. A samp not found gets -1 and
            // returns early whenever "30S" is listed. Blocks the calling background thread for 10
            // seconds.
            Thread.Sleep(10000); // 10秒待機
        }

        public void StartSend()
        {
            // No result check here; the caller reads result.result afterwards.
            Command.Meas.Start.SendCommand();
        }
        /// <summary>
        /// 　ステータス・エラー処理
        /// </summary>
        /// <returns></returns>
        public bool CheckRecordingStartError()
        {
            //送信前　ステータスをクリアーする
            Command.Stat.Cls.SendCommand();
            // Status is cleared before the ready query so the error list read later reflects this
            // attempt.
            if (!DevIoManager.result.result)
            {
                // Marshalled through Invoke because this runs on the start task.
                Invoke((Action)(() => ShowConnectErrorMsg()));
                return false;
            }
            //開始前、準備状態確認 OKの時、開始
            string ready = Command.Meas.Ready.ReadCommand();
            if (!DevIoManager.result.result)
            {
                Invoke((Action)(() => ShowConnectErrorMsg()));
                return false;
            }
            // Exact "OK" starts recording; any other answer leads to reading the device's error
            // list.
            if (ready == "OK")
            {
                return true;
            }
            //準備未 statエラー確認
            return  CheckStatError();
        }
        /// <summary>
        /// ステータス・エラー処理
        /// </summary>
        /// <returns></returns>
        public bool CheckStatError()
        {
            #region　エラー判定
            // Drains the device's error list until "NONE". Codes above 100 go to errors or
            // warnings; codes in neither table count as errors. Any error wins: all errors are
            // shown and false is returned without showing warnings. Only warnings ask the user, OK
            // returning true. No collected codes returns false.
            List< string> ListError = new List<string>();
            List<string> ListWarning = new List<string>();
            ParamStatErrorCode statusErrorCode = new ParamStatErrorCode();
            ParamStatWarningCode statusWarningCode = new ParamStatWarningCode();
            try
            {
                while (true)
                {
                    string err_code = Command.Stat.Err.GetError();
                    if (!DevIoManager.result.result)
                    {
                        ShowConnectErrorMsg();
                        return false;
                    }
                    if (err_code == "NONE")
                    {
                        break;
                    }
                    int errorCode = 0;
                    // Non-numeric codes are skipped, but polling continues until "NONE".
                    if (!int.TryParse(err_code, out errorCode))
                    {
                        continue;
                    }
                    // Codes up to 100 are skipped as in DisplayErrorStatus.
                    if(errorCode < 101)
                    {
                        continue;
                    }
                    if (statusErrorCode.ParamDictionary.ContainsKey(err_code))
                    {
                        ListError.Add(err_code);

                    }else if (statusWarningCode.ParamDictionary.ContainsKey(err_code))
                    {
                        ListWarning.Add(err_code);

                    }else
                    {
                        //不明なエラーだった時は、ErrorMsg
                        ListError.Add(err_code);
                    }
                }

                if (ListError.Count > 0)
                {
                    DispErrorMsg(ListError);
                    return false;
                }else if(ListWarning.Count >0)
                {
                    // Cancel falls through to the final false, so recording is not started.
                    if (DispWarningMsg(ListWarning))
                    {
                        return true;
                    }
                }
                
                

            }
            catch
            {
                // Any exception ends the check with false.
                ;// なにもしない
            }
            #endregion
            return false;
        }
        /// <summary>
        /// Shows every code in ParamStatErrorCode in one dialog and logs each of them through
        /// DispErrorMsg; always returns false.
        /// </summary>
        public bool CheckStatErrorTest()
        {
            #region　エラー判定
            List<string> listError = new List<string>();
            ParamStatErrorCode statusErrorCode = new ParamStatErrorCode();
            try
            {


                //全エラーコードを表示
                statusErrorCode.GetParamRangeKeys().ForEach(x => listError.Add(x));
            

                DispErrorMsg(listError);

            }
            catch
            {
                ;// なにもしない
            }
            #endregion
            return false;
        }
        /// <summary>
        /// Shows every warning code in one dialog; the user's answer is ignored and false is
        /// returned.
        /// </summary>
        public bool CheckStatWarningTest()
        {
            #region　エラー判定
            List<string> listWarning = new List<string>();
            ParamStatWarningCode statusWarningCode = new ParamStatWarningCode();
            try
            {

                //全ワーニングコードを表示
                statusWarningCode.GetParamRangeKeys().ForEach(x => listWarning.Add(x));

                DispWarningMsg(listWarning);

            }
            catch
            {
                ;// なにもしない
            }
            #endregion
            return false;
        }

        /// <summary>
        /// Builds header, separator, one "code : description" line per code and a closing
        /// separator, e.g. "101 : " plus its text; each code is also logged with the current time.
        /// </summary>
        public void DispErrorMsg(List<string> list)
        {
            var errorCode = new ParamStatErrorCode();
            string msg = Resources.Msg_ErrorOccured + " "+ Resources.Msg_RecError + " \r\n";
            msg = msg +  "-------------------------------------------------------------------------------\r\n";
            // The lambda appends to the captured msg, so codes appear in list order.
            Action<string> func = (code) => {
                msg = msg + code + " : " + errorCode.GetParamValue(code) + "\r\n";
                errorLogForm.ErrLog.Add(new ListErrLog(DateTime.Now, code));
            };
            list.ForEach(x => func(x));
            msg = msg + "-------------------------------------------------------------------------------\r\n";
            MessageBox.Show(msg,
                       Resources.Error,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
        }
        /// <summary>
        /// Same layout as DispErrorMsg plus a closing question; warnings are not logged here.
        /// </summary>
        public bool DispWarningMsg(List<string> list)
        {
            var warningCode = new ParamStatWarningCode();
            string msg = Resources.Msg_WarningOccured + " \r\n";
            msg = msg +  "-------------------------------------------------------------------------------\r\n";
            Action<string> func = (code) => {
                msg = msg + code + " : " + warningCode.GetParamValue(code) + "\r\n";
            };
            list.ForEach(x => func(x));
            msg = msg + "-------------------------------------------------------------------------------\r\n";
            msg = msg + Resources.Msg_CheckRecord;
            DialogResult dialogResult = MessageBox.Show(msg,
                       Resources.Msg_Check,
                       MessageBoxButtons.OKCancel,
                       MessageBoxIcon.Question);
            // OK means go on recording; any other answer returns false.
            if (dialogResult == DialogResult.OK || dialogResult == DialogResult.Yes)
            {
                return true;// 録速続行。
            }
            return false;
        }

        /// <summary>
        /// Stop path: pause the loop, poll the condition, close the recording if one is running,
        /// then resume the loop if the link is good.
        /// </summary>
        private void button_Stop_Click(object sender, EventArgs e)
        {
            //プロセシングフォーム生成
            var ProcessingForm = new ProcessingForm(Resources.Msg_Stop);
            Cursor = Cursors.WaitCursor;
            Task.Run(() =>
            {
                Process.LoopWaitRequest();

                //今は停止中ですか？
                bool isStopped = false;
                StatCommandCond.StatusCondition statusCondition;
                // Polled without delay until the condition is not NONE; on failure the loop is
                // left paused.
                while (true)
                {
                    statusCondition = Command.Stat.Cond.GetStatus();
                    if (!DevIoManager.result.result)
                    {
                        ProcessingForm.Invoke((Action)(()=>ShowConnectErrorMsg()));
                        Invoke((Action)(() => ProcessingForm.Close()));
                        return;
                    }
                    if (statusCondition != StatCommandCond.StatusCondition.NONE)
                    {
                        break;
                    }
                }
                // OFF means nothing is recording, so MeasClose is skipped.
                if (statusCondition == StatCommandCond.StatusCondition.OFF)
                {
                    isStopped = true;
                }
                if(!isStopped)
                {
                    //測定停止処理
                    MeasClose(ProcessingForm);
                }


                // The loop resumes only if the last exchange succeeded.
                if (DevIoManager.result.result)
                {
                    Process.LoopStartRequest();
                }

                Invoke((Action)(() => ProcessingForm.Close()));
            });
            ProcessingForm.ShowDialog();
            Cursor = Cursors.Default;
            dataGridView_Monitor.ClearSelection();
        }

        /// <summary>
        /// Runs on the stop task; dialogs go through form.Invoke so they are shown on the UI
        /// thread.
        /// </summary>
        public void MeasClose(ProcessingForm form)
        {
            //測定停止処理
            //	1) 測定停止処理
            //	メッセージ：FCLO?
            //		『クローズ処理を実行します。』
            //	応答：ok : クローズ処理が終了
            //			ng : クローズ処理を開始できない（録速中ではない）
            string str = Command.Meas.CloseExec.ReadCommand();
            // A failed link or an "NG" answer ends the close sequence before status polling.
            if (!DevIoManager.result.result)
            {
                form.Invoke((Action)(() => ShowConnectErrorMsg()));
                return;
            }
            else if (str == "NG")
            {
                form.Invoke((Action)(() => MessageBox.Show(Resources.Error)));
                return;
            }

            //	2) 測定停止完了確認
            //	メッセージ：FCLSTAT?
            //		『クローズ処理(ファイルの結合)が終了したかどうか』
            //	応答：EXEC : クローズ処理中
            //			OK : クローズ処理が終了
            //			NG : クローズ処理エラー

            while (true)
            {
                // Polls once per second while the device answers "EXEC"; any other answer stops
                // polling.
                str = Command.Meas.CloseStat.ReadCommand();
                if (!DevIoManager.result.result)
                {
                    form.Invoke((Action)(() => ShowConnectErrorMsg()));
                    return;
                }
                else if (str == "EXEC")
                {
                    // 1000 ms　1秒待機する
                    Thread.Sleep(1000);
                    continue;
                }
                else
                {
                    break;
                }

            }
            // "NG" shows an error; "OK" or any other final answer returns silently.
            if (str == "NG")
            {
                form.Invoke((Action)(() => MessageBox.Show(Resources.Error)));
                return;
            }


        }
        #endregion

        #region モニタメソッド制御
        /// <summary>
        /// Hands the loop pause and resume steps to the error log form, which decides when to run
        /// them.
        /// </summary>
        private void button_ErrorCheck_Click(object sender, EventArgs e)
        {
            Action awaitAction = () =>
            {
                Process.LoopWaitRequest();
            };
            Action lastAction = () =>
            {
                Process.LoopStartRequest();
            };
            // A false result shows no dialog.
            if (!errorLogForm.SetErrorListPreOpenErrorLog(awaitAction, lastAction))
            {
                return;
            }
            
            errorLogForm.ShowDialog();
            return;
        }
        #endregion

        #region フォームクローズ用
        private void MonitorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including Load's Close after a failed first read, which
            // happens before DataLoop was called.
            Process.LoopBreak();
        }
        #endregion

        #region コンボボックス変更イベントハンドラ
        /// <summary>
        /// The ?. skips the call while updateTime is still null.
        /// </summary>
        private void comboBox_UpdateTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Enumみたいに使って、comboboxの変更を通知
            updateTime?.Update(comboBox_UpdateTime.Text);
        }
        #endregion

        #region deletePulse,AlarmClear
        /// <summary>
        /// AlarmClear/PulseClear中はMonitor動作を止める設定
        /// </summary>
        public void LoopSendClear()
        {
            // Blocks the calling thread, checking every millisecond, until a clear handler resets
            // isSendClear.
            while (isSendClear)
            {
                //1ms 制御遅延を抑える
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// プロセッシング生成待ち 
        /// 短スリープを入れているのは、全体的な機能がアクティブになる前に処理が走るとアプリケーションが落ちることへの対処
        /// </summary>
        /// <param name="form"></param>
        public virtual void WaitCreateForm(object form)
        {
            // Polls every 100 ms with no time limit until the dialog's handle exists, which needs
            // ShowDialog to have run on the UI thread.
            var processForm = (ProcessingForm)form;
            while (true)
            {
                if (processForm.IsHandleCreated)
                {
                    break;
                }
                Thread.Sleep(100);
            }
        }
        private void button_AlarmClear_Click(object sender, EventArgs e)
        {
            //プロセシングフォーム生成
            var ProcessingForm = new ProcessingForm(Resources.Msg_Sending);
            Cursor = Cursors.WaitCursor;

            Task.Run(() =>
            {
                // isSendClear is set between the two LoopSendMeas calls and stays true until one
                // of the exits below resets it.
                Process.LoopSendMeas();
                isSendClear = true;
                Process.LoopSendMeas();

                // Waited for here because the error path below calls ProcessingForm.Invoke, which
                // needs the handle.
                WaitCreateForm(ProcessingForm);

                //クリアー送信
                Command.Alarm.AlarmCancel.SendCommand();

                //エラー処理
                if (!DevIoManager.result.result)
                {
                    
                    // Reset before the dialog so LoopSendClear callers are released even on
                    // failure.
                    isSendClear = false;
                    ProcessingForm.Invoke((Action)(() => ShowConnectErrorMsg()));
                    Invoke((Action)(() => ProcessingForm.Close()));
                    return;
                }
                //計測値取得
                var data = "";
                // Re-reads the parameter list so the grid shows the cleared state.
                var ret = DataParam(ref data);

                // BuildParam runs through Invoke because it may rebuild the grid; a failed read
                // skips it.
                Invoke((Action)(() => {
                    if (ret)
                    {
                        BuildParam(data);
                    }
                }));
                // Reset only after the grid update has finished, since Invoke is synchronous.
                isSendClear = false;

                Invoke((Action)(() => ProcessingForm.Close()));
            });

            ProcessingForm.ShowDialog();
            Cursor = Cursors.Default;
            dataGridView_Monitor.ClearSelection();
        }

        private void button_PulseClear_Click(object sender, EventArgs e)
        {

            //プロセシングフォーム生成
            var ProcessingForm = new ProcessingForm(Resources.Msg_Sending);
            Cursor = Cursors.WaitCursor;

            Task.Run(() =>
            {
                Process.LoopSendMeas();
                isSendClear = true;
                Process.LoopSendMeas();

                WaitCreateForm(ProcessingForm);


                // Sends a clear for channels "1" to "4" in order and stops at the first failed
                // exchange.
                for (int i = 0; i < 4; ++i)
                {
                    Command.Pulse.PulCancel.SendCommand((i + 1).ToString());
                    if (!DevIoManager.result.result)
                    {
                        break;
                    }
                }

                //エラー処理
                if (!DevIoManager.result.result)
                {
                    
                  
                    // Same failure path as AlarmClear: flag reset, error shown, dialog closed.
                    isSendClear = false;
                    ProcessingForm.Invoke((Action)(() => ShowConnectErrorMsg()));
                    Invoke((Action)(() => ProcessingForm.Close()));
                    return;
                }
                //計測値取得
                var data = "";
                // Re-reads and redraws exactly as AlarmClear does.
                var ret = DataParam(ref data);

                Invoke((Action)(() => {
                    if (ret)
                    {
                        BuildParam(data);
                    }
                }));
                isSendClear = false;

                Invoke((Action)(() => ProcessingForm.Close()));
            });

            ProcessingForm.ShowDialog();
            Cursor = Cursors.Default;
            dataGridView_Monitor.ClearSelection();

        }
        #endregion

        /// <summary>
        /// Makes selection invisible by copying the entered cell's colors into the grid-wide
        /// selection colors.
        /// </summary>
        private void dataGridView_Monitor_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //選択したセルの色を選択方向に使わないで、そのまま描画するための設定
            DataGridView view = sender as DataGridView;
            DataGridViewCell cell = view.CurrentCell;
            if (cell ==null)
            {
                return;
            }
            // Cells without their own colors fall back to white background and black text.
            Color CellBackColor = cell.Style.BackColor == Color.Empty ? Color.White : cell.Style.BackColor;
            Color CellForeColor = cell.Style.ForeColor == Color.Empty ? Color.Black : cell.Style.ForeColor;

            view.DefaultCellStyle.SelectionBackColor = CellBackColor;
            view.DefaultCellStyle.SelectionForeColor = CellForeColor;
        }


        /// <summary>
        /// Use as
        /// Builder.Instance.SetDevIoManager(...).SetLogger(...).SetDecimal(...).SetErrorLog(...).Build();
        /// the private constructor leaves Instance as the only way to get one.
        /// </summary>
        public class Builder
        {
            internal DevIoManagerSync   _devIoManager;
            internal string             _logger;               
            internal string             _decimal;              
            internal ErrorLogForm       _errorLogForm;
            private Builder()
            {
            }
            public Builder SetDevIoManager(DevIoManagerSync deviomanager)
            {
                _devIoManager = deviomanager;
                return this;
            }
            public Builder SetLogger(string logger)
            {
                _logger = logger;
                return this;
            }
            public Builder SetDecimal(string decimalPoint)
            {
                _decimal = decimalPoint;
                return this;
            }
            public Builder SetErrorLog(ErrorLogForm errorLogForm )
            {
                _errorLogForm = errorLogForm;
                return this;
            }
            /// <summary>
            /// Each access creates a new, empty Builder, so all setters must be chained on the one
            /// object it returns.
            /// </summary>
            public static Builder Instance => new Builder(); 
            public MonitorForm Build()
            {
                // The form constructor copies these fields; any setter left out leaves its field
                // null in the form.
                return new MonitorForm(this);
            }
            
        }

    }
}
