/*
 * Builds and runs the tabbed settings window for a connected logger. Builder gathers the model,
 * channel count, mode, decimal point, a reconnect callback and an error log form. Build returns
 * null when the constructor's first read fails. The constructor shows a modal progress bar while a
 * background task reads the device status and every tab's settings, then finishes control setup on
 * the UI thread. Five ControllerManagers, one per tab, are reached by fixed index through
 * GetUserCtrlManager, with the amp tab at index 0 handled apart.
 */
using Component;
using ErrorLogWindow;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow {
	public partial class FormTab :Form {
		/// <summary>
		/// Instance returns a new Builder each time, and every setter returns that same builder for
		/// chaining.
		/// </summary>
		public sealed class Builder {
			public string Logger { get; set; }
			public int Ch { get; set; }
			public string Mode { get; set; }
			public string Decimal { get; set; }

			private Builder() {
			}
			public Func<object> funcConnectWindow { get; set; }
			public ErrorLogForm _errorLogForm { get; set; }
			/// <param name="logger"></param>
			public FormTab Build(string logger) {
				Logger = logger;
				FormTab formTab = new FormTab(this);
				// res is false when the status read, a page read or the amp manager's first
				// InitCtrl failed.
				if(!formTab.res){return null;}
				return formTab;
			}
			/// <param name="logger"></param>
			public Builder SetLogger(string logger) {
				Logger = logger;
				return this;
			}
			/// <param name="ch"></param>
			public Builder SetChannel(int ch) {
				Ch = ch;
				return this;
			}
			/// <param name="decimalPoint"></param>
			public Builder SetDecimal(string decimalPoint) {
				Decimal = decimalPoint;
				return this;
			}
			/// <param name="mode"></param>
			public Builder SetMode(string mode) {
				Mode = mode;
				return this;
			}

			/// <param name="Func"></param>
			public Builder SetFunc(Func<object> Func) {
				funcConnectWindow = Func;
				return this;
			}
			/// <param name="errorLogForm"></param>
			public Builder SetErrorLog(ErrorLogForm errorLogForm) {
				_errorLogForm = errorLogForm;
				return this;
			}
			public static Builder Instance => new Builder();
		}
		public ControlTab ControlTab { get; set; }
		public string Logger { get; set; }
		public int Ch { get; set; }
		public string Mode { get; set; }

		public bool isDisConnect { get; set; } = false;

		public Func<object> funcConnectWindow { get; set; }
		public ErrorLogForm errorLogForm { get; set; }
		/// <summary>
		/// Builds a new list on each call in the order amp, data, trigger, IF, other; the loops
		/// below depend on index 0 being amp.
		/// </summary>
		public List<ControllerManager> GetUserCtrlManager() {
			return new List<ControllerManager>() { controlAmp1.Manager, controlData1.Manager,
				controlTrigger2.Manager, controlIF1.Manager, controlOther1.Manager};
		}
		public string Key { get; set; } = "TAB";

		/// <summary>
		/// res
		/// </summary>
		public bool res { get; set; } = true;
		
		private FormTab(Builder builder) {
			Mode = builder.Mode;
			Ch = builder.Ch;
			this.funcConnectWindow = builder.funcConnectWindow;
			this.errorLogForm = builder._errorLogForm;

			// Saved before the controls load; SpanSettingsForm later reads the decimal point back
			// from this setting.
			Properties.Settings.Default.DecimalPoint = builder.Decimal;
			Properties.Settings.Default.Save();

			//コンポーネントの初期化
			InitializeComponent();

			button_ErrorLog.Visible = false;
			//--------------------------------------------------------------------
			//ロード時データ取得
			var form = new ProcessingFormBar(Properties.Resources.Msg_Reading, true);
			var c = 0;
			var countAll = GetAllListCount();
			// The percent is count over countAll: with countAll 200 and count 50 the bar shows 25.
			// The update is marshalled to the progress form's thread.
			var func = new Action<int>((count) => {
				form.Invoke( new Action(()=> {
					int v = (int)((double)count / (double)countAll * 100);
					Console.WriteLine($"{count} / {countAll}");
					form.UpdateProgress(v);
				}));
			});
			// Reads off the UI thread while ShowDialog below blocks; any exception turns into res
			// false.
			Task.Run(() => {
				Thread.Sleep(500);
				try {
					res = ReadStat();
					if (res) { res = Read(ref c, func); }
				} catch (Exception) {
					res = false;
				}
                // Controls are set up on the UI thread only after every read succeeded: amp gets
                // InitCtrl(0), managers 1 to 4 get InitCtrl(), then all subscribe.
                form.Invoke(new Action(() => {
					if (!res) {
						form.Close();
						form.Dispose();
						return;
					}
					res = controlAmp1.Manager.InitCtrl(0);
					if (!res) {
						form.Close();
						form.Dispose();
						return;
					}
					controlAmp1.SetDataGridViewColorInit();
					Enumerable.ToList(Enumerable.Range(1, GetUserCtrlManager().Count - 1)).ForEach(x => {
						GetUserCtrlManager()[x].InitCtrl();
					});
					GetUserCtrlManager().ForEach(x => {
						x.SetSubscribes();
					});
					SetFunc();
					SetFuncConnectWindow();
					if (controlAmp1.Manager.Stat != Stat.INITIALIZE) {
						button_RecCheck.Enabled = false;
					}
					form.Close();
					form.Dispose();
				}));
				
			});

			form.ShowDialog();

			// On failure Logger and ControlTab stay unset and Build discards the form.
			if (!res) { return; }
			Logger = builder.Logger;
			this.ControlTab = ControlTab.Factory(Logger);
			Init();
		}

		private int GetAllListCount() {
			int count = 0;
			Enumerable.ToList(Enumerable.Range(0, GetUserCtrlManager().Count)).ForEach(x => {
				count += GetUserCtrlManager()[x].ControllerList.Count;
			});
			// Keeps the divisor at least 1 so the percent never divides by zero.
			if (count <= 0) { count = 1; }
			return count;
		}
		/// <summary>
		/// Amp reads page 0 first, then managers 1 to 4 read in order, sharing one counter passed
		/// by ref; the first failure returns false.
		/// </summary>
		private bool Read(ref int count, Action<int> func = null) {
			//info page
			if (!controlAmp1.Manager.ReadInitPage(0, ref count, func)) { return false; }
			for (int y = 1; y < GetUserCtrlManager().Count; y++) {
				var ret = GetUserCtrlManager()[y].Read(ref count, func);
				if (!ret) { return ret; }
			}
			return true;

		}

		/// <summary>
		/// All managers get the same callback, which marks the window disconnected and closes it on
		/// the UI thread.
		/// </summary>
		public void SetFunc() {
			Action func = new Action(() => {
				Invoke(new Action(() => {
					this.isDisConnect = true;
					this.Close();
				}));
			});
			GetUserCtrlManager().ForEach(x => {
				x.func = func;
			});
		}
		public void SetFuncConnectWindow() {
			GetUserCtrlManager().ForEach(x => {
				x.funcConnectWindow = this.funcConnectWindow;
			});
		}

		/// <summary>
		/// A missing STAT controller or failed read returns false. Bit 0 of the parsed value picks
		/// the state: 3 gives MEAS, 2 gives INITIALIZE. A non-numeric value throws from int.Parse.
		/// </summary>
		public bool ReadStat() {
			var controller = (ControllerConcrete)ControllerManager.GetControllerManager("TOP")?.GetController("STAT");
			var ret = (controller == null) ? false : controller.ReadCommand();
			if (!ret) { return ret; }
			var val = int.Parse(controller.Param._Param);
			var stat = (val & 0x0001) == 1 ? Stat.MEAS : Stat.INITIALIZE;
			GetUserCtrlManager().ForEach(x => {
				x.Stat = stat;
			});
			return ret;
		}
		private void tabControl_Setttings_SelectedIndexChanged(object sender, EventArgs e) {
			SendKeys.Send("{ESC}");
			this.tabControl_Setttings.Visible = false;
			this.tabControl_Setttings.Visible = true;
		}
		private void AddFlowLayoutPanelSource() {
		}

		private void button_OK_Click(object sender, EventArgs e) {
			Close();
		}

		protected virtual void Init() {
			//--------------------------------------------------------------------
			//TabControlのページのタブの文字を設定
			SetTabPages();
		}

		private void SetTabPages() {
			var pages = ControlTab?.GetTabPages();
			if (pages == null) { return; }
			// Captions go in by index, so the list must not be longer than the tab page count.
			foreach (var t in Enumerable.Select(pages, (v, i)=>new { v, i })) {
				this.tabControl_Setttings.TabPages[t.i].Text = t.v;
			}
		}

		private void button_RecCheck_Click(object sender, EventArgs e) {
			// Each reported code is logged with the current time; nothing is logged without an
			// error log form.
			var action = new Action<string>((code) => {
				errorLogForm?.ErrLog.Add(new ListErrLog(DateTime.Now, code));
			});
			var controller = (ControllerMeasReady)ControllerManager.GetControllerManager("TOP")?.GetController("MEAS_READY");
			controller.funcLog = action;
			controller.EventChange("MEAS_READY",null,"");
		}

		private void button_ErrorLog_Click(object sender, EventArgs e) {
			errorLogForm?.ShowDialog();
		}

		private void FormTab_FormClosing(object sender, FormClosingEventArgs e) {

			// If the last device IO result failed, the closing commands are skipped.
			if (!controlAmp1.Manager.DevIoManager.result.result){ return; }

			var remote = (ControllerConcrete)controlAmp1.Manager.GetController("REMOTE");
			var save = (ControllerConcrete)controlAmp1.Manager.GetController("SAV");

			// REMOTE then SAV are sent without reading a reply.
			remote.DevIoManager.SendReadNoResult(remote.Param.GetSendCommand(), null, -1, -1);
			save.DevIoManager.SendReadNoResult(save.Param.GetSendCommand(), null, -1, -1);
		}
	}
}
