/*
 * Entry point. It connects a top ControllerManager through a synchronous device IO manager and
 * reads the logger's model, channels and mode. It then runs the settings window, and exits quietly
 * if either step fails.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using _DevIoManager;
using Component;
using ErrorLogWindow;

namespace SettingWindow {
	static class Program {
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// 本体に接続し、機種・チャネル数・モード・状態を読む
			var decimalPoint = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == "," ? "comma" : "period";
			var top = ControllerManager.Builder.Instance
				.SetDevIoManager(new DevIoManagerSync())
				.SetDecimalPoint(decimalPoint)
				.BuildFirst();
			if (!top.InitReadOnly(typeof(ControllerFactoryMain))) { return; }

			var form = FormTab.Builder.Instance
				.SetLogger(top.Logger)
				.SetChannel(top.Ch)
				.SetMode(top.Mode)
				.SetDecimal(decimalPoint)
				.SetFunc(() => true) // 代替ロガーとの接続は切れないので、再接続は常に成功
				.SetErrorLog(new ErrorLogForm())
				.Build(top.Logger);
			if (form != null) { Application.Run(form); }
		}
	}
}
