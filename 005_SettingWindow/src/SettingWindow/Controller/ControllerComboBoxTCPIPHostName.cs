/*
 * Host name text box. Edits are checked for length and full-width characters, then sent and read
 * back on a background task while a processing dialog blocks the UI thread. Replies reach SetParam
 * on the dialog's thread, where a mismatch flags an error instead of storing the reply. SkipEvent
 * blocks re-entry while the text is being set or sent.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Component;
using ProcessingWindow;

namespace SettingWindow
{
	class ControllerComboBoxTCPIPHostName : ControllerTextBox
	{
		public ControllerComboBoxTCPIPHostName(Control control, Channel ch = null) : base(control, ch)
		{
			Param = new ParamTCPIPHostName(Channel);
			Limit = new LimitHostName();
		}

		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
			if (result?.result == false)
			{
				ShowConnectErrorMsg();
				return;
			}

			SetError(false);
			// A mismatch keeps the old value and leaves the box in error. A null result skips both
			// checks and stores the reply with surrounding quotes removed.
			if (result?.value_ismatch == false)
			{
				//値が一致しないエラー
				SetError(true);
				return;
			}

			Param._Param = str.Trim('"');
		}


		public override bool Init()
		{
			SkipEvent = true;
			//ホスト名更新
			SetError(false);
			Control.Text = Param._Param;
			SkipEvent = false;
			Disable("");
			return true;
		}


		public override bool EventChange(string code, Channel ch = null, string str = "")
		{
			if (SkipEvent) { return true; }
			SkipEvent = true;

			//範囲外でないか・全角でないかチェック。不正ならツールチップ表示
			if (!CompareLimit(Control.Text))
			{
				ShowOutRangeMsg();
				SkipEvent = false;
				return false;
			}

			if(CheckStringHasFullWidth(Control.Text))
			{
				ShowFullWidthIncludedStringMsg();
				SkipEvent = false;
				return false;
			}

			// A non-empty str from the caller takes priority over the box text.
			if (str != "")
			{
				Param.UpdateParamValue(str);
			}
			else
			{
				UpdateParam();
			}

			var ret = EventSendCommand(code);

			SkipEvent = false;
			return ret;
		}
		

		public override void UpdateParam()
		{
			Param._Param = Control.Text;
		}

		public override bool CompareLimit(string str)
		{
			SetError(false);
			// The limit is applied to the character count as a decimal, so only the length is
			// bounded here.
			if (!CompareLimit((decimal)str.Length))
			{
				//ここはイベント後のechangeで処理
				SetError(true);
				return false;
			}

			isError = false;
			return true;
		}
       
		//上書き
		public override bool EventSendCommand(string code)
		{
			var ret = true;
			var form = GetProcessingForm();
			void func(string str, _DevIoManager.Result result)
			{
				form.Invoke(new System.Action(() =>
				{
					SetParam(str, result);
				}));
			}

			Task.Run(() =>
			{
				WaitCreateForm(form);
				ret = SendCommand(func);

				if (ret)
				{
					ret = RequestRead(code, func);
				}

				if (ret)
				{
					// A missing funcConnectWindow counts as success, so reload and disable still
					// run.
					ret = (bool?)Manager.funcConnectWindow?.Invoke() ?? true;
				}
				form.Invoke(new System.Action(() =>
				{
					if (ret)
					{
						RequestReload(code);
					}

					if (ret)
					{
						RequestDisable(code);
					}
					
					form.Close();// only how to close the form from not main thread;
				}));
			});
			form.ShowDialog();
			return ret;
		}
	}
}
