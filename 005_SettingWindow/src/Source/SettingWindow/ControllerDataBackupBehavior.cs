/*
 * Controller for the backup behaviour setting: SetParam only reports a failed exchange without
 * storing the reply, and a read request calls SendCommand instead of reading from the device.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerDataBackupBehavior : ControllerConcrete
    {
        public ControllerDataBackupBehavior(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataBackupBehavior(Channel);
        }

        // Function

        /* Param */
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
            }
        }

        public override bool ReadCommand(System.Action<string, _DevIoManager.Result> func = null)
        {
            return SendCommand();
        }
    }

}
