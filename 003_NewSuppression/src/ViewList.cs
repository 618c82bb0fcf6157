/*
 * Queries a connected device with text commands over DevIo and reports each labelled result
 * through the Action callback. The private Show* steps never touch the ListView directly, so rows
 * appear only if the Action handler adds them, for example by calling AddList. Show stores the
 * device, the I/O object and the timeout in properties that every step reads. It then clears the
 * list and runs the steps in a fixed order, stopping at the first step that returns false. Most
 * replies are read as space-separated tokens, and the value is taken from index 1. AddRSSI can
 * later set a row's signal icon from an RSSI string.
 */
using DevIo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace _20RL5_SettingTool
{
	public class ViewList
	{
		/// <summary>
		/// Incremented once per created item; its parity picks the row background. Erase does not
		/// reset it, so after an odd number of items the next Show starts on white instead of grey.
		/// </summary>
		int atlnateCount = 0;
		/// <summary>
		/// Stays -1 until Show sets it; the same value is passed as both timeout arguments of every
		/// SendRead call here.
		/// </summary>
		public int timeout { set; get; } = -1;
		public ListView ListView { set; get; }
		public Device Device { set; get; }
		public DevIo.DevIo devIo { set; get; }
		/// <summary>
		/// Receives a (label, value) pair for each property a Show* step reports.
		/// </summary>
		public Action<string, string> Action { set; get; }

		// テスト実行したアクションと、数値を渡す
		public Action<int, string> Signal { set; get; }

		// Device Mode
		public Action<string> Mode { set; get; }



		/// <summary>
		/// Only the ListView is stored here; Device, devIo and timeout stay unset until Show
		/// assigns them.
		/// </summary>
		public ViewList(ListView listview)
		{
			ListView = listview;
		}

		/// <summary>
		/// デバイス情報を表示
		/// </summary>
		/// <param name="device">対象デバイス</param>
		/// <param name="devio">通信</param>
		/// <param name="timeout">タイムアウト</param>
		/// <returns>true  完了
		///			 false  未完了</returns>
		public bool Show(Device device, DevIo.DevIo devio, int timeout)
		{

			// These must be set before any Show* step runs, because the steps read these
			// properties rather than taking parameters.
			this.Device = device;
			this.devIo = devio;
			this.timeout = timeout;

			// Clearing first means a failed Show leaves only the rows added during this call
			// before the failing step.
			Erase();



			// device name
			if (!ShowDeviceName()) { return false; }

			// serial
			if (!ShowSerial()) { return false; }

			// mode
			if (!ShowMode()) { return false; }

			// connection
			if (!ShowConnection()) { return false; }

			// バージョン
			if (!ShowVersion()) { return false; }

			// MAC address
			if (!ShowMacAddress()) { return false; }

			// MAC address(WLAN/BLUETOOTH)
			if (!ShowWLANBLEMacAddress()) { return false; }

			// Rssi
			if (!ShowWLANRssi()) { return false; }

			// 日付
			if (!ShowDate()) { return false; }

			// チャネル数
			if (!ShowAmp()) { return false; }

			// 動作状態
			if (!ShowRunStatus()) { return false; }


			return true;
		}

		/// <summary>
		/// listitems消去
		/// </summary>
		public void Erase()
		{
			ListView.Items.Clear();
		}


		/// <summary>
		/// デバイス名表示
		/// </summary>
		private void ShowDevice()
		{
			// Reports the name already held in Device.List without querying the device; a null
			// Device passes null as the value.
			Action?.Invoke(Properties.Resources.HostName, Device?.List.DeviceName);
		}

		/// <summary>
		/// デバイス名表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowDeviceName()
		{
			string ret = "";

			try
			{

				// デバイス名の取得
				if (!devIo.SendRead(":IF:NAME?", out ret, timeout, timeout))
					return false;

				// Quotes are stripped before splitting, so a reply such as :IF:NAME "ABC" yields
				// ABC at index 1. A reply with no space throws IndexOutOfRangeException, which the
				// catch turns into false. Only the first word of a name containing spaces is
				// reported.
				ret = ret.Replace("\"", "");

				// Action にコマンドの入力結果を渡す。(デリゲートのイメージ)
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.HostName, ret.Split(' ')[1]);

			}
			catch
			{
				// Any exception, including one from an unset devIo, is reported as an incomplete
				// Show.
				return false;
			}

			return true;
		}

		/// <summary>
		/// シリアル番号表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowSerial()
		{
			string ret = "";

			try
			{

				// シリアル番号
				if (!devIo.SendRead(":INFO:SERI?", out ret, timeout, timeout))
					return false;

				ret = ret.Replace("\"", "");

				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.Serial, ret.Split(' ')[1]);
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 動作モード表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowMode()
		{
			string ret = "";

			try
			{

				// 動作モード
				if (!devIo.SendRead(":OPT:MODE?", out ret, timeout, timeout))
					return false;

				// Any token other than exactly REMOTE, including unexpected ones, is shown with
				// the StandAlone text. This reply is not quote-stripped.
				string tmp = ret.Split(' ')[1] == "REMOTE" ? (string)_20RL5_SettingTool.Properties.Resources.Remote : (string)_20RL5_SettingTool.Properties.Resources.StandAlone;

				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.Mode, tmp);

				if(Mode != null)
				{
					// Mode receives the raw token, such as REMOTE, rather than the localized text.
					Mode(ret.Split(' ')[1]);
				}


			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 接続方法表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowConnection()
		{
			//------------------------------------------
			// 接続方法
			//------------------------------------------
			DevIo.enIfType ifType = Device?.List.IfType ?? DevIo.enIfType.TCP;

			try
			{
				// A null Device gives TCP as the interface type. If the name lookup throws,
				// "-----" is shown and Show continues.
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.ConnectionMethod, devIo.IfTypeName[ifType]);
			}
			catch
			{
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.ConnectionMethod, "-----");
			}


			// USB, TCP, UDP, RS232C and RS485 each have a detail step. Any other value adds no
			// rows and counts as success.
			switch (ifType)
			{
				case enIfType.USB:
					if (!ShowConnectionUsb())
						return false;
					break;

				case enIfType.TCP:
					if (!ShowConnectionTcp())
						return false;
					break;

				case enIfType.UDP:
					if (!ShowConnectionUdp())
						return false;
					break;
				case enIfType.RS232C:
					if (!ShowConnectionCom())
						return false;
					break;

				case enIfType.RS485:
					// RS485 shares the same detail rows as RS232C.
					if (!ShowConnectionCom())
						return false;
					break;

			}

			return true;
		}

		/// <summary>
		/// USB接続情報表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowConnectionUsb()
		{

			// This step is reached only when Device.List.IfType is USB, so Device is non-null
			// here. The USB ID row is reported before any network query.
			Action?.Invoke(" " + _20RL5_SettingTool.Properties.Resources.USBID, Device.List.Usb_Id.ToString());


			string ret = "";

			try
			{

                // IPアドレスの取得
				string command = GetIPAddressCommand();
				// GetIPAddressCommand sends its own queries first and returns "" when one of them
				// fails; that empty string is then sent as the command here.
				if (!devIo.SendRead(command, out ret, timeout, timeout))
					return false;

				ret = ret.Replace("\"", "");
				string ipAddress = ret.Split(' ')[1];

				// Commas in the address token are turned into periods, so 192,168,0,10 is shown as
				// 192.168.0.10.
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.IPAddress, ipAddress.Replace(",", "."));


				if (!devIo.SendRead(":IF:DHCP?", out ret, timeout, timeout))
					return false;

				// The DHCP reply is not quote-stripped. Only an exact ON shows Enable; any other
				// token shows Disable.
				string dhcpStatus = ret.Split(' ')[1] == "ON" ? (string)_20RL5_SettingTool.Properties.Resources.Enable : (string)_20RL5_SettingTool.Properties.Resources.Disable;

				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.DHCP, dhcpStatus);

			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// TCP接続情報表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowConnectionTcp()
		{

			string ret = "";

			try
			{

                // IPアドレスの取得
				string command = GetIPAddressCommand();
				if (!devIo.SendRead(command, out ret, timeout, timeout))
					return false;

				ret = ret.Replace("\"", "");
				string ipAddress = ret.Split(' ')[1];

				// The two leading spaces indent these rows under the connection-method row.
				Action?.Invoke("  " + _20RL5_SettingTool.Properties.Resources.IPAddress, ipAddress.Replace(",", "."));


				if (!devIo.SendRead(":IF:PORT?", out ret, timeout, timeout))
					return false;

				ret = ret.Replace("\"", "");
				// The variable is reused to hold the port token, which is reported unchanged.
				ipAddress = ret.Split(' ')[1];

				Action?.Invoke("  " + _20RL5_SettingTool.Properties.Resources.PortNumber, ipAddress);



				if (!devIo.SendRead(":IF:DHCP?", out ret, timeout, timeout))
					return false;

				string dhcpStatus = ret.Split(' ')[1] == "ON" ? (string)_20RL5_SettingTool.Properties.Resources.Enable : (string)_20RL5_SettingTool.Properties.Resources.Disable;

				Action?.Invoke("  " + _20RL5_SettingTool.Properties.Resources.DHCP, dhcpStatus);

			}
			catch
			{
				return false;
			}
			return true;
		}

		private Boolean ShowConnectionUdp()
		{
			// UDP shows exactly the same rows as TCP, including the port number.
			return ShowConnectionTcp();
		}

		/// <summary>
		/// RS接続情報表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowConnectionCom()
		{

			string ret = "";

			try
			{

				// IPアドレスの取得
				string command = GetIPAddressCommand();
				if (!devIo.SendRead(command, out ret, timeout, timeout))
					return false;

				ret = ret.Replace("\"", "");
				string ipAddress = ret.Split(' ')[1];

				// Unlike TCP, this reports no port row and does not indent its labels.
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.IPAddress, ipAddress.Replace(",", "."));

				if (!devIo.SendRead(":IF:DHCP?", out ret, timeout, timeout))
					return false;

				string dhcpStatus = ret.Split(' ')[1] == "ON" ? (string)_20RL5_SettingTool.Properties.Resources.Enable : (string)_20RL5_SettingTool.Properties.Resources.Disable;

				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.DHCP, dhcpStatus);
			}
			catch
			{
				return false;
			}

			return true;
		}

        /// <summary>
        /// IPアドレス取得用コマンドを返却する。
        /// </summary>
		public string GetIPAddressCommand()
		{
			// This is the default command, kept unless the device reports an active WLAN option.
			string command = ":IF:IP?";

			string ret;

			// 接続（IFタイプ）の取得
			if (!devIo.SendRead(":INFO:OPT?", out ret, timeout, timeout))
				return "";
			// There is no try block here, so a malformed reply throws into the calling Show* step,
			// which catches it and returns false. The option token is matched by substring, so any
			// token containing WLAN continues to the next query.
			ret = ret.Replace("\"", "");

			// WLANタイプが接続（IFタイプ）の場合以外はこれまで通りのコマンドを返却する
			if (!ret.Split(' ')[1].Contains("WLAN"))
				return command;

			// WLAN機能の接続可不可を取得
			if (!devIo.SendRead(":WLAN:WLAN?", out ret, timeout, timeout))
				return "";
			ret = ret.Replace("\"", "");

			// Only an exact OFF keeps :IF:IP?; every other WLAN state selects :WLAN:IP?.
			if (ret.Split(' ')[1] == "OFF")
				return command;

			// 接続（IFタイプ）は有線接続とWLANモジュール付の上で無線接続後の場合は、
			// コマンドに":WLAN:"を追加したIPアドレス取得用コマンドを返却する
			return ":WLAN:IP?";
		}

		/// <summary>
		/// ファームウェアバージョン表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowVersion()
		{
			string ret = "";

			try
			{

				// バージョン
				if (!devIo.SendRead(":INFO:VER:MAIN?", out ret, timeout, timeout))
					return false;
				// The main version gets a "Ver." prefix, and its decimal point is converted
				// according to the user setting.
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.Firmware, "Ver." + ReplacePeriodToCommaByDecimalSetting(ret.Split(' ')[1]));

				// リビジョン
				if (!devIo.SendRead(":INFO:VER:REVISION?", out ret, timeout, timeout))
					return false;
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.Revision, ReplacePeriodToCommaByDecimalSetting(ret.Split(' ')[1]));

				// FPGAのバージョン
				if (!devIo.SendRead(":INFO:VER:SYSTEM?", out ret, timeout, timeout))
					return false;
				// The FPGA value joins tokens 1 and 2 with a space, so the reply needs at least
				// three tokens. Periods in both parts are converted.
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.FPGA, ReplacePeriodToCommaByDecimalSetting(ret.Split(' ')[1] + " " + ret.Split(' ')[2]));


			}
			catch
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// 文字列の小数点をPC言語の小数点に置き換える
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public string ReplacePeriodToCommaByDecimalSetting(string str)
		{
			// Only the exact setting "period" leaves the text unchanged. Any other value converts
			// every period to a comma, so 1.02 becomes 1,02.
			if (Properties.Settings.Default.DecimalPoint == "period")
				return str;

			// A null input is returned as null.
			str = str?.Replace(".", ",");


			return str;
		}

		/// <summary>
		/// Converts every comma to a period, the reverse of the conversion above when a comma
		/// setting is active. A null input stays null.
		/// </summary>
		public string ReplaceCommaToPeriod(string str)
		{
			str = str?.Replace(",", ".");

			return str;
		}
		/// <summary>
		/// MACアドレス表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowMacAddress()
		{
			string ret = "";

			try
			{

				// MACアドレス
				if (!devIo.SendRead(":IF:MAC?", out ret, timeout, timeout))
					return false;

				ret = ret.Replace("\"", "");
				// Hyphens become colons, so 00-11-22-33-44-55 is shown as 00:11:22:33:44:55.
				ret = ret.Replace("-", ":");
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.MACAddress, ret.Split(' ')[1]);

			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// MacAddress(WLAN/ BLUETOOTH用）表示
		/// </summary>
		/// <returns></returns>
		private Boolean ShowWLANBLEMacAddress()
		{
			string ret = "";
			// This placeholder is overwritten on every path that reaches Invoke.
			string frontText = "_resx";
			try
			{
				// 追加モデル(WLAN/BLUETOOTH)
				if (!devIo.SendRead(":INFO:OPT?", out ret, timeout, timeout))
					return false;
				// Unlike GetIPAddressCommand, this option token is not quote-stripped before
				// comparing. NONE means there is no extra module, so the step succeeds without
				// adding a row.
				ret = ret.Split(' ')[1];

				if (ret == "NONE")
					return true;


				// BT selects the Bluetooth address query. Every other value except NONE is treated
				// as WLAN.
				if (ret == "BT") // "BLUETOOTH" ではなく"BT"
				{
					if (!devIo.SendRead("IF:BTDEVADR?", out ret, timeout, timeout))
						return false;

					frontText = _20RL5_SettingTool.Properties.Resources.BluetoothMACAddress;
				}
				else
				{
					if (!devIo.SendRead(":IF:WLANMAC?", out ret, timeout, timeout))
						return false;

					frontText = _20RL5_SettingTool.Properties.Resources.WLANMACAddress;
				}

				ret = ret.Replace("\"", "");
				ret = ret.Replace("-", ":");
				Action?.Invoke(frontText, ret.Split(' ')[1]);

			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// WLAN強度表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowWLANRssi()
		{
			string ret = "";
			string frontText = "_resx";
			try
			{
				// 接続（IFタイプ）
				if (!devIo.SendRead(":IF:CONIF?", out ret, timeout, timeout))
					return false;
				// RSSI is queried only when the current interface is WLAN. Any other interface
				// succeeds without adding a row.
				ret = ret.Split(' ')[1];

				if (ret != "WLAN")
					return true;


				// WLAN機能の接続可不可
				if (!devIo.SendRead(":WLAN:WLAN?", out ret, timeout, timeout))
					return false;
				ret = ret.Split(' ')[1];

				// A WLAN state other than STATION also succeeds without adding a row.
				if (ret != "STATION")
					return true;


				//RSSI
				if (!devIo.SendRead(":WLAN:RSSI?", out ret, timeout, timeout))
					return false;

				frontText = _20RL5_SettingTool.Properties.Resources.Signal;
				ret = ret.Replace("\"", "");
				// The RSSI token is passed on unchanged. AddRSSI can turn that string into a
				// signal icon.
				Action?.Invoke(frontText, ret.Split(' ')[1]);

			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 日付表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowDate()
		{
			string ret = "";

			try
			{

				// 現在の日時
				if (!devIo.SendRead(":OPT:DATE?", out ret, timeout, timeout))
					return false;

				ret = ret.Replace("\"", "");
				// Tokens 1 and 2 are joined with a space, which keeps the date and time parts
				// together.
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.Date, ret.Split(' ')[1] + " " + ret.Split(' ')[2]);


			}
			catch
			{
				return false;
			}

			return true;
		}


		/// <summary>
		/// チャネル数(AMP数)表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowAmp()
		{
			string ret = "";

			try
			{
				// 最大チャネル数
				if (!devIo.SendRead(":INFO:CH?", out ret, timeout, timeout))
					return false;
				// The maximum channel count is reported as the raw token.
				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.MaxCh, ret.Split(' ')[1]);

			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 動作状態表示
		/// </summary>
		/// <returns>true  完了
		///			 false  未完了</returns>
		private Boolean ShowRunStatus()
		{
			string ret = "";

			//------------------------------------------
			// ステータス
			//------------------------------------------
			try
			{

				if (!devIo.SendRead(":STAT:REC?", out ret, timeout, timeout))
					return false;
				// A non-numeric token makes int.Parse throw, which the catch turns into false.
				int intRet = int.Parse(ret.Split(' ')[1]);

				string tmp = Properties.Resources.Recording;
				// Codes 0 and 1 show FreeRunning, 2 shows Armed and 7 shows Finished. Every other
				// code, such as 3, shows Recording, so the initial value is always overwritten.
				switch (intRet)
				{
					case 0:
					case 1:
						tmp = Properties.Resources.FreeRunning;
						break;

					case 2:
						tmp = Properties.Resources.Armed;
						break;

					case 7:
						tmp = Properties.Resources.Finished;
						break;
					default:
						tmp = Properties.Resources.Recording;
						break;
				}

				Action?.Invoke(_20RL5_SettingTool.Properties.Resources.Status, tmp);

			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		///  DL850シリーズの動作状態の一覧リストの追加
		/// </summary>
		/// <param name="name">LabelA</param>
		/// <param name="contents">値</param>
		public void AddList(string name, string contents)
		{
			// Each call creates a new item, so the alternating colour continues from the previous
			// item.
			ListView.Items.Add(GetListViewItem(name, contents));
		}

		/// <summary>
		/// RSSI強度スコアを表示
		/// </summary>
		/// <param name="index"></param>
		/// <param name="rssi"></param>
		public void AddRSSI(int index, string rssi)
		{
			int score = 0;
			int rssiValue;
			// A value that is not an integer leaves the row's icon unchanged.
			if (!int.TryParse(rssi, out rssiValue)) return;
			// Together these ranges cover every integer: -50 and above gives 4, -51 to -69 gives
			// 3, -70 to -79 gives 2, -80 to -89 gives 1, and -90 or below gives 0. For example,
			// -72 gives 2.
			if (rssiValue >= -50) score = 4;
			if (rssiValue <= -51 && rssiValue >= -69) score = 3;
			if (rssiValue <= -70 && rssiValue >= -79) score = 2;
			if (rssiValue <= -80 && rssiValue >= -89) score = 1;
			if (rssiValue <= -90) score = 0;

			// The score is used as an index into the ListView's image list. The index must refer
			// to an existing row, or the Items indexer throws.
			ListView.Items[index].ImageIndex = score;
		}

		/// <summary>
		/// Even counts give light grey (230,230,230) and odd counts give white, so consecutive rows
		/// alternate.
		/// </summary>
		private ListViewItem GetListViewItem(string name, string contents)
		{
			// 交互に色を変えて表示。おしゃれ
			var listViewItem = new ListViewItem()
			{
				Text = name,
				BackColor = (atlnateCount++ % 2 == 0) ? System.Drawing.Color.FromArgb(230, 230, 230) : System.Drawing.Color.White,
				SubItems =
				{

				}
			};

			// The name fills the first column and contents becomes the second column.
			listViewItem.SubItems.Add(contents);

			return listViewItem;
        }
    }
}
