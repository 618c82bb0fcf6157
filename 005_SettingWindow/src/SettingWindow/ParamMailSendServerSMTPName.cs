/*
 * SMTP server name parameter that is read with ":MAIL:SMTPS?".
 */
namespace SettingWindow
{
    class ParamMailSendServerSMTPName : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SMTPS?";
        public override string SendCommand { get; set; } = ":MAIL:SMTPS \"{0}\"";

        public ParamMailSendServerSMTPName(Component.Channel ch = null)
            : base(ch)
        {
            
        }

        /// <summary>
        /// Puts GetParam() inside the quotes, so "abc" becomes :MAIL:SMTPS "abc".
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }
}
