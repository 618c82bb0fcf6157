using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using _DevIoManager;

namespace SettingWindow
{
	/// <summary>   FTPクライアント設定用のフォームです。  </summary>
	public partial class FTPClientForm : Form
	{
		/********************/
		/*	メンバ変数		*/
		/********************/
		/// <summary>   マネージャーです。  </summary>
		public Component.ControllerManager ManagerMain {get;set;}= null;
		/// <summary>   チャネルです。  </summary>
		public Component.Channel Channel {get;set;}= null;
		/// <summary>   FTPクライアント用のマネージャーです。  </summary>
		public Component.ControllerManager ManagerIFFtpClient {get;set;}= null;
		/// <summary>   キー文字列です。  </summary>
		public string Key {get;set;}= "IFFTPC";
		/// <summary>   スキップフラグです。  </summary>
		public bool SkipEvent {get;set;}= false;
		/// <summary>   切断されたかどうかです。  </summary>
		public bool isDisConnect {get;set;}= false;
		/// <summary>   接続画面用のメソッドです。  </summary>
		public Func<object> funcConnectWindow {get;set;}= null;
		/// <summary>   リスト構造のボタンリストです。   </summary>
		public List<ControlListButton> ButtonList {get;set;}= null;
		/********************/
		/*	メソッド		*/
		/********************/
		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public FTPClientForm()
		{
			InitializeComponent();
			// Clears the initial focus so that no field starts out focused.
			this.ActiveControl = null;
		}

		/// <summary>
		/// 閉じるボタンのクリック時のイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void button_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Formのロード時のイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void FTPClientForm_Load(object sender, EventArgs e)
		{
			// The manager must be built before Init, because every later handler goes through
			// ManagerIFFtpClient.
			this.ManagerIFFtpClient = Component.ControllerManager.Builder.Instance
					.SetView(this)
					.Build(this.Key);
			// If the read fails, the form closes during Load and the steps below are skipped, so
			// ButtonList stays null and funcConnectWindow is never passed to the manager.
			if(!Init()){
				Close();
				return;
			}

			this.SetFuncConnectWindow();
			this.SetButtonList();
		}

		public bool Init()
		{
			bool ret = true;
			ProcessingWindow.ProcessingFormBar Msg = new ProcessingWindow.ProcessingFormBar(Properties.Resources.Msg_Reading , false);
			// The worker starts only after the dialog is shown, so ShowDialog below blocks until
			// Msg.Close runs in the finally block. Closing there lets ShowDialog return even if
			// InitOnly or SetFunc throws.
			Msg.Shown += (sender, e) => System.Threading.Tasks.Task.Run(() => 
			{
				System.Threading.Thread.Sleep(100);
				try{
					// An exception from the read counts as failure, the same as a false result.
					ret = ManagerIFFtpClient.InitReadOnly(typeof(ControllerFactoryFtpClient));
				}catch(Exception){
					ret = false;
				}
				// InitOnly and SetFunc run on the UI thread through the dialog. SetFunc runs even
				// when the read failed, but InitOnly runs only on success.
				Msg.BeginInvoke(new Action(() => 
				{
					try{
						if(ret){
							ManagerIFFtpClient.InitOnly(typeof(ControllerFactoryFtpClient));
						}
						this.SetFunc();
					}finally{
						Msg.Close();
					}
				}));
			});
			Msg.ShowDialog();
			// ret is written by the worker and read here only after the dialog has closed.
			return ret;
		}

		/// <summary>
		/// 画面にFuncをセットするメソッドです。
		/// </summary>
		public void SetFunc()
		{
			Action func = new Action(() => 
			{
				// The manager may call func from another thread, so the close is marshalled onto
				// the form's thread. isDisConnect is set before Close so that closing code can
				// tell a disconnect from a user close.
				this.Invoke(new Action(() => 
				{
					this.isDisConnect = true;
					this.Close();
				}));
			});
			ManagerIFFtpClient.func = func;
		}
		
		
		
