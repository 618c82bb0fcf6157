using System;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using ProcessingWindow;
using Component;

namespace SettingWindow
{
	public partial class AmpOtherForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// ControllerManagerの参照を持つときに使用
		/// </summary>
		public ControllerManager ManagerMain { get; set; } = null;

		/// <summary>
		/// チャネルの情報を持ち回る場合に使用
		/// </summary>
		public Channel Channel { get; set; } = null;


		/// <summary>
		/// AmpOtherのControllerManagerの参照を持つときに使用
		/// </summary>
        public ControllerManager ManagerOther { get; set; } = null;

		/// <summary>
		/// コントローラーキー
		/// </summary>
		public string Key { get; set; } = "AMPOTHER";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AmpOtherForm()
		{
            InitializeComponent();
		}

		/// <summary>
		/// 画面ロードイベント処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OtherForm_Load(object sender, EventArgs e)
		{
			// ControllerManagerのビルダーを生成
			ManagerOther = ControllerManager.Builder.Instance
						.SetView(this)
						.SetDecimalPoint(SettingWindow.Properties.Settings.Default.DecimalPoint)
						.Build(Key);

			// Init needs ManagerOther, so it must run after the builder above has bound this view.
			Init();
		}

		/// <summary>
		/// 本画面内のアイテムを初期化します
		/// </summary>
		public void Init()
		{
			// 読み込み結果フラグ、失敗時は画面を閉じる
			bool ret = true;

			// プログレスウィンドウを生成
			ProcessingFormBar form = new ProcessingFormBar(
				SettingWindow.Properties.Resources.Msg_Reading,
				false);

			// 通信処理、非同期
			form.Shown += (s, ev) => Task.Run(() =>
			{
				// Runs on a worker thread after the progress window is shown, so the window can
				// paint while the read blocks; a 100 ms pause comes before the read.
				Thread.Sleep(100);

				// Factoryクラスから取得するアイテムをここで指定する
				ret = ManagerOther.InitReadOnly(typeof(ControllerFactoryAmpOther));

				// InitOnly works on this form's controls, so it is sent back to the UI thread.
				// Closing the progress window there is what lets ShowDialog below return.
				form.BeginInvoke((Action)(() =>
				{
					// 許可された場合は、
					if (ret == true)
					{
						// Factoryクラスから取得するアイテムをここで指定する
						ManagerOther.InitOnly(typeof(ControllerFactoryAmpOther));
					}

					//プログレスバーを閉じる
					form.Close();
				}));
			});

			// 通信中画面を開く
			form.ShowDialog();

			// ShowDialog returns only after the callback that follows the read, so ret already
			// holds the read result here. A failed read closes this settings form.
			if (ret == false)
			{
				Close();
			}
		}

		/// <summary>
		/// オートバランス領域
		/// </summary>
		private void button_AutoBalance_Click(object sender, EventArgs e)
		{
			// カーソルを砂時計，Appstarting に
			Cursor = Cursors.WaitCursor;

			// オートバランス外部トリガ送出
			ManagerOther.EventChange("EXEC", null);

			// カーソルを元に戻す
			Cursor = Cursors.Default;
		}

		private void button_AutoBalance_Reset_Click(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			//ゲイン補正リセット外部トリガ送出
			ManagerOther.EventChange("RESET", null);

			// カーソルを元に戻す
			Cursor = Cursors.Default;

		}

		/// <summary>
		/// CH演算チェックチェンジイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBox_CHCalc_CheckedChanged(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			ManagerOther.EventChange("CALC_FUNC", null);

