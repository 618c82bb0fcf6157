/*
 * Limit whose bounds are 0 and 65535, the full range of a TCP port number.
 */
namespace SettingWindow
{
    class LimitMailSendServerPort : Component.Limit
    {
        public LimitMailSendServerPort()
            : base()
        {
            upper = 65535;
            lower = 0;
        }
    }
}