		/// <summary>
		/// 画面にFuncConnectWindowをセットするメソッドです。
		/// </summary>
		public void SetFuncConnectWindow()
		{
			ManagerIFFtpClient.funcConnectWindow = funcConnectWindow;
		}
		
		/// <summary>
		/// ボタンリストをセットするメソッドです。
		/// </summary>
		public void SetButtonList()
		{
			ButtonList = new List<ControlListButton>(){
				new ControlListButton(this.button_ApplySettings , this.button_ApplySettings_Click)
			};
		}

		/// <summary>
		/// FTPSrvのTextBoxのTextChangedイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_FTPServer_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// UserNameのTextBoxのTextChangedイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_UserName_TextChanged(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// PassWordのTextBoxのTextChangedイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_PassWord_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// PortNumのTextBoxのTextChangedイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_PortNum_FTPClient_TextChanged(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// PassiveModeのComboBoxのIndexChangedイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void comboBox_PassiveMode_SelectedIndexChanged(object sender , EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.ManagerIFFtpClient.EventChange("FTPC_PASV");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Encryptionのコンボボックスのインデックス変更時のイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void comboBox_Encryption_FTPClient_SelectedIndexChanged(object sender , EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.ManagerIFFtpClient.EventChange("FTPC_ENCRYPT");
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// BackupFileのComboBoxのIndexChangedイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void comboBox_BackupFile_SelectedIndexChanged(object sender , EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.ManagerIFFtpClient.EventChange("FTPC_RECFILE");
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// 接続テストボタンのクリック時のイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void button_ConnectionTest_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.ManagerIFFtpClient.EventChange("FTPC_TEST");
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// キー入力時の処理です。
		/// </summary>
		/// <param name="key">入力された文字</param>
		/// <param name="Event">イベントが起こす関数の名前</param>
		/// <param name="Forcus">フォーカスが当たった場合に起こす関数の名前</param>
		private void EnterKey(char key , string Event , string Forcus)
		{
			// '\r' is the Enter key. It sends the change at once instead of waiting for the
			// control to lose focus.
			if(key == '\r'){	
				this.Cursor = Cursors.WaitCursor;
				this.ManagerIFFtpClient.EventChange(Event);
				this.Cursor = Cursors.Default;
				
				// SkipEvent stays true while focus is cleared, so the Leave handler of the same
				// text box does not send the same change a second time.
				this.SkipEvent = true;
				this.ActiveControl = null;
				this.SkipEvent = false;
				
			}else{
				// Every key other than Enter only re-reports focus on the field.
				this.ManagerIFFtpClient.ForcusEnter(Forcus);
			}
		}

		/// <summary>
		/// textBox_FTPServer_TextBoxNumのEnterイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_FTPServer_Enter(object sender , EventArgs e)
		{
			this.ManagerIFFtpClient.ForcusEnter("FTPC_SERVER");
		}
		
		/// <summary>
		/// textBox_FTPServer_KeyPressイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_FTPServer_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.EnterKey(e.KeyChar , "FTPC_SERVER" , "FTPC_SERVER");
		}
		
		/// <summary>
		/// textBox_UserName_TextBoxNumのEnterイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_UserName_Enter(object sender , EventArgs e)
		{
			this.ManagerIFFtpClient.ForcusEnter("FTPC_USER");
		}
		
		/// <summary>
		/// textBox_UserName_KeyPressのEnterイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_UserName_KeyPress(object sender , KeyPressEventArgs e)
		{
			this.EnterKey(e.KeyChar , "FTPC_USER" , "FTPC_USER");
		}	
		
		/// <summary>
		/// textBox_PassWord_TextBoxNumのEnterイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_PassWord_Enter(object sender , EventArgs e)
		{
			this.ManagerIFFtpClient.ForcusEnter("FTPC_PASS");
		}
		
		/// <summary>
		/// textBox_PassWord_KeyPressのEnterイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_PassWord_KeyPress(object sender , KeyPressEventArgs e)
		{
			this.EnterKey(e.KeyChar , "FTPC_PASS" , "FTPC_PASS");
		}	
		/// <summary>
		/// textBox_PortNum_FTPClient_TextBoxNumのEnterイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_PortNum_FTPClient_Enter(object sender , EventArgs e)
		{
			this.ManagerIFFtpClient.ForcusEnter("FTPC_PORT");
		}
		
