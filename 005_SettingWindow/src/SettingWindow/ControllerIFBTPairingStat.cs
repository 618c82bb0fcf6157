/*
 * Holds ParamIFBTPairingStat. A failed result shows a connection error and keeps the old value;
 * otherwise the raw reply is stored, and a null result counts as success. Read ignores both the
 * requester and the callback, and calls ReadCommand with no callback of its own.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerIFBTPairingStat : ControllerConcrete
    {
        public ControllerIFBTPairingStat(Control control = null, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFBTPairingStat(this.Channel);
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
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            var ret = ReadCommand();
            return ret;
        }
    }
}
