/*
 * SMTP password parameter that is read with ":MAIL:SMTPPASS?".
 */
namespace SettingWindow
{
    class ParamMailSendServerPass : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SMTPPASS?";
        public override string SendCommand { get; set; } = ":MAIL:SMTPPASS \"{0}\"";

        public ParamMailSendServerPass(Component.Channel ch = null)
            : base(ch)
        {
            
        }

        /// <summary>
        /// Wraps GetParam() in double quotes through {0}, so "abc" becomes :MAIL:SMTPPASS "abc".
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }
}