		/// <summary>
		/// textBox_PortNum_FTPClient_KeyPressイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_PortNum_FTPClient_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.EnterKey(e.KeyChar , "FTPC_PORT" , "FTPC_PORT");
		}
		
		/// <summary>
		/// FTPClientForm_Shownイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void FTPClientForm_Shown(object sender, EventArgs e)
		{
			// Moving focus to the close button raises Leave on any focused text box. SkipEvent
			// makes those handlers return without sending a change.
			this.SkipEvent = true;
			this.button_Close.Focus();
			// Every controller must be a Component.ControllerConcrete; any other type throws
			// InvalidCastException here.
			this.ManagerIFFtpClient.ControllerList.ForEach(x =>
			{
				((Component.ControllerConcrete)x.controller).ForcusLeave();
			});
			this.SkipEvent = false;
		}
		
		/// <summary>
		/// textBox_FTPServer_Leaveイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_FTPServer_Leave(object sender, EventArgs e)
		{
			// True while focus is moved by code in EnterKey or on Shown.
			if(this.SkipEvent){
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			// The button under the pointer is pressed only when the manager reports true for this
			// change.
			if(this.ManagerIFFtpClient.EventChange("FTPC_SERVER").Value){
				this.ForcusOutOnButton(sender,e);
			}
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// textBox_UserName_Leaveイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_UserName_Leave(object sender, EventArgs e)
		{
			if(this.SkipEvent){
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			if(this.ManagerIFFtpClient.EventChange("FTPC_USER").Value){
				this.ForcusOutOnButton(sender,e);
			}
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// textBox_PassWord_Leaveイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_PassWord_Leave(object sender, EventArgs e)
		{
			if(this.SkipEvent){
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			if(this.ManagerIFFtpClient.EventChange("FTPC_PASS").Value){
				this.ForcusOutOnButton(sender,e);
			}
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// textBox_PortNum_FTPClient_Leaveイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void textBox_PortNum_FTPClient_Leave(object sender, EventArgs e)
		{
			if(this.SkipEvent){
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			if(this.ManagerIFFtpClient.EventChange("FTPC_PORT").Value){
				this.ForcusOutOnButton(sender,e);
			}
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Applyボタンのクリック時のイベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		private void button_ApplySettings_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.ManagerIFFtpClient.EventChange("APPLY");
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// comboBox_Settingのインデックス変更イベント処理です。
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベントハンドラ</param>
		void comboBox_Setting_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.ManagerIFFtpClient.EventChange("FTPC_SETTINGS");
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// フォーカスが離れた際にリストの中にあるボタンを押下するメソッドです。
		/// </summary>
		public void ForcusOutOnButton(object sender, EventArgs e)
		{
			// Nothing is pressed unless the last device I/O result succeeded.
			if(!((DevIoManager)this.ManagerIFFtpClient.DevIoManager).result.result){
				return;
			}
			
			Point CToP = System.Windows.Forms.Cursor.Position;			//現在のカーソル座標の取得
			// Button.Location is relative to the button's parent, so this test matches only
			// buttons placed directly on the form, as button_ApplySettings is.
			Point sd = this.PointToClient(CToP);						//マウスカーソル座標をウィンドウクライアント座標に変換
			Action<ControlListButton> func = delegate(ControlListButton button){
				Rectangle cl = new Rectangle(button.button.Location , button.button.Size);
				// The handler runs only if the mouse pointer lies inside the button's bounds. For
				// example, a button at (10,20) with size 80x30 matches pointer points from (10,20)
				// up to (89,49).
				if(cl.Contains(sd)){
					button.method(sender, e);
				}
			};
			// ButtonList must already be set by SetButtonList; it is null until Load completes
			// successfully.
			this.ButtonList.ForEach(x =>
			{
				func(x);
			});
		}
	}
}
