/*
 * Binds a concrete controller to ParamIFInfoOpt. SetParam shows a connection error on a failed
 * result and otherwise stores the reply string unchanged; a null result counts as success.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerIFInfoOpt : ControllerConcrete
    {
        public ControllerIFInfoOpt(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFInfoOpt(this.Channel);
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
