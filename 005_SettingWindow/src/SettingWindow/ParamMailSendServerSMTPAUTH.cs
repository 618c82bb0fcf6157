/*
 * SMTP authentication method selector that is read with ":MAIL:SMTPA?" and written with
 * ":MAIL:SMTPA ".
 */
using System.Collections.Generic;

namespace SettingWindow
{
    class ParamMailSendServerSMTPAUTH : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SMTPA?";
        public override string SendCommand { get; set; } = ":MAIL:SMTPA ";
        /// <summary>
        /// There are five device codes, each with its own resource string. "CRAM" and "DIGEST" are
        /// short codes, so the dictionary key, not the display text, is the value exchanged with
        /// the device.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            { "OFF",  SettingWindow.Properties.Resources.Off},
            { "PLAIN", SettingWindow.Properties.Resources.PLAIN},
            { "LOGIN", SettingWindow.Properties.Resources.LOGIN},
            { "CRAM", SettingWindow.Properties.Resources.CRAM},
            { "DIGEST", SettingWindow.Properties.Resources.DIGEST}
        };

        public ParamMailSendServerSMTPAUTH(Component.Channel ch = null)
            : base(ch)
        {
          
        }  
    }
}
