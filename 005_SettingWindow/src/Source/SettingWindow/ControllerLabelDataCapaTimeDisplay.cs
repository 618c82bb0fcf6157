/*
 * Label showing a capacity-based relay time. The value arrives from the device through Read and
 * SetParam, and Init converts it with ParseTime before showing it. Disable shows the label only
 * when RELAYM is "RELAYC" and enables it only when RINGRELAY is "RELAY"; in that enabled case it
 * hides the label again when EXT is "ON".
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelDataCapaTimeDisplay : ControllerLabel
    {
        public ControllerLabelDataCapaTimeDisplay(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRelayCapaTime(Channel);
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
            Control.Text = ParseTime(Param._Param);
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// Splits the value into three colon-separated fields s, m and h and passes them to
        /// ConvRecTime with a leading 0. For example, "12:34:56" gives ConvRecTime(0, 12, 34, 56).
        /// Text with fewer than two colons, or with an empty field, is returned unchanged. A
        /// non-numeric field, or a third colon such as in "1:2:3:4" (which leaves h as "3:4"),
        /// makes decimal.Parse throw.
        /// </summary>
        public string ParseTime(string str) 
        {
            string vals = str;
            int idx = vals.IndexOf(":");
            if (idx == -1) { return str; }
            string s = vals.Substring(0, idx);
            if (s == "") { return str; }
            vals = vals.Substring(idx + 1);

            idx = vals.IndexOf(":");
            if (idx == -1) { return str; }
            string m = vals.Substring(0, idx);
            if (m == "") { return str; }
            string h = vals.Substring(idx + 1);
            if (h == "") { return str; }

            return ControllerLabelDataRecTime.ConvRecTime(0, decimal.Parse(s), decimal.Parse(m), decimal.Parse(h));
        }
        /* Control */
        public override void Disable(string str="")
        {
            string tm = GetController("RELAYM")?.Param._Param;
            if (tm == "RELAYC")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
                return;
            }

            // This point is reached only in RELAYC mode; when RINGRELAY is not RELAY the label
            // stays visible but disabled, and EXT is not checked.
            String rev = GetController("RINGRELAY")?.Param._Param;
            if (rev != "RELAY")
            {
                Control.Enabled = false;
            }
            else
            {
                Control.Enabled = true;
                string ext = GetController("EXT")?.Param._Param;
                if (ext == "ON")
                {
                    Control.Visible = false;
                }
                else
                {
                    Control.Visible = true;
                }
            }
        }

        /* READ Command Advertiser*/
        public override bool Read(string requester, System.Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

    }
}
