/*
 * Numeric text-box controller: a change is accepted only when the text is all digits and within
 * the limits. Once accepted, the parameter is updated and the command sent.
 */
using System.Windows.Forms;

namespace Component
{
    public class ControllerTextBoxNum : ControllerTextBox
    {
        public TextBoxNum Control { get; set; }

        public ControllerTextBoxNum(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (TextBoxNum)control;
            Param = new ParamConcrete(Channel);
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) return true;
            // Empty text passes CheckNum, so it goes on to CompareLimit.
            if (!Control.CheckNum())
            {
                SetError(true);
                ShowInvalidParameterMsg();
                return false;
            }

            if (!CompareLimit(Control.Text))
            {
                ShowOutRangeMsg();
                return false;
            }


            UpdateParam();
            return EventSendCommand(code);
        }


        /// <summary>
        /// Colors the box and stores the flag that ControllerManager.GetIsOccerdError reads.
        /// </summary>
        public override void SetError(bool isErrorOccured)
        {
            Control.Error(isErrorOccured);
            isError = isErrorOccured;
        }
    }
}
