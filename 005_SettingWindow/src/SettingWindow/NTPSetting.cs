/*
 * Binds the NTP and device-information controls of the settings window to their parameter objects.
 * Each controller's constructor attaches the Param (and, for the server box, a Limit) for its
 * Channel. Most Disable overrides read the Param of the controller registered as "FUNC" and switch
 * their own control off when that value is "OFF". The internet-time combo subscribes the server,
 * time-zone, sync-time, adjust and test controls and their labels, and the info button opens a
 * modal dialog sharing this manager and channel.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SettingWindow
{
  using Component;

  internal class ControllerComboBoxNTPAdjustMode : ControllerCombo
  {
    public ControllerComboBoxNTPAdjustMode(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamNTPAdjustMode(this.Channel);
    }
    public override void Disable(string requester)
    {
      // The "?." makes a missing FUNC controller yield null, which is not "OFF", so the combo
      // stays enabled. The comparison is exact and case-sensitive: "off" also leaves it enabled.
      string param = this.GetController("FUNC")?.Param._Param;
      if (param == "OFF")
      {
        this.Control.Enabled = false;
      }
      else
      {
        this.Control.Enabled = true;
      }
    }
  }


  internal class ControllerComboBoxNTPInternetTime : ControllerCombo
  {
    public ControllerComboBoxNTPInternetTime(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamNTPInternetTime(this.Channel);
    }
    /// <summary>
    /// The controlllist argument is not read. Each related control and its label is looked up by
    /// key and subscribed to this combo, ten subscriptions in all.
    /// </summary>
    public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
    {
      this.Subscribe(this.GetController("SERV"));
      this.Subscribe(this.GetController("TIMEZONE"));
      this.Subscribe(this.GetController("SYNCTIME"));
      this.Subscribe(this.GetController("ADJUST"));
      this.Subscribe(this.GetController("TEST"));

      this.Subscribe(this.GetController("LABEL_SERV"));
      this.Subscribe(this.GetController("LABEL_TIMEZONE"));
      this.Subscribe(this.GetController("LABEL_SYNCTIME"));
      this.Subscribe(this.GetController("LABEL_ADJUST"));
      this.Subscribe(this.GetController("LABEL_TEST"));
    }
  }
  internal class ControllerComboBoxNTPTimeZone : ControllerCombo
  {
    public ControllerComboBoxNTPTimeZone(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamNTPTimeZone(this.Channel);
    }

    /// <summary>
    /// Same FUNC rule as the adjust-mode combo: disabled only when the FUNC Param is exactly "OFF",
    /// enabled otherwise, including when FUNC is absent.
    /// </summary>
    public override void Disable(string requester)
    {
      string param = this.GetController("FUNC")?.Param._Param;
      if (param == "OFF")
      {
        this.Control.Enabled = false;
      }
      else
      {
        this.Control.Enabled = true;
      }
    }
  }


  internal class ControllerDateTimePikerSyncTime : ControllerDateTimePicker
  {
    public ControllerDateTimePikerSyncTime(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamNTPSyncTime(this.Channel);
    }

    /// <summary>
    /// The date-time picker follows the same FUNC "OFF" rule, so the sync time can't be edited
    /// while the function is off.
    /// </summary>
    public override void Disable(string requester)
    {
      string param = this.GetController("FUNC")?.Param._Param;
      if (param == "OFF")
      {
        this.Control.Enabled = false;
      }
      else
      {
        this.Control.Enabled = true;
      }
    }
  }
  internal class ControllerLabelNTPAdjustMode : ControllerLabel
  {

    public ControllerLabelNTPAdjustMode(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamLabel(this.Channel);
    }

    /// <summary>
    /// The label is greyed out together with its input, by the same FUNC "OFF" test, and the
    /// requester argument is ignored.
    /// </summary>
    public override void Disable(string requester)
    {
      string param = this.GetController("FUNC")?.Param._Param;
      if (param == "OFF")
      {
        this.Control.Enabled = false;
      }
      else
      {
        this.Control.Enabled = true;
      }
    }
  }
  internal class ControllerLabelNTPServer : ControllerLabel
  {
    public ControllerLabelNTPServer(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamLabel(this.Channel);
    }

    public override void Disable(string requester)
    {
      string param = this.GetController("FUNC")?.Param._Param;
      if (param == "OFF")
      {
        this.Control.Enabled = false;
      }
      else
      {
        this.Control.Enabled = true;
      }
    }
  }
  internal class ControllerLabelNTPSyncTime : ControllerLabel
  {
    public ControllerLabelNTPSyncTime(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamLabel(this.Channel);
    }

    public override void Disable(string requester)
    {
      string param = this.GetController("FUNC")?.Param._Param;
      if (param == "OFF")
      {
        this.Control.Enabled = false;
      }
      else
      {
        this.Control.Enabled = true;
      }
    }
  }
  internal class ControllerLabelNTPTimeZone : ControllerLabel
  {
    public ControllerLabelNTPTimeZone(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamLabel(this.Channel);
    }

    public override void Disable(string requester)
    {
      string param = this.GetController("FUNC")?.Param._Param;
      if (param == "OFF")
      {
        this.Control.Enabled = false;
      }
      else
      {
        this.Control.Enabled = true;
      }
    }
  }
  /// <summary>
  /// Unlike most text boxes here, this one overrides Init and UpdateParam as well as Disable, so
  /// the server text is copied as-is between control and Param.
  /// </summary>
  internal class ControllerTextBoxNTPServer : ControllerTextBoxStr
  {
    public ControllerTextBoxNTPServer(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamNTPServer(this.Channel);
      this.Limit = new LimitFTPServer();
    }

    public override void Disable(string requester)
    {
      string param = this.GetController("FUNC")?.Param._Param;
      if (param == "OFF")
      {
        this.Control.Enabled = false;
      }
      else
      {
        this.Control.Enabled = true;
      }
    }

    /// <summary>
    /// Reloads the box from Param and clears any error marking, so a reopened window shows the
    /// stored value rather than the last edit.
    /// </summary>
    public override bool Init()
    {
      // SkipEvent brackets the Text assignment so that a change handler that checks it ignores
      // this write from code.
      this.SkipEvent = true;
      this.SetError(false);
      this.Control.Text = this.Param._Param;
      this.SkipEvent = false;
      // Disable runs after SkipEvent is cleared, so the enabled state matches the current FUNC
      // value each time the box is initialised.
      this.Disable("");

      return true;
    }

    /// <summary>
    /// The text is stored untrimmed and without a limit check here.
    /// </summary>
    public override void UpdateParam()
    {
      this.Param._Param = this.Control.Text;
    }
  }
  internal class ControllerTextBoxOtherInfoFireware : ControllerTextBox
  {
    public ControllerTextBoxOtherInfoFireware(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamOtherInfoFirmware(this.Channel);
    }
  }
  internal class ControllerTextBoxOtherInfoMAC : ControllerTextBox
  {
    public ControllerTextBoxOtherInfoMAC(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamOtherInfoMAC(this.Channel);
    }
  }
  internal class ControllerTextBoxOtherInfoPatternROM : ControllerTextBox
  {
    public ControllerTextBoxOtherInfoPatternROM(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamOtherInfoPatternROM(this.Channel);
    }
  }
  internal class ControllerTextBoxOtherInfoRevision : ControllerTextBox
  {
    public ControllerTextBoxOtherInfoRevision(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamOtherInfoRevision(this.Channel);
    }
  }
  internal class ControllerTextBoxOtherInfoWLANMAC : ControllerTextBox
  {
    public ControllerTextBoxOtherInfoWLANMAC(Control control, Channel ch = null) : base(control, ch)
    {
      this.Param = new ParamOtherInfoWLANMAC(this.Channel);
    }

    public override void Disable(string str)
    {
      // Visibility, not enablement, is toggled here. If the "IF" manager is missing, the "?."
      // yields null, null == true is false, and the box is hidden. Any INFO_OPT value containing
      // the substring "WLAN" shows it, and the match is case-sensitive.
      if (ControllerManager.GetControllerManager("IF")?.GetController("INFO_OPT").Param._Param.Contains("WLAN") == true)
      {
        this.Control.Visible = true;
      }
      else
      {
        this.Control.Visible = false;
      }
    }
  }
  internal class ControllerButtonOtherInfomation : ControllerButton
  {
    public ControllerButtonOtherInfomation(Control control, Channel ch = null) : base(control, ch)
    {
      this.Control = (Button)control;
    }

    /// <summary>
    /// The code and str arguments are ignored. Each call opens a new OtherInfoForm bound to this
    /// controller's manager and channel.
    /// </summary>
    public override bool EventChange(string code, Channel ch = null, string str = "")
    {
      var form = new OtherInfoForm()
      {
        ManagerMain = this.Manager,
        Channel = this.Channel,
      };

      // ShowDialog blocks until the dialog closes, and the method then returns true whatever
      // happened in it.
      form.ShowDialog();

      return true;
    }
  }
}
