/*
 * Runs a mail send test and reads its result with "MAIL:SENDTEST?".
 */
namespace SettingWindow
{
    class ParamMailSendServerTest : Component.ParamConcrete
    {
        public override string SendCommand { get; set; } = "MAIL:SENDTEST EXEC?";
        public override string QueryCommand { get; set; } = "MAIL:SENDTEST?";

        public ParamMailSendServerTest(Component.Channel ch = null)
            : base(ch)
        { 
            
        }  

        /// <summary>
        /// Returns the fixed command text and ignores the current parameter value.
        /// </summary>
        public override string GetSendCommand()
        {
            return SendCommand;
        }
    }
}
