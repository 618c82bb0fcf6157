/*
 * Tracks the recording state: the numeric status reply is stored in Param, and its lowest bit sets
 * Manager.Stat.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerStat : ControllerConcrete
    {

        public ControllerStat(Control control = null,Channel ch = null) : base(control,ch)
        {
            this.Param = new ParamStat(this.Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            base.SetParam(str, result);

            if (str == "")
            {
                return;
            }

            this.Param._Param = str;

            var value = int.Parse(str);

            // For example, "3" has bit 0 set and gives Rec, while "2" gives Stop. int.Parse throws
            // on non-numeric text.
            Manager.Stat = (value & 0x01) == 1 ? Stat.Rec : Stat.Stop;
        }

    }
}
