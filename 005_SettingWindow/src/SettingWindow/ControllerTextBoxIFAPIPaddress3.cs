/*
 * Same as its base except that Disable enables the control, so a disable request from any
 * requester leaves the box editable.
 */
using Component;
using IO = _DevIoManager;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerTextBoxIFAPIPaddress3 : ControllerTextBoxIFAPIPaddress2
    {
        public ControllerTextBoxIFAPIPaddress3(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// 解除のみ
        /// </summary>
        /// <param name="requester"></param>
        public override void Disable(string requester)
        {
            Control.Enabled = true;
        }
    }
}
