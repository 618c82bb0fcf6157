/*
 * Text box controller showing free file space read from the device. Init shows "NONE" when the
 * FILECD controller reports isError, and otherwise shows the read value formatted by CalcCapacity;
 * Reload simply reruns Init. ToReadableSize divides by a base of 1000, or the base passed in,
 * until the size fits, then picks the byte, kilo, mega or giga unit text.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerTextBoxDataCapacity : ControllerTextBox
    {
        public ControllerTextBoxDataCapacity(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataFileSpace(Channel);
        }

        public override bool Init()
        {
            //isDir
            SkipEvent = true;
            if (GetController("FILECD").isError)
            {
                Param._Param = "NONE";
            }
            Control.Text = ReplacePeriodToCommaByDecimalSetting(CalcCapacity(Param._Param));
            SkipEvent = false;
            Disable("");
            return true;
        }
        public string CalcCapacity(string str)
        {
            if (str == "" || str == "NONE") { return str; }
            decimal val = decimal.Parse(ReplacePeriodToCommaByOSLang(str));
            return ToReadableSize(val);
        }
        public string CalcCapacity(string str, int standard)
        {
            if (str == "" || str == "NONE") { return str; }
            decimal val = decimal.Parse(ReplacePeriodToCommaByOSLang(str));
            return ToReadableSize(val, 0, standard);
        }
        public string ToReadableSize(decimal size, int scale = 0, int standard = 1000)
        {
            String[] scales = { Properties.Resources.Bytes, "K"+Properties.Resources.Bytes, "M"+Properties.Resources.Bytes, "G"+Properties.Resources.Bytes };
            // Recursion stops at the giga unit or once the size is at most the base. With base
            // 1000, 1500000 becomes 1500 at kilo and then 1.5 at mega, shown as "1.5" with the
            // mega unit. Zero is printed directly because the ".##" format would give an empty
            // number.
            if (scale == scales.Length - 1 || size <= standard)
            {
                return size == 0 ? size.ToString() + " " + scales[scale] : size.ToString(".##") + " " + scales[scale]; ;
            }
            else
            {
                return ReplaceCommaToPeriod(ToReadableSize(size / standard, scale + 1, standard));
            }
        }

        // Control Function
        /* READ Command Advertiser*/
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }
        public override void Reload(string requester)
        {
            Init();
        }
    }
}
