/*
 * Controllers for the general mail-sending settings: five combo boxes, a time picker for the
 * periodic send time, and text boxes for To, Subject and three CC entries, each bound to its own
 * Param and, for text, a Limit. The periodic time is stored in Param as hour,minute,second and
 * converted to and from the picker's DateTime. The picker is enabled only when the PERIODIC
 * controller holds LOGT, and the periodic combo subscribes the PERIODIC_TIME controller. The text
 * boxes fill the control from Param in Init with SkipEvent raised around the assignment, and
 * UpdateParam copies the text back.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    #region Controller
    #region combobox
    internal class ControllerComboBoxMailSendAlarm : ControllerCombo
    {
        public ControllerComboBoxMailSendAlarm(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendAlarm(Channel);
        }
    }
    internal class ControllerComboBoxMailSendError : ControllerCombo
    {
        public ControllerComboBoxMailSendError(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendError(Channel);
        }
    }
    internal class ControllerComboBoxMailSendPeriodic : ControllerCombo
    {
        public ControllerComboBoxMailSendPeriodic(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendPeriodic(Channel);
        }

        /// <summary>
        /// controllerに被購読
        /// </summary>
        /// <param name="controlllist"></param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("PERIODIC_TIME"));
        }
    }
    internal class ControllerComboBoxMailSendRowSignal : ControllerCombo
    {
        public ControllerComboBoxMailSendRowSignal(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendRowSignal(Channel);
        }
    }
    internal class ControllerComboBoxMailSendSDCard : ControllerCombo
    {
        public ControllerComboBoxMailSendSDCard(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendSDCard(Channel);
        }
    }
    #endregion
    #region datetimepiker
    internal class ControllerDateTimePickerMailSendPeriodicTime : ControllerDateTimePicker
    {
        public ControllerDateTimePickerMailSendPeriodicTime(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendPeriodicTime(Channel);
        }
        public override bool Init()
        {
            // Disable runs first, so the enabled state is set even when no time is stored; an
            // empty Param leaves the picker's current value in place.
            Disable("");
            if (Param._Param == "")
            {
                return true;
            }
            // Example: Param "9,5,0" becomes "9:5:0", which DateTime.Parse reads as 9:05:00 today.
            // SkipEvent is held true only while Value is assigned, the same guard other
            // controllers' EventChange overrides return early on.
            SkipEvent = true;
            DateTime time = DateTime.Parse(ConvertTime());
            Control.Value = time;
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// 文字列を時間に変換します。
        /// </summary>
        /// <returns></returns>
        public string ConvertTime()
        {
            // Fallback for when reading Param throws, for example when it is null; Init then sets
            // the picker to midnight.
            string str = "00:00:00";
            try
            {
                string[] sp = Param._Param.Split(',');
                str = string.Join(":", sp);
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// Paramの値をControllerから取得
        /// </summary>
        public override void UpdateParam()
        {
            try
            {
                DateTime time = Control.Value;
                // Fields are written without zero padding, so 09:05:00 is stored as "9,5,0";
                // ConvertTime reverses this by joining the parts with colons.
                Param._Param = string.Format("{0},{1},{2}", time.Hour, time.Minute, time.Second);
            }
            catch
            {

            }
        }

        public override void Disable(string str)
        {
            // If no PERIODIC controller is found, getter is null and the picker is disabled; the
            // argument plays no part in the decision.
            string getter = GetController("PERIODIC")?.Param._Param;
            if (getter == "LOGT")
            {
                Control.Enabled =true;
                return;
            }
            Control.Enabled = false;
        }
    }
    #endregion
    #region textbox
    internal class ControllerTextBoxMailSendCC : ControllerTextBoxStr
    {
        public ControllerTextBoxMailSendCC(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendCC(Channel);
            Limit = new LimitMailSendCC();
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed command shows the connection error and leaves Param as it was; a null
            // result passes every check below and just stores the value.
            if (result?.result == false)
            {
                base.ShowConnectErrorMsg();
                return;
            }
            this.SetError(false);
            // The reply must contain at least one comma. The second field, with surrounding quotes
            // trimmed, becomes the value: x,"abc" gives abc.
            this.Param._Param = str.Split(',')[1].Trim('"');
            if (result?.isRead == true)
            {
                return;
            }
            // Only writes reach this check. When value_ismatch is false, the check-connection
            // message is shown and Init rewrites the text from the Param just taken from the
            // reply.
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                this.SetError(true);
                Init();
                return;
            }
        }
        public override bool Init()
        {
            // SkipEvent is raised only while Text is assigned, and Disable runs last, after the
            // text is in place.
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }

        /// <summary>
        /// Paramの値をControllerから取得
        /// </summary>
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
    /// <summary>
    /// Second CC box: same reply handling and limit as the first, bound to its own Param.
    /// </summary>
    internal class ControllerTextBoxMailSendCC2 : ControllerTextBoxMailSendCC
    {
        public ControllerTextBoxMailSendCC2(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendCC2(Channel);
            Limit = new LimitMailSendCC();
        }
    }
    /// <summary>
    /// Third CC box, built the same way as the second.
    /// </summary>
    internal class ControllerTextBoxMailSendCC3 : ControllerTextBoxMailSendCC
    {
        public ControllerTextBoxMailSendCC3(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendCC3(Channel);
            Limit = new LimitMailSendCC();
        }
    }
    /// <summary>
    /// Subject box: Init and UpdateParam work as in the CC box, but replies go through the base
    /// SetParam, not the comma-splitting override.
    /// </summary>
    internal class ControllerTextBoxMailSendSubject : ControllerTextBoxStr
    {
        public ControllerTextBoxMailSendSubject(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendSubject(Channel);
            Limit = new LimitMailSendSubject();
        }
        public override bool Init()
        {
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }

        /// <summary>
        /// Paramの値をControllerから取得
        /// </summary>
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
    internal class ControllerTextBoxMailSendTo : ControllerTextBoxStr
    {
        public ControllerTextBoxMailSendTo(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendTo(Channel);
            Limit = new LimitMailSendTo();
        }
        public override bool Init()
        {
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }

        /// <summary>
        /// Paramの値をControllerから取得
        /// </summary>
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
    #endregion
    #endregion
}
