/*
 * Upper span text box that mirrors the lower one. Its limit comes from the LIMIT controller at
 * Init, replies are ignored, and edits are stored with commas turned into periods. The All channel
 * clears both boxes' errors; otherwise LOWER is rechecked first, so both error states track the
 * current pair.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerTextBoxSpanUpper:ControllerTextBox
    {
        public ControllerTextBoxSpanUpper(Control control,Channel ch=null) : base(control,ch)
        {
            // Limit starts as LimitSpanRange and is replaced by the LIMIT controller's limit in
            // Init.
            Param = new ParamSpanUpper(Channel);
            Limit = new LimitSpanRange();
        }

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
                GetController("LOWER", Channel).SetError(false);
                SetError(false);
                return true;
            }

            var lo_text = ((TextBox)GetController("LOWER", Channel).Control)?.Text;
            // The LOWER result is not used; only this box's own check decides the return value.
            GetController("LOWER", Channel)?.CompareLimit(ReplaceCommaToPeriod(lo_text));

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
