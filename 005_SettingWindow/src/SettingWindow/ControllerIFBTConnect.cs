/*
 * Holds ParamIFBTConnect. SetParam shows a connection error when the result reports failure, and
 * otherwise stores the raw reply; a null result counts as success.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerIFBTConnect : ControllerConcrete
    {
        public ControllerIFBTConnect(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFBTConnect(this.Channel);
        }
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
            }
            else
            {
                Param._Param = str;
            }
        }
    }
}
