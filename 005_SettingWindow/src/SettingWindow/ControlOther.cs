using System;
using System.Windows.Forms;

namespace SettingWindow
{
	/// <summary>
	/// 本体制御のリモート操作画面を定義するユーザコントロールクラスです。
	/// </summary>
	public partial class ControlOther : UserControl
	{
		#region　プロパティ
		/// <summary>
		/// ユーザコントロールのキー名を取得・設定します。
		/// </summary>
		public string Key { get; set; } = "OTHER";

		/// <summary>
		/// コントローラーのマネージャーを取得・設定します。
		/// </summary>
		public Component.ControllerManager Manager { get; set; } = null;

		/// <summary>
		/// 日時のプルダウンの表示/非表示を取得・設定します。
		/// </summary>
		public bool DroppedDown { get; set; } = false;
		#endregion

		#region　コンストラクタ
		/// <summary>
		/// ユーザコントロールのインスタンスを初期化します。
		/// </summary>
		public ControlOther()
		{
			InitializeComponent();
			// Build reads Key at this point, so changing Key after construction does not affect
			// this Manager.
			Manager = Component.ControllerManager.Builder.Instance
				.SetView(this)
				.SetDecimalPoint(Properties.Settings.Default.DecimalPoint)
				.Build(Key);
			// This must follow the Build call because it reads Manager.Logger, and it comes before
			// Manager.Set for the same factory type.
			Component.ControllerFactory.Instance(typeof(ControllerFactoryOther))
				.SetLogger(Manager.Logger);
			Manager.Set(typeof(ControllerFactoryOther));
		}
		#endregion

