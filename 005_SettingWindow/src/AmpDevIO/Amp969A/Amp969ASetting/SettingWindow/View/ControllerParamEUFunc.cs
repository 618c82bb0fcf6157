/*
 * Combo controller that relays the EU function value. SetParam pushes the received key into this
 * channel's FUNC controller, and UpdateParam copies FUNC's value back into its own parameter.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    internal class ControllerParamEUFunc : ControllerCombo
    {
        public ControllerParamEUFunc(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamEUFuncParam(Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            GetController("FUNC", Channel)?.Param?.UpdateParamKey(str);
        }

        public override void UpdateParam()
        {
            Param._Param = GetController("FUNC", Channel)?.Param?._Param;
        }

    }
}
