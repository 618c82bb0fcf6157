/*
 * Label showing the relay limit text. Init refreshes the enabled state, picks a limit type from
 * the RELAYM value through CreateLimit, and shows that limit's text. Disable enables the label
 * only when RINGRELAY is "RELAY".
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelDataRelayLimit : ControllerLabel
    {
        public ControllerLabelDataRelayLimit(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRecTime(Channel);
            Limit = new Limit();
        }

        /* Init */
        public override bool Init()
        {
            Disable();
            // CreateLimit must run before GetLimitStr so that the text reflects the current relay
            // mode.
            CreateLimit();
            SkipEvent = true;
            Control.Text = Limit.GetLimitStr();
            SkipEvent = false;
            return true;
        }
        /* Limit */

        public override void CreateLimit()
        {
            // For RELAYM values other than RELAYC and RELAYT, the existing Limit is kept; at first
            // that is the plain Limit created in the constructor.
            String tm = GetController("RELAYM")?.Param._Param;
            if (tm == "RELAYC")
            {
                Limit = new LimitDataRelayCapa();
                return;
            }
            if (tm == "RELAYT")
            {
                Limit = new LimitDataRelayTime();
                return;
            }

        }

        /* Label */
        override public void Disable(string str = "")
        {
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

    }
}
