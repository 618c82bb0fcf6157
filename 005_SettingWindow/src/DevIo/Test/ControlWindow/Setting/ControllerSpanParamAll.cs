/*
 * Applies one span setting to every channel listed in the AMP window's channel grid. The base
 * EventChange validates and fills Param. EventSendCommand then runs SetAllRows on a background
 * task while a progress dialog blocks the UI thread. Each row sends and queries, then has that
 * channel's SPAN_PARAM controller reread it. Param.Channel is overwritten per row.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Component;
using ProcessingWindow;

namespace SettingWindow
{
    internal class ControllerSpanParamAll : ControllerSpanParam
    {
		public ControllerSpanParamAll(Control control, Channel ch = null) : base(control, ch){ Param = new ParamSpanUpper(Channel); }

		public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
		{
			// Subscribes to the SPAN_PARAM controllers of CH1 through CHn, where n is Manager.Ch.
			for (var i = 0; i < Manager.Ch; i++)
			{
				Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("SPAN_PARAM", new Channel($"CH{i + 1}")));
			}
		}

		// 入力の確認と UpdateParam は基底の EventChange で済ませる
		public override bool EventSendCommand(string code)
		{
			//Set All Rows
			if (SetAllRowsTask())
			{
				return true;
			}

			return false;
		}

		//遅延処理
		public bool SetAllRowsTask()
		{
			var form = new ProcessingFormBar(Properties.Resources.Msg_Processing,true);
			var ret = true;
			// Progress is count over Manager.Ch as a percentage; for example, row index 2 of 8
			// gives 25. Invoke moves the update onto the dialog's thread.
			Action<int> func = count => 
			{
				form.Invoke(new Action(() =>
				{
					var val = (int)((double)count / (double)Manager.Ch * 100);
					form.UpdateProgress(val);
				}));
			};
			Task.Run(() =>
			{
				WaitCreateForm(form);
				ret = SetAllRows(func);
				form.Invoke(new Action(() => 
				{ 
					RequestReload("ALL_SPAN");
					form.Close();
                    form.Dispose();
                }));
			});
			// ShowDialog blocks until the task closes the form, so ret holds the SetAllRows result
			// when returned.
			form.ShowDialog();
			return ret;
		}

		public bool SetAllRows(Action<int> func = null)
		{
			var manager = ControllerManager.GetControllerManager("AMP");
			var form = (ControlAmp)manager.View;

			Func<int, bool> setAllRows = (count) =>
			{
				func?.Invoke(count);

				// Hidden rows and channels whose INPUT is OFF are skipped but still count as
				// success.
				if (!form.DataGridView_CHList.Rows[count].Visible)
				{
					return true;
				}

				var ch = new Channel(form.DataGridView_CHList["CH", count].Value.ToString());
				var val = ((ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", ch))?.Param?._Param;
				if (val == "OFF")
				{
					return true;
				}

				Param.Channel = ch;
				var send_command = Param.GetSendCommand();
				var request_command = Param.GetQueryCommand();
				DevIoManager?.EnQueue(CreateCommandComponent(send_command, request_command, false, SetParamAllCh));
				// Processing stops at the first row whose queued command fails or whose reread
				// fails.
				if (!DevIoManager.result.result)
				{
					return false;
				}

				var upper = ((ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("SPAN_PARAM", Param.Channel));
				if (!upper.Read("ALL_SPAN"))
				{
					return false;
				}

				return true;
			};

			var setAllRowsQueue = Enumerable.Range(0, Manager.Ch).ToList();
			foreach (var count in setAllRowsQueue)
			{
				if (!setAllRows(count))
				{
					return false;
				}
			}

			return true;
		}

		public void SetParamAllCh(string str, _DevIoManager.Result result = null)
		{
			if (result?.result == false)
			{
				ShowConnectErrorMsg();
				return;
			}
			
			if(str == "") { return; }
		}
	}
}
