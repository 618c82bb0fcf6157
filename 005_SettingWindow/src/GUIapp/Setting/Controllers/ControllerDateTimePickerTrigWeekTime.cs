using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// Time-of-day picker for weekly triggers, shown only while the controller named cond +
    /// "SOURCE" holds "WEEK". SetParam ignores device responses, so Init only displays whatever
    /// string is already in the parameter, parsing it with DateTime.Parse. The stop subclass
    /// changes the prefix to "STOP", so both its visibility source and the "WEEKPARAM" controller
    /// it silences become the stop ones.
    /// </summary>
    class ControllerDateTimePickerTrigStartWeekTime : ControllerDateTimePicker
    {
        public virtual string cond { get; set; } = "START";

        public ControllerDateTimePickerTrigStartWeekTime(Control control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }


        public override bool Init()
        {
            this.Disable("");

            // パラメータ未確定なら終了
            if (this.Param._Param == "")
            {
                return true;
            }

            // The skip flag is set on the cond + "WEEKPARAM" controller, not on this one, for as
            // long as the picker value is being assigned.
            var c = GetController(cond + "WEEKPARAM");
            c.SkipEvent = true;
            DateTime dt = DateTime.Parse(this.Param._Param);
            this.Control.Value = dt;
            c.SkipEvent = false;

            return true;
        }


        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // 処理なしのためオーバーライド
        }

        /// <summary>
        /// The str argument is ignored; any source other than "WEEK", including a missing
        /// controller, hides the picker.
        /// </summary>
        public override void Disable(string str)
        {
            var source = this.GetController(cond + "SOURCE")?.Param._Param;
            if (source == "WEEK")
            {
                this.Control.Visible = true;

            }
            else
            {
                this.Control.Visible = false;
            }
        }


    }


    class ControllerDateTimePickerTrigStopWeekTime : ControllerDateTimePickerTrigStartWeekTime
    {
        public override string cond { get; set; } = "STOP";

        public ControllerDateTimePickerTrigStopWeekTime(Control control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }
    }
}
