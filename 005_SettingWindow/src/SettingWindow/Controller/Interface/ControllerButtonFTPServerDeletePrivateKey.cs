/*
 * Button whose click sends the delete-private-key parameter to the device through SendCommand and
 * returns its success flag. DisableRecord disables the button whenever the manager's state is not
 * Stat.Stop.
 */
using Component;
using ProcessingWindow;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonFTPServerDeletePrivateKey : ControllerButton
    {
        public ControllerButtonFTPServerDeletePrivateKey(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamFTPServerDeletePrivateKey(Channel);
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            return SendCommand();
        }
        //---------------------------------------
        // 記録中はボタン非活性
        //---------------------------------------
        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Stop)
                return;
            Control.Enabled = false;
        }
    }
}