			// カーソルを元に戻す
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// チャネルセレクト左
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox_LeftCH_SelectedIndexChanged(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			// The left channel, right channel and operation lists all send the same CALC_OPE item.
			ManagerOther.EventChange("CALC_OPE", null);

			// カーソルを元に戻す
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// オペレーションチェンジ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox_Calculate_SelectedIndexChanged(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			ManagerOther.EventChange("CALC_OPE", null);

			// カーソルを元に戻す
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// チャネルセレクト右
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox_RightCH_SelectedIndexChanged(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			ManagerOther.EventChange("CALC_OPE", null);

			// カーソルを元に戻す
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// スケーリング
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox_Scaling_SelectedIndexChanged(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			ManagerOther.EventChange("CALC_SCAL", null);

			// カーソルを元に戻す
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// 小数点位置セレクト
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox_Decimal_SelectedIndexChanged(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			ManagerOther.EventChange("CALC_SPAN_EXP", null);

			// カーソルを元に戻す
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// スパン領域_秤量上限_テキストイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_Upper_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// スパン領域_秤量下限_テキストイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_Lower_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// スパン領域_単位セレクト_チェンジイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox_UnitType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			ManagerOther.EventChange("CALC_SPAN_UNITTYPE", null);

			// フィードバック確認後、カーソルを元に戻す
			Cursor = Cursors.Default;

			// The custom unit entry is released from editing after the unit type changes, once the
			// cursor is back to normal.
			ManagerOther.ForcusLeave("CALC_SPAN_UNIT", null);
		}

		/// <summary>
		/// スパン領域_特殊単位セレクト
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox_UnitSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// カーソルを砂時計、Appstarting
			Cursor = Cursors.WaitCursor;

			ManagerOther.EventChange("CALC_SPAN_UNITSELECT", null);

			// フィードバック確認後、カーソルを元に戻す
			Cursor = Cursors.Default;

			ManagerOther.ForcusLeave("CALC_SPAN_UNIT", null);
		}

		/// <summary>
		/// スパン領域_カスタム単位_テカストイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_Unit_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// CH演算中か判定する
		/// <para>
		/// CH演算設定中を判定する
		/// </para>
		/// </summary>
		/// <returns></returns>
		public bool CheckIsForcus()
		{
			// Returns true only when no span entry was being edited. Each pending entry is sent
			// and its flag cleared, and all three are checked, so one close attempt flushes every
			// pending edit. The casts throw if a key yields another controller type.
			bool ret = true;

			// スパン領域_秤量上限_テカスト値の取り込み
			var span_upper = (ControllerConcrete)ManagerOther.GetController("CALC_SPAN_UPPER", null);

			//スパン領域_秤量上限_テキスト
			if (span_upper.isForcus == true)
			{
				SendSpanUpper();
				ret = false;
				span_upper.isForcus = false;
			}

			// スパン領域_秤量下限_テカスト値の取り込み
			var span_lower = (ControllerConcrete)ManagerOther.GetController("CALC_SPAN_LOWER", null);

			//スパン領域_秤量下限_テキスト
			if (span_lower.isForcus == true)
			{
				SendSpanLower();
				ret = false;
				span_lower.isForcus = false;
			}

			// スパン領域_カスタム単位_テカスト値の取り込み
			var span_unit = (ControllerConcrete)ManagerOther.GetController("CALC_SPAN_UNIT", null);

			//スパン領域_カスタム単位_テキスト
			if (span_unit.isForcus == true)
			{
				SendSpanUnit();
				ret = false;
				span_unit.isForcus = false;
			}
			return ret;
		}
		/// <summary>
		/// 閉じるボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_Close_Click(object sender, EventArgs e)
		{
			// A click that flushes pending edits leaves the form open; the next click closes it.
			if (CheckIsForcus() == false)
			{
				return;
			}

			Close();
		}

		/// <summary>
		/// スパン領域_秤量上限_テキスト_キープレス
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_Upper_KeyPress(object sender, KeyPressEventArgs e)
		{
			// エンターキーが押された場合
			if (e.KeyChar == (char)Keys.Enter)
			{
				SendSpanUpper();
			}
			else
			{
				// Any key other than Enter marks the upper bound as being edited, so a later close
				// sends it.
				ManagerOther.ForcusEnter("CALC_SPAN_UPPER", null);
			}
		}

		/// <summary>
		/// テキストボックス秤量上限の送出
		/// </summary>
		public void SendSpanUpper()
		{
			Cursor = Cursors.WaitCursor;

			// The upper and lower bounds go out through the same CALC_SPAN item.
			var ret = ManagerOther.EventChange("CALC_SPAN");

			if (ret == false)
			{
				// On failure all three edit flags are cleared, so closing does not resend the
				// rejected value.
				LeaveFocus();
				Cursor = Cursors.Default;
				return;
			}
			else
			{
				// On success the lower bound is reinitialised so it matches the accepted pair; a
				// null controller is skipped.
				var controller = (ControllerConcrete)ManagerOther.GetController("CALC_SPAN_LOWER", null);
				controller?.Init();

				Cursor = Cursors.Default;
				ManagerOther.ForcusLeave("CALC_SPAN_UPPER", null);
				ManagerOther.ForcusLeave("CALC_SPAN_LOWER", null);
			}
		}

		/// <summary>
		/// テキストボックス上限へのフォーカス
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_Upper_Enter(object sender, EventArgs e)
		{
			ManagerOther.ForcusEnter("CALC_SPAN_UPPER", null);
		}
		/// <summary>
		/// テキストボックス下限へのフォーカス
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_Lower_Enter(object sender, EventArgs e)
		{
			ManagerOther.ForcusEnter("CALC_SPAN_LOWER", null);
		}
		/// <summary>
		/// スパン領域_秤量下限_テキスト_キープレスイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_Lower_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				// リターンキー
				SendSpanLower();
			}
			else
			{
				ManagerOther.ForcusEnter("CALC_SPAN_LOWER", null);
			}
		}

