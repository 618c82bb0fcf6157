/*
 * Upper output bound box for pulse EU values. It swaps in ParamText and LimitEUPulse and empties
 * Subscribes and SetParam, so it links to no controllers and ignores device replies. CreateLimit
 * replaces the limit with one built for the channel.
 */
using Component;
using System.Collections.Generic;
using System.Windows.Forms;
namespace SettingWindow
{
    class ControllerTextBoxPulseEUOutputUpper: ControllerTextBoxEUOutputUpper
    {
        public ControllerTextBoxPulseEUOutputUpper(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamText(Channel);

            Limit = new LimitEUPulse();
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }
        public override void CreateLimit()
        {
            Limit = Limit.CreateLimit(Channel);
        }
    }
}
