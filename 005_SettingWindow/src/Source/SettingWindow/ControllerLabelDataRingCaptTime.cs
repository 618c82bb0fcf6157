/*
 * Label showing the ring capture time, which is computed rather than read. Init multiplies the
 * RING value by the value this Param maps the SAMP key to, and formats the product with
 * ControllerLabelDataRecTime.ConvTime. Disable enables the label only when RINGRELAY is "RING" and
 * EXT is "OFF".
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelDataRingCaptTime : ControllerLabel
    {
        public ControllerLabelDataRingCaptTime(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRecTime(Channel);
        }

        /* Init */
        public override bool Init()
        {
            SkipEvent = true;
            Control.Text = CalcRingTime();
            SkipEvent = false;
            Disable();
            return true;
        }

        /* Label */
        override public void Disable(string str = "")
        {
            String rev = GetController("RINGRELAY")?.Param._Param;
            if (rev == "RING")
            {
                Control.Enabled = true;
            }
            else
            {
                Control.Enabled = false;
                return;
            }

            rev = GetController("EXT")?.Param._Param;
            if (rev == "OFF")
            {
                Control.Enabled = true;
            }
            else
            {
                Control.Enabled = false;
            }
        }

        /* Utilita */
        private string CalcRingTime()
        {
            String rc = GetController("RING").Param._Param;
            if (rc == "")
            {
                return "";
            }
            String reca = GetController("SAMP").Param._Param;
            reca = Param.GetParamValue(reca);
            if (reca == "")
            {
                return "";
            }
            reca = ControllerConcrete.ReplacePeriodToCommaByOSLang(reca);
            // For example, RING "1000" and a mapped sampling value "0.1" give 1000 × 0.1 = 100
            // passed to ConvTime. An empty RING value or an unmapped SAMP key leaves the text
            // empty. The separator is adjusted by ReplacePeriodToCommaByOSLang before double.Parse
            // reads the text with the current culture.
            return ControllerLabelDataRecTime.ConvTime((decimal)(int.Parse(rc) * double.Parse(reca)));
        }
    }
}
