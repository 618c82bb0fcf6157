/*
 * SMTP user name parameter that is read with ":MAIL:SMTPU?".
 */
namespace SettingWindow
{
    class ParamMailSendServerUser : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SMTPU?";
        public override string SendCommand { get; set; } = ":MAIL:SMTPU \"{0}\"";

        public ParamMailSendServerUser(Component.Channel ch = null)
            : base(ch)
        {
           
        }

        /// <summary>
        /// Puts GetParam() inside the quotes, so "abc" becomes :MAIL:SMTPU "abc".
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }
}
