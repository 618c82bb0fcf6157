/*
 * SMTP port parameter that uses ":MAIL:SMTPPO" for both query and send. It has no dictionary and
 * no GetSendCommand override, so ParamConcrete formats the value.
 */
namespace SettingWindow
{
    class ParamMailSendServerPort : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SMTPPO?";
        public override string SendCommand { get; set; } = ":MAIL:SMTPPO ";

        public ParamMailSendServerPort(Component.Channel ch = null)
            : base(ch)
        {
            
        }  
    }
}
