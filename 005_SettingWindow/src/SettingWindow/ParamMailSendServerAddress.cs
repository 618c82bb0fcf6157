/*
 * Mail address parameter that is read with ":MAIL:MAILA?".
 */
namespace SettingWindow
{
    class ParamMailSendServerAddress : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:MAILA?";
        public override string SendCommand { get; set; } = ":MAIL:MAILA \"{0}\"";

        public ParamMailSendServerAddress(Component.Channel ch = null)
            : base(ch)
        {
            
        }

        /// <summary>
        /// Puts GetParam() into the {0} slot inside the quotes, so "abc" becomes :MAIL:MAILA "abc".
        /// </summary>
        public override string GetSendCommand()
        {
            return string.Format(SendCommand, GetParam());
        }
    }
}
