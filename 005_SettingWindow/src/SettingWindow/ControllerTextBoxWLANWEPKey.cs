/*
 * Handles a WLAN WEP key text box. The box is visible only while the ENCRYPTION controller's
 * parameter reads "WEP". Edits are accepted only when the text length equals a limit bound or
 * twice one. Accepted text goes into Param and is sent by EventSendCommand. Reads go through
 * ReadCommand with a callback that applies the result on the WLANSettings form's thread.
 */
using Component;
using System;
using System.Windows.Forms;

namespace SettingWindow
{
	class ControllerTextBoxWLANWEPKey : ControllerTextBox
	{
		public ControllerTextBoxWLANWEPKey(Control control, Channel ch = null) : base(control, ch)
        {
			Param = new ParamWLANWEPKey(Channel);
			Limit = new LimitWLANWEPKey();
		}

		public override void SetParam(string str, _DevIoManager.Result result = null)
		{
			// A failed exchange shows a connection error and keeps the old parameter.
			if(result?.result == false)
			{
				ShowConnectErrorMsg();
				return;
			}
			SetError(false);
			// Double quotes are stripped from both ends of the received value before it is stored.
			Param._Param = str.Trim('"');
			// A read result is stored without a range check; only a write result reaches the
			// mismatch message below.
			if (result?.isRead == true)
			{
				return;
			}
			if (result?.value_ismatch == false)
			{
				ShowWLANWEPOutRangeMsg();
				SetError(true);
				return;
			}
		}

		public override bool Init()
		{
			// SkipEvent keeps the Text assignment from running EventChange and sending a command.
			SkipEvent = true;
			SetError(false);
            Control.Text = Param._Param;
			SkipEvent = false;
			Disable("");
			return true;
		}

		public override void Disable(string str)
		{
			ControllerConcrete controller = GetController("ENCRYPTION");
			string encryptionMode = controller?.Param._Param;
			if (encryptionMode == "WEP")
			{
				Control.Visible = true;
			}
			else
			{
				Control.Visible = false;
			}
		}
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            // リミットチェック
            if (!CompareLimit(Control.Text))
            {
                return false;
            }
            UpdateParam();
            return EventSendCommand(code);
        }

        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }

        public override bool CompareLimit()
        {
            return CompareLimit(Control.Text);
        }

        public override bool CompareLimit(string str)
        {
            SetError(false);
            // Only the key's length is checked here, not its characters.
            if (!CompareLimit((decimal)str.Length))
            {
                SetError(true);
                ShowWLANWEPOutRangeMsg();
                return false;
            }
            SetError(false);
            return true;
        }

        public override bool CompareLimit(decimal val)
        {
            const int MultipleDigit = 2;

            if (Limit == null)
            {
                return true;
            }
            // Example with lower 3 and upper 4: lengths 3, 4, 6 and 8 pass, and 5 fails.
            if (Limit?.upper == val || Limit?.lower == val)
            { return true; }

            if (Limit?.upper * MultipleDigit == val || Limit?.lower * MultipleDigit == val)
            { return true; }

            return false;
        }

        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
		{
			// This cast throws if the manager's view is not a WLANSettings form.
			WLANSettings form = (WLANSettings)Manager.View;
			Action<string, _DevIoManager.Result> func_tmp = delegate (string str, _DevIoManager.Result result)
			{
				// Invoke runs SetParam on the thread that owns the form and waits for it, so the
				// control is updated there.
				form.Invoke(new Action(() =>
				{
					SetParam(str, result);
				}));
			};
			return ReadCommand(func_tmp);
        }
    }
}
