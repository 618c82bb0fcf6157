/*
 * Label showing a time-based relay capacity. The value is read from the device through Read and
 * SetParam. Init formats it as a readable size through the LABEL_CAPACITY controller's
 * CalcCapacity with a base of 1024, then applies the decimal separator setting. Disable shows the
 * label only when RELAYM is "RELAYT" and enables it only when RINGRELAY is "RELAY".
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelDataRelayTimeCapaDisplay : ControllerLabel
    {
        public ControllerLabelDataRelayTimeCapaDisplay(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRelayTimeCapa(Channel);
        }

        /* Param */
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            Param._Param = str;
        }
        public override bool Init()
        {
            Disable();
            //ignore event

            SkipEvent = true;
            var capa = (ControllerTextBoxDataCapacity)GetController("LABEL_CAPACITY");
            // If LABEL_CAPACITY is missing, capa is null, so CalcCapacity is skipped and null is
            // passed on. For example, "2048" is divided once by 1024 to 2 and shown as "2"
            // followed by the kilo byte unit text.
            Control.Text = ReplacePeriodToCommaByDecimalSetting(capa?.CalcCapacity(Param._Param, 1024));
            SkipEvent = false;
            return true;
        }

        /* Control */
        public override void Disable(string str = "")
        {
            string tm = GetController("RELAYM")?.Param._Param;
            if (tm == "RELAYT")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
                return;
            }

            String rev = GetController("RINGRELAY")?.Param._Param;
            if (rev != "RELAY")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
            }
        }

        /* READ Command Advertiser*/
        public override bool Read(string requester, System.Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

    }
}
