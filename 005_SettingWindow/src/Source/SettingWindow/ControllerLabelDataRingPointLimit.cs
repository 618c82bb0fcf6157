/*
 * Label showing the ring point limit read from the device. SetParam stores the reply unless the
 * exchange failed, and Init turns the value into a range from 1000 to that maximum for both Limit
 * and the label text. Disable enables the label only when RINGRELAY is "RING".
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelDataRingPointLimit : ControllerLabel
    {
        public ControllerLabelDataRingPointLimit(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRingMax(Channel);
            Limit = new Limit();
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

        /* Init */
        public override bool Init()
        {
            Disable();
            // Limit
            if (Param._Param == "" || Param._Param == "NONE")
            {
                return true;
            }
            // An empty or "NONE" value returns above and leaves Limit and the text unchanged. For
            // example, "50000" passes "50000" and "1000" to SetLimit and shows "( 1000 to 50000
            // )".
            Limit.SetLimit(Param._Param, "1000");
            SkipEvent = true;
            Control.Text = string.Format("( 1000 to {0} )", Param._Param);
            SkipEvent = false;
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
            }
        }

        /* READ Command Advertiser*/
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

    }
}