		/// <summary>
		/// テキストボックス秤量下限の送出
		/// </summary>
		public void SendSpanLower()
		{
			Cursor = Cursors.WaitCursor;

			var ret = ManagerOther.EventChange("CALC_SPAN");

			if (ret == false)
			{
				Cursor = Cursors.Default;
				LeaveFocus();
				return;
			}
			else
			{
				// Mirror of the upper-bound send: the opposite bound is reinitialised after
				// success.
				var controller = (ControllerConcrete)ManagerOther.GetController("CALC_SPAN_UPPER", null);
				controller?.Init();

				Cursor = Cursors.Default;
				ManagerOther.ForcusLeave("CALC_SPAN_LOWER", null);
				ManagerOther.ForcusLeave("CALC_SPAN_UPPER", null);
			}
		}

		private void textBox_Unit_Enter(object sender, EventArgs e)
		{
			ManagerOther.ForcusEnter("CALC_SPAN_UNIT", null);
		}

		/// <summary>
		/// Unitのキー押下時の処理
		/// </summary>
		/// <param name="sender">呼出し元のオブジェクト</param>
		/// <param name="e">押下されたキーのキーボードイベントデータ</param>
		private void textBox_Unit_KeyPress(object sender, KeyPressEventArgs e)
		{
			// リターンキー
			if (e.KeyChar == (char)13)
			{
				// 単位(カスタム単位)送出
				SendSpanUnit();
			}
			// リターンキー以外の場合は、
			else
			{
				// テキストボックスUnit(カスタム単位)にフォーカスをセット
				ManagerOther.ForcusEnter("CALC_SPAN_UNIT", null);
			}
		}

		/// <summary>
		/// テキストボックスカスタム単位の送出
		/// </summary>
		public void SendSpanUnit()
		{
			Cursor = Cursors.WaitCursor;
			// Unlike the bounds, the unit clears every edit flag through LeaveFocus whether or not
			// the send succeeded.
			var ret = ManagerOther.EventChange("CALC_SPAN");
			Cursor = Cursors.Default;

			// 送出できた場合は抜けに備える
			if (ret == true)
			{
				// フォーカスを解放してメインに帰る
				ManagerOther.ForcusLeave("CALC_SPAN_UNIT", null);
			}

			LeaveFocus();
		}

		/// <summary>
		/// スパン領域_秤量上限。スパン領域_秤量下限。スパン領域_単位_カスタムにフォーカスされていないに設定する
		/// </summary>
		public void LeaveFocus()
		{

			// スパン領域_秤量上限_テカスト値の取り込み
			var span_upper = (ControllerConcrete)ManagerOther.GetController("CALC_SPAN_UPPER", null);
			//スパン領域_秤量上限_テキスト
			span_upper.isForcus = false;

			// スパン領域_秤量下限_テカスト値の取り込み
			var span_lower = (ControllerConcrete)ManagerOther.GetController("CALC_SPAN_LOWER", null);
			//スパン領域_秤量下限_テキスト
			span_lower.isForcus = false;

			// スパン領域_カスタム単位_テカスト値の取り込み
			var span_unit = (ControllerConcrete)ManagerOther.GetController("CALC_SPAN_UNIT", null);
			//スパン領域_カスタム単位_テキスト
			span_unit.isForcus = false;

		}
	}
}
