/*
 * Reads an identification reply: it stores the key in Param, and when the reply has more than two
 * comma fields it puts the second field, in upper case, into Manager.Logger.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerIdn : ControllerConcrete
    {

        public ControllerIdn(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamIdn();
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            Param.UpdateParamKey(str);
            var strs = str.Split(',');
            // For example, "a,b,c" gives Logger "B".
            if (strs.Length > 2)
            {
                Manager.Logger = strs[1].ToUpper();
            }
        }

    }
}
