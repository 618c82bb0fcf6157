/*
 * Stop-side date pickers that reuse the start date and date-time picker behaviour unchanged,
 * differing only in the cond prefix "STOP" and in holding a stop-date parameter instead of the
 * start one.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerDateTimePickerTrigStopDate : ControllerDateTimePickerTrigStartDate
    {

        public override string cond { get; set; } = "STOP";

        public ControllerDateTimePickerTrigStopDate(Control control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamTrigStopDate(this.Channel);
        }
    }


    public class ControllerDateTimePickerTrigStopDateTime : ControllerDateTimePickerTrigStartDateTime
    {

        public override string cond { get; set; } = "STOP";

        public ControllerDateTimePickerTrigStopDateTime(Control control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamTrigStopDate(this.Channel);
        }
    }



}
