/*
 * UI controllers for the trigger start/stop settings screen: level buttons that open a dialog,
 * weekday checkboxes, level-type combos for the level grid, repeat, alarm and combination combos,
 * the stop-source combo, and date/time pickers. They never hold references to each other. Each one
 * looks up siblings by code through GetController and reads their Param._Param, mostly in Disable,
 * which shows, hides, enables or disables the control from values such as "AMP", "ALAR", "DATE",
 * "ON" or "OFF". SkipEvent is raised around programmatic writes so change handlers return early. A
 * user change updates Param, sends it to the device, and the echoed reply comes back through
 * SetParam, which compares it and reports mismatches.
 */
using Component;
using ProcessingWindow;
using SettingWindow.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// Button shown only while the start source is "AMP"; clicking it opens the start-level dialog.
    /// </summary>
    class ControllerButtonTrigStartLevel : ControllerButton
    {
        public ControllerButtonTrigStartLevel(Control control, Channel ch = null)
        : base(control, ch)
        {
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The dialog is built before the check; when its res flag is false it is never shown
            // and the change reports failure.
            var form = new TrigAlarmLevelForm("TRIG", "START");
            if (!form.res)
                return false;
            form.ShowDialog();
            return true;
        }

        public override void Disable(string requester)
        {
            // With no STARTSOURCE controller, data is null and the button is hidden; requester is
            // not consulted.
            var data = GetController("STARTSOURCE")?.Param._Param;
            if (data == "AMP")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }
    }

    /// <summary>
    /// Stop-side twin of the start-level button, keyed on STOPSOURCE instead.
    /// </summary>
    class ControllerButtonTrigStopLevel : ControllerButton
    {
        public ControllerButtonTrigStopLevel(Control control, Channel ch = null)
        : base(control, ch)
        {
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var form = new TrigAlarmLevelForm("TRIG", "STOP");
            if (!form.res)
                return false;
            form.ShowDialog();
            return true;
        }

        public override void Disable(string requester)
        {
            var data = GetController("STOPSOURCE")?.Param._Param;
            if (data == "AMP")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }
    }

    /// <summary>
    /// Weekday checkbox whose cond prefix ("START" here) selects which WEEKPARAM controller is
    /// silenced during Init; its Param is a plain label, so device replies never change it.
    /// </summary>
    public class ControllerCheckBoxTrigWeek : ControllerCheckBox
    {
        public virtual string cond { get; set; } = "START";

        public ControllerCheckBoxTrigWeek(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }

        public override void SetParam(string str,_DevIoManager.Result result = null)
        {
            //NOP
        }

        /// <summary>
        /// An empty _Param leaves the box as it is; otherwise the value is parsed as an integer and
        /// any nonzero value checks the box ("0" unchecked, "3" checked). Non-numeric text throws
        /// FormatException, and the cond+"WEEKPARAM" controller must exist because it is
        /// dereferenced.
        /// </summary>
        public override bool Init()
        {
            if (Param._Param == "")
            {
                return true;
            }

            var controller = GetController(cond + "WEEKPARAM");
            // SkipEvent is raised on the WEEKPARAM controller, not on this checkbox, while Checked
            // is changed.
            controller.SkipEvent = true;
            Control.Checked = int.Parse(Param._Param) != 0;
            controller.SkipEvent = false;

            Disable("");

            return true;
        }
    }

    /// <summary>
    /// Only cond changes to "STOP"; because cond is virtual, the inherited Init looks up
    /// "STOPWEEKPARAM".
    /// </summary>
    class ControllerCheckBoxTrigStopWeek : ControllerCheckBoxTrigWeek
    {
        public override string cond { get; set; } = "STOP";

        public ControllerCheckBoxTrigStopWeek(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }
    }

    /// <summary>
    /// Level-type selector; Init rebuilds its Param from the AMP channel-select mode, and a change
    /// runs a device send and read behind a progress bar, then switches the level grid page.
    /// </summary>
    class ControllerComboBoxLevelALPSelect : ControllerCombo
    {
        public ControllerComboBoxLevelALPSelect(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamTrigSelect(this.Channel);
        }

        public override bool Init()
        {
            // The ?. result is dereferenced, so an AMP manager with a CHSELECT controller is
            // required here.
            string data = (ControllerManager.GetControllerManager("AMP")?.GetController("CHSELECT")).Param._Param;
            // "OFF", "LOGI" and "PUL" each select a dedicated parameter variant, and any other
            // mode falls back to ParamTrigSelect; every variant is built from the current Param.
            switch (data)
            {
                case "OFF":
                    this.Param = new ParamTrigSelectLPOff(this.Param);
                    break;
                case "LOGI":
                    this.Param = new ParamTrigSelectLogic(this.Param);
                    break;
                case "PUL":
                    this.Param = new ParamTrigSelectPulse(this.Param);
                    break;
                default:
                    this.Param = new ParamTrigSelect(this.Param);
                    break;
            }
            // The item list is refilled from the chosen variant's range, and the displayed text is
            // set with SkipEvent raised so it is not treated as a user change.
            Control.Items.Clear();
            Control.Items.AddRange(Param.GetParamRange().ToArray());
            SkipEvent = true;
            Control.Text = Param.GetParamValue();
            SkipEvent = false;

            (this as ControllerAbstract<string>).Disable("");
            return true;
        }

        /// <summary>
        /// A non-empty str comes from the caller and wins over the control's text. The send, the
        /// read-back and the grid switch run on a worker task that stops at the first failure,
        /// while ShowDialog blocks the UI until that task closes the form. ret is written on the
        /// worker and read only after the dialog returns.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            SkipEvent = true;
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }

            var ret = true;
            var form = new ProcessingFormBar(Resources.Msg_Reading, false);
            Task.Run(() =>
            {
                try
                {
                    // Waits on the form before any Invoke targets it, since Invoke needs a created
                    // window to marshal to.
                    WaitCreateForm(form);
                    ret = (this as ControllerAbstract<string>).SendCommand();
                    if (ret) ret = (this as ControllerAbstract<string>).RequestRead(code);
                    if (ret) ret = InitLevelDataGridView(form);
                }
                catch (Exception)
                {
                    // Any exception in the chain is turned into a false result instead of escaping
                    // the task.
                    ret = false;
                }

                // Runs on the UI thread. It reloads dependents only on success, and closing the
                // form releases the ShowDialog call below.
                form.Invoke(new Action(() =>
                {
                    if (ret) RequestReload(code);
                    form.Close();
                }));
            });
            form.ShowDialog();
            // SkipEvent stays raised until the dialog has closed, so reloads triggered during the
            // operation cannot re-enter this handler.
            SkipEvent = false;
            return ret;
        }

        /// <summary>
        /// Called from the worker. It enables the grid for the selected key on the UI thread, then
        /// maps the key to a page by its position in the range keys (keys A, B, C with _Param B
        /// gives page 1). A page not yet read is fetched on the calling thread, and its controls
        /// are then built on the UI thread.
        /// </summary>
        public bool InitLevelDataGridView(ProcessingFormBar formProcess)
        {
            var form = (ControlLevel)(object)Manager.View;
            formProcess.Invoke(new Action(() =>
            {
                form.EnableGridView(Param._Param);
            }));
            int page = this.Param.GetParamRangeKeys().IndexOf(Param._Param);
            if (!Manager.IsRead[page])
            {
                int count = 0;
                // The count returned by reference is not used here.
                if (!Manager.ReadInitPage(page, ref count)) return false;
                formProcess.Invoke(new Action(() =>
                {
                    Manager.InitCtrl(page);
                }));
            }
            return true;
        }

        /// <summary>
        /// Intentionally does nothing for this selector.
        /// </summary>
        public override void DisableRecord()
        {
            //NOP
        }
    }

    /// <summary>
    /// Grid combo cell holding the level condition kind, for example a window with IN/OUT, HI or
    /// LO. The input prefix ("" here, "PULSE_" in the pulse subclass) names the sibling LEVEL,
    /// LIMIT, UPPER, LOWER, OUTP and UNIT cells of the same channel.
    /// </summary>
    class ControllerComboBoxStartTrigLevelSet : ControllerDataGridViewCombo
    {
        public virtual string input { get; set; } = "";

        public ControllerComboBoxStartTrigLevelSet(DataGridViewElement control, Channel ch = null)
        : base(control, ch)
        {
            Param = new ParamTrigLevel(this.Channel);
        }

        /// <summary>
        /// The passed list is ignored; the sibling cells are looked up by prefix and channel
        /// instead.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController(input + "LEVEL", this.Channel));
            Subscribe(GetController(input + "LIMIT", this.Channel));
            Subscribe(GetController(input + "UPPER", this.Channel));
            Subscribe(GetController(input + "LOWER", this.Channel));
            Subscribe(GetController(input + "OUTP", this.Channel));
            Subscribe(GetController(input + "UNIT", this.Channel));
        }

        /// <summary>
        /// A failed result only shows the connection error. Otherwise the reply is reduced to the
        /// kind: "WIND,OUT,…" keeps its first two fields ("WIND,OUT"), "HI,…" and "LO,…" keep only
        /// the first, and anything else is stored whole. Read replies stop after storing; write
        /// echoes are compared with the value held before, and a mismatch shows the
        /// check-connection message.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            string[] param = str.Split(',');
            var trigParam = this.Param as ParamTrigLevel;
            var paramOld = trigParam._Param;
            switch (param[0])
            {
                case "WIND":
                    trigParam._Param = param[0] + "," + param[1];
                    break;
                case "HI":
                case "LO":
                    trigParam._Param = param[0];
                    break;
                default:
                    trigParam._Param = str;
                    break;
            }
            if (result?.isRead == true)
            {
                return;
            }
            if (!CompareParam(paramOld, trigParam._Param))
            {
                ShowCheckConnectionMsg();
            }
        }

        /// <summary>
        /// Disable runs first. The value is written only while calculation is off, so with CALC
        /// "ON" the cell keeps whatever it showed before. SkipEvent covers both the list refill and
        /// the value write.
        /// </summary>
        public override bool Init()
        {
            (this as ControllerAbstract<string>).Disable("");
            Control.Items.Clear();
            SkipEvent = true;
            Control.Items.AddRange(this.Param.GetParamRange().ToArray());
            if (!GetIsCalcOn())
            {
                Control.Value = this.Param.GetParamValue();
            }
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// True only when the channel's CALC controller holds exactly "ON"; null or any other value
        /// gives false. That controller must exist, since it is dereferenced.
        /// </summary>
        public bool GetIsCalcOn()
        {
            var controllerCalc = GetController("CALC", this.Channel);
            if(controllerCalc.Param._Param == null)
            {
                return false;
            }
            if (controllerCalc.Param._Param == "ON")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same flow as the selector, but UpdateLevelParam runs before sending so the command
        /// carries the current upper/lower limit values together with the kind.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            SkipEvent = true;
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }

            UpdateLevelParam();

            var ret = EventSendCommand(code);
            SkipEvent = false;
            return ret;
        }

        /// <summary>
        /// Copies limits into the nested level values by kind: a window (IN or OUT) takes upper and
        /// lower, HI takes upper, LO takes lower. Any other kind leaves both nested values
        /// unchanged.
        /// </summary>
        public void UpdateLevelParam()
        {
            ParamTrigLevel param = this.Param as ParamTrigLevel;
            var controllerUpper = GetController(input + "UPPER", this.Channel);
            var controllerLower = GetController(input + "LOWER", this.Channel);
            switch (param._Param)
            {
                case "WIND,OUT":
                case "WIND,IN":
                    param.paramLevelVal._Param = controllerUpper.Param._Param;
                    param.paramLevelVal2._Param = controllerLower.Param._Param;
                    break;
                case "HI":
                    param.paramLevelVal._Param = controllerUpper.Param._Param;
                    break;
                case "LO":
                    param.paramLevelVal._Param = controllerLower.Param._Param;
                    break;
            }
        }

        /// <summary>
        /// The cell is disabled when the AMP input of this channel is "OFF" or the channel's CALC
        /// is "ON", and enabled otherwise. The input check wins because it returns early.
        /// </summary>
        public override void Disable(string str)
        {
            var data = (ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", this.Channel))?.Param._Param;
            if (data == "OFF")
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);

            data = GetController("CALC", this.Channel)?.Param._Param;
            if (data == "ON")
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);
        }
    }

    /// <summary>
    /// Only the parameter differs; the base constructor's ParamTrigLevel is replaced here.
    /// </summary>
    class ControllerComboBoxStopTrigLevelSet : ControllerComboBoxStartTrigLevelSet
    {
        public ControllerComboBoxStopTrigLevelSet(DataGridViewElement control, Channel ch = null)
            : base(control, ch)
        {
            Param = new ParamTrigStopLevel(this.Channel);
        }
    }

    /// <summary>
    /// Alarm-level cell; it inherits every behavior of the start-level cell and differs only in its
    /// parameter.
    /// </summary>
    class ControllerComboBoxAlarmLevelSet : ControllerComboBoxStartTrigLevelSet
    {
        public ControllerComboBoxAlarmLevelSet(DataGridViewElement control, Channel ch = null)
            : base(control, ch)
        {
            Param = new ParamAlarmLevel(this.Channel);
        }
    }

    /// <summary>
    /// Pulse variant: the "PULSE_" prefix points subscriptions and limit lookups at the pulse
    /// cells, and the constructor replaces the base parameter.
    /// </summary>
    class ControllerComboBoxStartTrigPulseLevelSet : ControllerComboBoxStartTrigLevelSet
    {
        public override string input { get; set; } = "PULSE_";
        public ControllerComboBoxStartTrigPulseLevelSet(DataGridViewElement control, Channel ch = null)
        : base(control, ch)
        {
            Param = new ParamTrigLevelPulse(this.Channel);
        }

        /// <summary>
        /// Unlike the analog cell, the value is always written here; there is no CALC check.
        /// </summary>
        public override bool Init()
        {
            (this as ControllerAbstract<string>).Disable("");
            Control.Items.Clear();
            SkipEvent = true;
            Control.Items.AddRange(this.Param.GetParamRange().ToArray());
            Control.Value = this.Param.GetParamValue();
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// Depends only on the channel's PULSE_INPUT in this same manager, not on the AMP manager
        /// or CALC.
        /// </summary>
        public override void Disable(string str)
        {
            var data = GetController("PULSE_INPUT", this.Channel)?.Param._Param;
            if (data == "OFF")
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);
        }
    }

    /// <summary>
    /// Stop-side pulse cell; only the parameter differs from the start pulse cell.
    /// </summary>
    class ControllerComboBoxStopTrigPulseLevelSet : ControllerComboBoxStartTrigPulseLevelSet
    {
        public ControllerComboBoxStopTrigPulseLevelSet(DataGridViewElement control, Channel ch = null)
            : base(control, ch)
        {
            Param = new ParamTrigStopLevelPulse(this.Channel);
        }
    }

    /// <summary>
    /// Alarm pulse cell; only the parameter differs from the start pulse cell.
    /// </summary>
    class ControllerComboBoxAlarmPulseLevelSet : ControllerComboBoxStartTrigPulseLevelSet
    {
        public ControllerComboBoxAlarmPulseLevelSet(DataGridViewElement control, Channel ch = null)
            : base(control, ch)
        {
            Param = new ParamAlarmLevelPulse(this.Channel);
        }
    }

    /// <summary>
    /// Repeat combo; it subscribes to the start/stop source and date controllers, so it is
    /// refreshed when they change.
    /// </summary>
    class ControllerComboBoxTrigRepeat : ControllerCombo
    {
        public ControllerComboBoxTrigRepeat(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamTrigRepeat(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("STARTSOURCE"));
            Subscribe(GetController("STARTDATE"));
            Subscribe(GetController("STARTDATE_TIME"));
            Subscribe(GetController("STOPSOURCE"));
            Subscribe(GetController("STOPDATE"));
            Subscribe(GetController("STOPDATE_TIME"));
        }

        /// <summary>
        /// Disabled only while the stop source is "OFF"; the start source does not affect it.
        /// </summary>
        public override void Disable(string str)
        {
            var data = GetController("STOPSOURCE")?.Param._Param;
            if (data == "OFF")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Start alarm selector, shown only when the start source is "ALAR". It performs no read of its
    /// own, and device echoes are only compared, never adopted.
    /// </summary>
    public class ControllerComboBoxTrigStartAlarm : ControllerComboBoxTrig
    {
        public ControllerComboBoxTrigStartAlarm(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamTrigStartAlarm(this.Channel);
        }

        /// <summary>
        /// The text after the first comma is taken and its surrounding quotes are stripped: X,"AB"
        /// gives AB. With no comma, IndexOf yields -1 and the whole string is used. A value that
        /// differs from Param leaves Param unchanged and shows the check-connection message.
        /// </summary>
        public override void SetParam(string str,_DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            var comma = str.IndexOf(",");
            str = str.Substring(comma + 1).Trim('"');
            if (Param._Param != str)
            {
                ShowCheckConnectionMsg();
                return;
            }
            Param._Param = str;
        }

        public override void Disable(string requester)
        {
            var data = GetController("STARTSOURCE")?.Param._Param;
            if (data == "ALAR")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }

        /// <summary>
        /// Reports success without querying the device.
        /// </summary>
        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        /// <summary>
        /// An "INIT" request clears the stored value before the control is rebuilt.
        /// </summary>
        public override void Reload(string requester)
        {
            if (requester == "INIT")
            {
                Param._Param = "";
            }
            Init();
        }
    }

    /// <summary>
    /// Start combination selector, shown only while the start source is "AMP".
    /// </summary>
    public class ControllerComboBoxTrigStartComb : ControllerComboBoxTrig
    {
        public ControllerComboBoxTrigStartComb(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamStartTrigComb(this.Channel);
        }

        public override void Disable(string requester)
        {
            var data = GetController("STARTSOURCE")?.Param._Param;
            if (data == "AMP")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds from the stored value without clearing it, whatever the requester.
        /// </summary>
        public override void Reload(string requester)
        {
            Init();
        }
    }

    /// <summary>
    /// Reuses the start alarm's reply handling, reload and skipped read; only the parameter and the
    /// STOPSOURCE visibility rule differ.
    /// </summary>
    public class ControllerComboBoxTrigStopAlarm : ControllerComboBoxTrigStartAlarm
    {
        public ControllerComboBoxTrigStopAlarm(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamTrigStopAlarm(this.Channel);
        }

        public override void Disable(string requester)
        {
            var data = GetController("STOPSOURCE")?.Param._Param;
            if (data == "ALAR")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }
    }

    /// <summary>
    /// Stop combination selector, shown only while the stop source is "AMP"; reload rebuilds
    /// without clearing.
    /// </summary>
    public class ControllerComboBoxTrigStopComb : ControllerComboBoxTrig
    {
        public ControllerComboBoxTrigStopComb(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamStopTrigComb(this.Channel);
        }

        public override void Disable(string requester)
        {
            var data = GetController("STOPSOURCE")?.Param._Param;
            if (data == "AMP")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }

        public override void Reload(string requester)
        {
            Init();
        }
    }

    /// <summary>
    /// Stop-source combo. The day codes name the stop weekday controllers, and the base class
    /// receives them through GetDay.
    /// </summary>
    class ControllerComboBoxTrigStopSource : ControllerComboBoxTrigSource
    {
        public string[] day = new string[] { "STOPWEEK_SUN",
            "STOPWEEK_MON","STOPWEEK_TUE",
            "STOPWEEK_WEN","STOPWEEK_THU",
            "STOPWEEK_FRI","STOPWEEK_SAT" };

        public ControllerComboBoxTrigStopSource(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamTrigStopSource(this.Channel);
        }

        /// <summary>
        /// When the DATA manager's EXT for this channel is "ON", the external-source variant is
        /// used; otherwise the plain variant. Either one is built from the current Param before the
        /// base Init runs.
        /// </summary>
        public override bool Init()
        {
            var data = (ControllerManager.GetControllerManager("DATA")?.GetController("EXT",Param.Channel))?.Param._Param;
            if (data == "ON")
            {
                Param = new ParamTrigStopSourceExternal(Param);
            }
            else
            {
                Param = new ParamTrigStopSource(Param);
            }
            return base.Init();
        }

        /// <summary>
        /// Subscribes every stop-condition control, plus repeat and the start date/time, so a
        /// source change refreshes them.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("STOPCOMB"));
            Subscribe(GetController("STOPLEVEL"));
            Subscribe(GetController("STOPALAR"));
            Subscribe(GetController("STOPDATE_TIME"));
            Subscribe(GetController("STOPDATE"));
            Subscribe(GetController("STOPWEEK"));
            Subscribe(GetController("STOPWEEK_SUN"));
            Subscribe(GetController("STOPWEEK_MON"));
            Subscribe(GetController("STOPWEEK_TUE"));
            Subscribe(GetController("STOPWEEK_WEN"));
            Subscribe(GetController("STOPWEEK_THU"));
            Subscribe(GetController("STOPWEEK_FRI"));
            Subscribe(GetController("STOPWEEK_SAT"));
            Subscribe(GetController("STOPTIME"));
            Subscribe(GetController("REPEAT"));
            Subscribe(GetController("LABEL_REPEAT"));
            Subscribe(GetController("STOPWEEK_TIME"));
            Subscribe(GetController("STARTDATE_TIME"));
            Subscribe(GetController("STARTDATE"));
        }

        public override string[] GetDay()
        {
            return day;
        }
    }

    /// <summary>
    /// Time-of-day picker paired with the cond+"DATE" picker. Its value is only sent, never read
    /// back, and it is visible only when the matching source is "DATE".
    /// </summary>
    public class ControllerDateTimePickerTrigStartDateTime : ControllerDateTimePicker
    {
        public virtual string cond { get; set; } = "START";

        public ControllerDateTimePickerTrigStartDateTime(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamTrigDate(this.Channel);
        }

        /// <summary>
        /// Disable runs before the empty check, so visibility is updated even when there is no
        /// value. A non-empty value is parsed with DateTime.Parse, which throws on text it cannot
        /// read. SkipEvent is raised on the DATE picker while this control's value is set.
        /// </summary>
        public override bool Init()
        {
            (this as ControllerAbstract<string>).Disable("");
            if (Param._Param == "")
            {
                return true;
            }
            var controllerDate = GetController(cond + "DATE");
            controllerDate.SkipEvent = true;
            var val = DateTime.Parse(Param._Param);
            Control.Value = val;
            controllerDate.SkipEvent = false;
            return true;
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            //NOP. 内部時刻のために送る。読み取り不要
        }

        public override void Disable(string str)
        {
            var data = GetController(cond + "SOURCE")?.Param._Param;
            if (data == "DATE")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
            }
        }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }
    }

    /// <summary>
    /// Date picker for the trigger. Limit provides the lower bound checked in EventChange, and the
    /// time picker, the source combo and REPEAT are reached through the cond prefix.
    /// </summary>
    public class ControllerDateTimePickerTrigStartDate : ControllerDateTimePicker
    {
        public virtual string cond { get; set; } = "START";

        public ControllerDateTimePickerTrigStartDate(Control control, Channel ch = null)
        : base(control, ch)
        {
            this.Param = new ParamTrigDate(this.Channel);
            this.Limit = new LimitTrigDate();
        }

        public override bool Init()
        {
            (this as ControllerAbstract<string>).Disable("");
            if (Param._Param == "")
            {
                return true;
            }
            SkipEvent = true;
            var val = DateTime.Parse(Param._Param);
            Control.Value = val;
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// The reply, cut at its comma, is compared with the expected text derived from this
        /// parameter's own send command: spaces and the comma part cut, and "/" turned into "-".
        /// The reply is handed to the source combo's SetDate before the read/echo split, so reads
        /// update it too. The cast requires cond+"SOURCE" to be a ControllerComboBoxTrigSource.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            str = CutStringComma(str);
            var val = CutStringSpace(Param.GetSendCommand()).Replace("/", "-");
            val = CutStringComma(val);
            ((ControllerComboBoxTrigSource)GetController(cond + "SOURCE")).SetDate(str, cond);
            if (result?.isRead == true)
            {
                return;
            }
            if (!CompareParam(val, str))
            {
                ShowCheckConnectionMsg();
                return;
            }
        }

        /// <summary>
        /// Errors on both the date and time pickers are cleared first. On a mismatch both are
        /// rebuilt from their stored values and flagged, and DevIoManager.result is marked failed
        /// so the surrounding operation reports failure.
        /// </summary>
        public override bool CompareParam(string old, string val)
        {
            var controllerDateTime = GetController(cond + "DATE_TIME");
            SetError(false);
            controllerDateTime.SetError(false);
            if (old != val)
            {
                (this as ControllerAbstract<string>).Init();
                (controllerDateTime as ControllerAbstract<string>).Init();
                SetError(true);
                controllerDateTime.SetError(true);
                DevIoManager.result.result = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// With REPEAT "OFF", the typed text must parse as a date, and its file time (100-ns ticks
        /// since 1601 UTC) must not fall below Limit.lower. Otherwise the change is refused, with
        /// an out-of-range message in the second case. With repeat on, there is no check. The
        /// source combo is updated before the send.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            if (GetController("REPEAT").Param._Param == "OFF")
            {
                DateTime val;
                if (!DateTime.TryParse(Control.Text, out val))
                {
                    return false;
                }
                if ((decimal)val.ToFileTime() < Limit.lower)
                {
                    ShowOutRangeMsg();
                    return false;
                }
            }
            ((ControllerComboBoxTrigSource)GetController(cond + "SOURCE")).UpdateDate(cond);
            return EventSendCommand(code);
        }

        /// <summary>
        /// Hidden unless the source is "DATE"; with a date source it is still hidden while REPEAT
        /// is "ON".
        /// </summary>
        public override void Disable(string str)
        {
            var data = GetController(cond + "SOURCE")?.Param._Param;
            if (data == "DATE")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
                return;
            }
            data = GetController("REPEAT")?.Param._Param;
            if (data == "ON")
            {
                Control.Visible = false;
            }
            else
            {
                Control.Visible = true;
            }
        }

        /// <summary>
        /// Reports success without querying the device.
        /// </summary>
        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        /// <summary>
        /// An "INIT" request resets the value to 1980-01-01, so the following Init displays that
        /// date instead of leaving the picker unchanged.
        /// </summary>
        public override void Reload(string requester)
        {
            if(requester == "INIT")
            {
                this.Param._Param = "1980-01-01";
            }
            Init();
        }
    }
}
