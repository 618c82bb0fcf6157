/*
 * Lower span text box. It takes its limit from the LIMIT controller at Init, ignores device
 * replies, and stores each edit with commas turned into periods. For the All channel both boxes
 * are cleared of errors. Otherwise the UPPER box is rechecked alongside this one, so both error
 * states follow the current pair.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerTextBoxSpanLower:ControllerTextBox
    {
        public ControllerTextBoxSpanLower(Control control,Channel ch=null) : base(control,ch){
            Param = new ParamText(Channel);
        }

        /// <summary>
        /// Replies are ignored; ControllerSpanParam writes Param._Param directly.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            
        }

        public override bool Init()
        {
            var limitController = (ControllerConcrete)GetController("LIMIT", Channel);
            Limit = ((ControllerConcrete)limitController).Limit;
            SkipEvent = true;
            Control.Text = ReplacePeriodToCommaByDecimalSetting(Param._Param);
            SkipEvent = false;
            Disable("");
            return true;
        }
        
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) { return true; }
            UpdateParam();

            if (GetController("CH", Channel).Channel.Name == "All")
            {
                GetController("UPPER", Channel).SetError(false);
                SetError(false);
                return true;
            }

            var up_text = ((TextBox)GetController("UPPER", Channel).Control)?.Text;
            // The UPPER result is not used; only this box's own limit check decides the return
            // value.
            GetController("UPPER", Channel)?.CompareLimit(ReplaceCommaToPeriod(up_text));

            if (!CompareLimit(ReplaceCommaToPeriod(Control.Text)))
            {
                return false;
            }

            return true;
        }

        public override void UpdateParam()
        {
            Param._Param = ReplaceCommaToPeriod(Control.Text);
        }
    }
}
