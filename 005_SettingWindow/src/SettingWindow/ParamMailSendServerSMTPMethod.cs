/*
 * Two-way selector for the mail sending method, read and written through ":MAIL:SMTPM". Device
 * code "SMTP" is shown with the SMTP_AUTH resource string and "OFF" with Off.
 */
using System.Collections.Generic;

namespace SettingWindow
{
    class ParamMailSendServerSMTPMethod : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SMTPM?";
        public override string SendCommand { get; set; } = ":MAIL:SMTPM ";
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            { "OFF",  SettingWindow.Properties.Resources.Off},
            { "SMTP", SettingWindow.Properties.Resources.SMTP_AUTH}
        };

        public ParamMailSendServerSMTPMethod(Component.Channel ch = null)
            : base(ch)
        {
            
        }  
    }
}