		#region　ユーザコントロールのイベント
		/// <summary>
		/// 電源オン時の挙動のコンボボックスの選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_PowerOnStart_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndexChanged also fires when code sets SelectedIndex or SelectedItem, so
			// filling this box from device values raises the same POW send as a user choice.
			this.Cursor = Cursors.WaitCursor;
			// Only the name string identifies the source; sender and event args are not passed on.
			// Each handler's name must stay distinct, except DATE, which is shared by ValueChanged
			// and CloseUp.
			Manager.EventChange("POW", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 本体モジュールの周囲温度設定のコンボボックスの選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_RoomTemp_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("TEMP", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 温度単位のコンボボックスの選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_TempUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("TUNIT", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 焼損トラップ機能のコンボボックスの選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_BurnOut_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("BURN", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 交流電源断トラップ機能のコンボボックスの選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_ACLine_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("ACC", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// チェックサム機能のコンボボックスの選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_CheckSum_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("CHECKSUM", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 言語のコンボボックスの選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("LANG", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 工場出荷時の設定ボタンのクリックを処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void button_Default_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// The restore-factory-settings button uses this handler, whose name differs from the
			// control name button_Init.
			Manager.EventChange("INIT", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 本体管理情報取得ボタンのクリックを処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void button_Information_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("INFO", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 日時設定の選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void dateTimePicker_DateTime_ValueChanged(object sender, EventArgs e)
		{
			// While the drop-down calendar is open, every click on a day raises ValueChanged.
			// Skipping here sends nothing until CloseUp, which sends the final date once. Keyboard
			// edits with the calendar closed still send DATE on every change.
			if (DroppedDown)
			{
				return;
			}

			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("DATE", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// ブザーのコンボボックスの選択項目変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_Buzzer_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("BUZZER", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// デモモードのコンボボックスの項目を変更を処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void comboBox_Demo_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("DEMO", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// キーテストのボタンを実行します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void button_KeyTest_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("KEYTEST", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// ネットワーク設定の初期化ボタンを実行します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void button_NetworkInit_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("NINIT", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 電源リセットボタンを実行します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void button_PowerReset_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("POWERRESET", null, "");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// ネットワーク設定の初期化ラベルのクリックを処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void label_NetworkInit_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// 日時コントロールのプルダウン表示イベントを処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void dateTimePicker_DateTime_DropDown(object sender, EventArgs e)
		{
			// Setting this flag from outside has the same effect as an open calendar: ValueChanged
			// stops sending DATE until CloseUp runs.
			DroppedDown = true;
		}

		/// <summary>
		/// 日時コントロールのプルダウンを閉じるイベントを処理します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void dateTimePicker_DateTime_CloseUp(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Manager.EventChange("DATE", null, "");
			this.Cursor = Cursors.Default;
			// The flag is cleared only after the send, so any ValueChanged raised while DATE is
			// being handled is still ignored.
			DroppedDown = false;
		}

		/// <summary>
		/// PCの時刻取得ボタンを実行します。
		/// </summary>
		/// <param name="sender">未使用</param>
		/// <param name="e">未使用</param>
		private void button_PCDateTime_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// This sends PCTIME by itself. It does not read dateTimePicker_DateTime here.
			Manager.EventChange("PCTIME", null, "");
			this.Cursor = Cursors.Default;
		}
		#endregion

		#region　ユーザコントロールのプロパティ
		/// <summary>
		/// 電源オン時の挙動のコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_PowerOnStart
		{
			get { return comboBox_PowerOnStart; }
			// Assigning here only swaps the field. The old control stays in Controls with its
			// designer-wired handlers, and the new one is neither shown nor wired. The same holds
			// for every setter below.
			set { comboBox_PowerOnStart = value; }
		}

		/// <summary>
		/// 本体モジュールの周囲温度設定のコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_RoomTemp
		{
			get { return comboBox_RoomTemp; }
			set { comboBox_RoomTemp = value; }
		}

		/// <summary>
		/// 温度単位のコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_TempUnit
		{
			get { return comboBox_TempUnit; }
			set { comboBox_TempUnit = value; }
		}

		/// <summary>
		/// 焼損トラップ機能の有効/無効のコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_BurnOut
		{
			get { return comboBox_BurnOut; }
			set { comboBox_BurnOut = value; }
		}

		/// <summary>
		/// 交流電源断トラップ機能のコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_ACLine
		{
			get { return comboBox_ACLine; }
			set { comboBox_ACLine = value; }
		}

		/// <summary>
		/// チェックサム機能のコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_CheckSum
		{
			get { return comboBox_CheckSum; }
			set { comboBox_CheckSum = value; }
		}

		/// <summary>
		/// 言語のコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_Language
		{
			get { return comboBox_Language; }
			set { comboBox_Language = value; }
		}

		/// <summary>
		/// 工場出荷時の設定ボタンのインスタンスを取得・設定します。
		/// </summary>
		public Button Button_Init
		{
			get { return button_Init; }
			set { button_Init = value; }
		}

		/// <summary>
		/// 本体管理情報取得ボタンのインスタンスを取得・設定します。
		/// </summary>
		public Button Button_Information
		{
			get { return button_Information; }
			set { button_Information = value; }
		}

		/// <summary>
		/// 日時コントロールのインスタンスを取得・設定します。
		/// </summary>
		public DateTimePicker DateTimePicker_DateTime
		{
			get { return dateTimePicker_DateTime; }
			set { dateTimePicker_DateTime = value; }
		}

		/// <summary>
		/// ブザーのコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_Buzzer
		{
			get { return comboBox_Buzzer; }
			set { comboBox_Buzzer = value; }
		}

		/// <summary>
		/// デモモードのコンボボックスのインスタンスを取得・設定します。
		/// </summary>
		public ComboBox ComboBox_Demo
		{
			get { return comboBox_Demo; }
			set { comboBox_Demo = value; }
		}

		/// <summary>
		///　キーテストのボタンのインスタンスを取得・設定します。
		/// </summary>
		public Button Button_KeyTest
		{
			get { return button_KeyTest; }
			set { button_KeyTest = value; }
		}

		/// <summary>
		///　電源リセットのボタンのインスタンスを取得・設定します。
		/// </summary>
		public Button Button_PowerReset
		{
			get { return button_PowerReset; }
			set { button_PowerReset = value; }
		}

		/// <summary>
		/// ネットワーク設定の初期化のボタンのインスタンスを取得・設定します。
		/// </summary>
		public Button Button_NetworkInit
		{
			get { return button_NetworkInit; }
			set { button_NetworkInit = value; }
		}

		/// <summary>
		/// キーテストのラベルのインスタンスを取得・設定します。
		/// </summary>
		public Label Label_KeyTest
		{
			get { return label_KeyTest; }
			set { label_KeyTest = value; }
		}

		/// <summary>
		///　PCの時刻取得のボタンのインスタンスを取得・設定します。
		/// </summary>
		public Button Button_PCDateTime
		{
			get { return button_PCDateTime; }
			set { button_PCDateTime = value; }
		}
		#endregion
	}
}
