/*
 * Shows the device's DHCP status as text, and enables the label only while the DHCP controller
 * holds ON; OFF, null or any other value disables it.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelIFDHCPStat : ControllerLabel
    {
        public ControllerLabelIFDHCPStat(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFDHCPStat(this.Channel);
        }
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
            }
            else
            {
                // The reply is stored through UpdateParamKey, and Init then shows GetParamValue
                // rather than the raw reply string.
                Param.UpdateParamKey(str);
            }
        }
        public override bool Init()
        {
            Disable("");
            // SkipEvent is set around the Text assignment, so change handlers that check it ignore
            // this update.
            SkipEvent = true;
            Control.Text = Param.GetParamValue();
            SkipEvent = false;
            return true;
        }
        public override void Disable(string str)
        {
            string str1 = GetController("DHCP")?.Param._Param;
            if (str1 == "ON")
            {
                Control.Enabled = true;
            }
            else
            {
                Control.Enabled = false;
            }
        }
        /// <summary>
        /// The requester and the callback are ignored, and ReadCommand runs without a callback.
        /// </summary>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            var ret = ReadCommand();
            return ret;
        }
    }
}
