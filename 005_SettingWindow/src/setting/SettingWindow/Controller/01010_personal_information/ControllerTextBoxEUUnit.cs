/*
 * Free-text engineering-unit box. Init loads the stored value with events suppressed, and
 * EventChange checks the text length against LimitEUUnit before storing it. Disable allows editing
 * only for an OPTIONAL unit type on an input that is not TEMP. SetParam is empty, so device
 * replies never overwrite the box.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerTextBoxEUUnit : ControllerTextBox
    {
        public ControllerTextBoxEUUnit(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamText(Channel);

            Limit = new LimitEUUnit();
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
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
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
                return true;
            // Text that is too long returns false before UpdateParam, so Param keeps its previous
            // value.
            if (!CompareLimit(Control.Text))
                return false;
            UpdateParam();
            return true;
        }
        public override void UpdateParam()
        {
            Param._Param = ConvDeg(Control.Text);
        }

        public override void Disable(string requester)
        {
            // Checked first: a TEMP input on the AMP manager disables the box whatever the unit
            // type. A missing manager or controller yields null and falls through to the unit-type
            // check.
            string str = ((ControllerConcrete)(ControllerManager.GetControllerManager("AMP"))?.GetController("INPUT", Channel))?.Param._Param;
            if (str == "TEMP")
            {
                Control.Enabled = false;
                return;
            }
            Control.Enabled = true;

            // Past the TEMP check, only OPTIONAL enables the box. Any other value, or null,
            // disables it.
            str = GetController("UNITTYPE", Channel)?.Param._Param;

            if (str == "OPTIONAL")
            {
                Control.Enabled = true;
                return;
            }
            Control.Enabled = false;
        }

        /// <summary>
        /// Only the length is checked, through the integer overload. A failure sets the error and
        /// returns false.
        /// </summary>
        public override bool CompareLimit(string str)
        {
            SetError(false);
            if (!CompareLimit(str.Length))
            {
                SetError(true);
                return false;
            }
            isError = false;
            return true;
        }
    }
}
