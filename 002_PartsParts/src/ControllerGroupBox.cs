/*
 * Wraps a GroupBox that takes no part in the value exchange: SetParam discards replies, Init only
 * calls the base Disable, and UpdateParam copies the caption into Param.
 */
using _DevIoManager;
using System.Windows.Forms;

namespace Component
{
    public class ControllerGroupBox : ControllerConcrete
    {
        public new GroupBox Control { get; set; }

        public ControllerGroupBox(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (GroupBox)control;
            Param = new ParamLabel(Channel);

        }

        public override bool Init()
        {
            SkipEvent = true;
            SkipEvent = false;
            Disable("");
            return true;
        }

        public override void SetParam(string str, Result result = null)
        {
        }

        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
}
