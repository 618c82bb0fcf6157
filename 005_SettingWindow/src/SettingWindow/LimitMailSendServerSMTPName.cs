/*
 * Limit whose bounds are 0 and 63; these overwrite any bounds base() sets.
 */
namespace SettingWindow
{
    class LimitMailSendServerSMTPName : Component.Limit
    {
        public LimitMailSendServerSMTPName()
            : base()
        {
            upper = 63;
            lower = 0;
        }
    }
}
