/*
 * Text-box controller whose limit check applies to the length of the text, not its value. A
 * passing change updates the parameter and sends the command.
 */
using System.Windows.Forms;

namespace Component
{
    public class ControllerTextBoxStr : ControllerTextBox
    {
        public ControllerTextBoxStr(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (TextBox)control;
            Param = new ParamConcrete(Channel);
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) return true;

            if (!CompareLimit(Control.Text))
            {
                ShowOutRangeMsg();
                return false;
            }
            // A non-empty str is stored in place of the control's text, though the length check
            // above still used Control.Text.
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            return EventSendCommand(code);
        }

        public override bool CompareLimit(string str)
        {
            // Clearing first lets a passing check remove an earlier error mark; "abcde" is checked
            // as 5.
            SetError(false);
            if (!CompareLimit((decimal)str.Length))
            {
                SetError(true);
                return false;
            }

            isError = false;
            return true;
        }
    }
}
