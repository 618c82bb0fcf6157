/*
 * Binds a DateTimePicker to a parameter that holds date text. UpdateParam stores the picker's
 * displayed text, and Init parses it back with DateTime.Parse in the current culture, so both
 * sides rely on the same format. SetParam strips quotes from the reply and, on a send mismatch,
 * restores the picker and clears the shared result flag as the base does.
 */
using _DevIoManager;
using System;
using System.Windows.Forms;


namespace Component
{
    public class ControllerDateTimePicker : ControllerConcrete
    {
        /// <summary>
        /// The picker created here is replaced by the one passed to the constructor.
        /// </summary>
        public new DateTimePicker Control { get; set; } = new DateTimePicker();

        public ControllerDateTimePicker(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (DateTimePicker)control;
            Param = new ParamConcrete(Channel);
        }
        public override bool Init()
        {
            Disable("");
            // An empty value leaves the picker as it is; a non-empty value that does not parse
            // throws FormatException.
            if (Param._Param == "")
            {
                return true;
            }
            SkipEvent = true;
            DateTime dt = DateTime.Parse(Param._Param);
            Control.Value = dt;
            SkipEvent = false;
            return true;
        }

        public override void SetParam(string str, Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            SetError(false);
            Param._Param = str.Trim(new char[] { '\"' });
            if (result?.isRead == true)
            {
                return;
            }
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                DevIoManager.result.result = false;
                return;
            }
        }


        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }

        public override void Reload(string requester)
        {
            Init();
        }


        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Stat_Freerun)
            {
                return;
            }
            // マネージャしだいでnull入ってくることある
            if (Control == null)
            {
                return;
            }
            Control.Enabled = false;
        }

    }
}
