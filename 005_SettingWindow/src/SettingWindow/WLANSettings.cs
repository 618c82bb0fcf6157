/*
 * Drives the WLAN password and SSID text boxes of the WLANSettings form. On a change, EventChange
 * validates the text, copies it into Param through UpdateParam, then sends the command. Read
 * passes ReadCommand a callback that runs SetParam on the form's thread through Invoke. Init
 * reloads the control from Param with events suppressed, then applies Disable.
 */
namespace SettingWindow
{
    using System;
    using System.Windows.Forms;

    using Component;

    #region Ctroller
    internal class ControllerTextBoxWLANPassword : ControllerTextBox
    {
      public ControllerTextBoxWLANPassword(Control control, Channel ch = null) : base(control, ch)
      {
        this.Param = new ParamWLANPassword(this.Channel);
        this.Limit = new LimitWLANPassword();
      }

      /// <summary>
      /// A null result passes every check below, since each "?." comparison is false, so the value
      /// is simply stored.
      /// </summary>
      public override void SetParam(string str, _DevIoManager.Result result = null)
      {
        // On a failed device call the connect error is shown and Param keeps its old value.
        if (result?.result == false)
        {
          this.ShowConnectErrorMsg();
          return;
        }
        this.SetError(false);

        // Only surrounding double quotes are removed: "\"abc\"" becomes abc, while an inner quote
        // such as ab"c is kept.
        this.Param._Param = str.Trim('"');

        // A read only loads the value. The mismatch check applies only to write replies.
        if (result?.isRead == true)
        {
          return;
        }

        // A write whose echoed value differs from the sent one is flagged, but the new value stays
        // in Param.
        if (result?.value_ismatch == false)
        {
          this.ShowCheckValueMsg();
          this.SetError(true);
          return;
        }
      }

      public override void Disable(string str)
      {
        // The box is shown only when ENCRYPTION is exactly "WPA". Any other value, or a missing
        // controller (null), hides it.
        string encryption = this.GetController("ENCRYPTION")?.Param._Param;

        if (encryption == "WPA")
        {
          this.Control.Visible = true;
        }
        else
        {
          this.Control.Visible = false;
        }
      }

      public override bool Init()
      {
        this.SkipEvent = true;
        this.SetError(false);
        this.Control.Text = this.Param._Param;
        this.SkipEvent = false;
        this.Disable("");

        return true;
      }

      /// <summary>
      /// Eventの変化
      /// </summary>
      /// <returns>true:成功,false:エラーあり</returns>
      public override bool EventChange(string code, Channel ch = null, string str = "")
      {
        // While Init is writing Text, the change is accepted without validation or sending.
        if (this.SkipEvent)
        {
          return true;
        }

        // On failure Param is left unchanged and no command is sent.
        if (!this.CompareLimit(this.Control.Text))
        {
          return false;
        }

        this.UpdateParam();

        return this.EventSendCommand(code);
      }

      public override void UpdateParam()
      {
        this.Param._Param = this.Control.Text;
      }

      public override bool CompareLimit()
      {
        return this.CompareLimit(this.Control.Text);
      }

      public override bool CompareLimit(string str)
      {
        this.SetError(false);

        // Only the length is checked, through the base limit. For a password, an empty string gets
        // no special message.
        if (!base.CompareLimit(str.Length))
        {
          this.SetError(true);
          this.ShowWLANWPAOutRangeMsg();
          return false;
        }
        //正常終了
        this.SetError(false);

        return true;
      }


      /// <summary>
      /// テキストボックスの読み取り
      /// </summary>
      public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
      {
        var form = (WLANSettings)this.Manager.View;
        var tempfarm = new Action<string, _DevIoManager.Result>((str, result) =>
        {
          form.Invoke(new Action(() => { this.SetParam(str, result); }));
        });

        return this.ReadCommand(tempfarm);
      }
    }
    internal class ControllerTextBoxWLANSSIDInput : ControllerTextBox
    {
      public ControllerTextBoxWLANSSIDInput(Control control, Channel ch = null) : base(control, ch)
      {
        this.Param = new ParamIFSSIDInput(this.Channel);
        this.Limit = new LimitWLANSSID();
      }

      /// <summary>
      /// コンポーネントの初期化処理。
      /// 一度コンポーネントを表示した後再度初期化する際に、前回書き込んだ状態を初期化する目的で使用する
      /// </summary>
      public override bool Init()
      {
        this.SkipEvent = true;
        this.SetError(false);
        this.Control.Text = this.Param._Param;
        this.SkipEvent = false;
        this.Disable("");

        return true;
      }

      /// <summary>
      /// Eventの変化
      /// </summary>
      /// <returns>true:成功,false:エラーあり</returns>
      public override bool EventChange(string code, Channel ch = null, string str = "")
      {
        if (this.SkipEvent)
        {
          return true;
        }

        if (!this.CompareLimit(this.Control.Text))
        {
          return false;
        }

        this.UpdateParam();

        return this.EventSendCommand(code);
      }

      public override void UpdateParam()
      {
        this.Param._Param = this.Control.Text;
      }

      public override bool CompareLimit()
      {
        return this.CompareLimit(this.Control.Text);
      }

      public override bool CompareLimit(string str)
      {
        this.SetError(false);

        // A whitespace-only name is rejected before the length check. For example, "   " trims to
        // length 0.
        if (str.Trim().Length < 1)
        {
          this.SetError(true);
          this.ShowWLANSSIDEmptyMsg();
          return false;
        }

        // The length check uses the untrimmed text, so "  ab " counts as 5 characters.
        if (!base.CompareLimit(str.Length))
        {
          this.SetError(true);
          this.ShowOutRangeMsg();
          return false;
        }
        //正常終了
        this.SetError(false);

        return true;
      }


      /// <summary>
      /// テキストボックスの読み取り
      /// </summary>
      public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
      {
        // The requester and func arguments are not used. The view is cast to WLANSettings so that
        // the reply can be marshalled onto its thread, because SetParam changes the control's
        // error state.
        var form = (WLANSettings)this.Manager.View;
        var tempfarm = new Action<string, _DevIoManager.Result>((str, result) =>
        {
          form.Invoke(new Action(() => { this.SetParam(str, result); }));
        });

        return this.ReadCommand(tempfarm);
      }
    }
    #endregion
  }
