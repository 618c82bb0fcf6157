/*
 * Keeps the EU settings of a channel as plain data. Init and Subscribes do nothing. SetParam
 * writes the comma-separated reply straight into the parts of its own ParamEUSet rather than into
 * sibling controls, with no old/new comparison.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    internal class ControllerEUParamParam : ControllerEUParam
    {
        public ControllerEUParamParam(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamEUSet(Channel);
        }

        public override bool Init()
        {
            return true;
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            if (str == "") return;

            var temps = str.Split(',');
            var t = (ParamEUSet)Param;

            // Same positions as the base: fields 0, 1, 3, 4 and 5, with field 2 skipped.
            t.paramInputUpper._Param = temps[0];
            t.paramInputLower._Param = temps[1];
            t.paramOutputUpper._Param = temps[3];
            t.paramOutputLower._Param = temps[4];
            var tempU = ConvTempUnit(temps[5].Trim('"'));
            t.paramUnit._Param = tempU;
        }
    }
}
