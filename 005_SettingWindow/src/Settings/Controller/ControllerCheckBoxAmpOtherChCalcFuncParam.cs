/*
 * A variant of the calculation-function checkbox that holds the parameter without linking to any
 * other controllers.
 */
using Component;
using _DevIoManager;
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerCheckBoxAmpOtherChCalcFuncParam : ControllerCheckBoxAmpOtherChCalcFunc
    {
        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            //Subscribeしない
        }
        public ControllerCheckBoxAmpOtherChCalcFuncParam(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpOtherChCalcFunc(Channel);
        }
        public override bool Init()
        {
            return true;
        }

        /// <summary>
        /// Reads straight through ReadCommand, ignoring requester and func.
        /// </summary>
        public override bool Read(string requester, System.Action<string, Result> func = null)
        {
            return ReadCommand();
        }
    }
}
