/*
 * Shows only the unit part of the channel-calculation span. It takes the unit from the third field
 * of the same comma-separated reply that the span controller parses.
 */
using System.Windows.Forms;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerChCalcUnitParam : ControllerTextBox
    {
        public ControllerChCalcUnitParam(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamChCalcSpan(Channel);
        }
        public override bool Init()
        {
            return true;
        }
        public override void SetParam(string str, Result result = null)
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
            var arystr = str.Split(',');
            // The quotes are trimmed and the unit is converted through ConvTempUnit, matching how
            // the span controller handles it.
            var unit = ControllerEUParam.ConvTempUnit(arystr[2].Trim('\"'));
            Param._Param = unit;
        }
        public override void UpdateParam()
        {
            //no update
        }
        public override bool Read(string requester, System.Action<string, Result> func = null)
        {
            // Reads straight through ReadCommand, ignoring requester and func.
            return ReadCommand();
        }
    }
}
