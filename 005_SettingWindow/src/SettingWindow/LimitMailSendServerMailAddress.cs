/*
 * Limit whose bounds are 0 and 63, set after base() so these values win.
 */
namespace SettingWindow
{
    class LimitMailSendServerMailAddress : Component.Limit
    {
        public LimitMailSendServerMailAddress()
            : base()
        {
            upper = 63;
            lower = 0;
        }
    }
}
