/*
 * SMTP connection encryption selector that is read and written through ":MAIL:SMTPC".
 */
using System.Collections.Generic;

namespace SettingWindow
{
    class ParamMailSendServerSMTPEncrypt : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SMTPC?";
        public override string SendCommand { get; set; } = ":MAIL:SMTPC ";
        /// <summary>
        /// Device code "TLS" shows as StartTLS and "SSL" as OverSSL. The keys, not the labels, are
        /// the values the device uses.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            { "OFF",  SettingWindow.Properties.Resources.Off},
            { "TLS", SettingWindow.Properties.Resources.StartTLS},
            { "SSL", SettingWindow.Properties.Resources.OverSSL}
        };

        public ParamMailSendServerSMTPEncrypt(Component.Channel ch = null)
            : base(ch)
        {
            
        }  
    }
}
