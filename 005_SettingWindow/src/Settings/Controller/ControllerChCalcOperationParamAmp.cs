/*
 * A variant of the calculation-operation controller that stores the reply fields directly in its
 * own ParamChCalcOperation instead of pushing them to sub-controllers.
 */
using System;
using System.Windows.Forms;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerChCalcOperationParamAmp : ControllerChCalcOperationParam
    {
        public ControllerChCalcOperationParamAmp(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamChCalcOperation(Channel);
        }
        public override bool Init()
        {
            return true;
        }
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            if (str == "")
            {
                return;
            }
            ParamChCalcOperation controllparam = (ParamChCalcOperation)Param;
            var arystr = str.Split(',');
            // Fields are stored exactly as received, CH prefix included, and nothing is compared
            // after a write.
            controllparam.paramChCalcOpeCh1._Param = arystr[0];
            controllparam.paramChCalcOpeItem._Param = arystr[1];
            controllparam.paramChCalcOpeCh2._Param = arystr[2];
        }
        public override bool Read(string requester, Action<string, Result> func = null)
        {
            // Goes straight to ReadCommand, ignoring requester and func.
            return ReadCommand();
        }
    }
}
