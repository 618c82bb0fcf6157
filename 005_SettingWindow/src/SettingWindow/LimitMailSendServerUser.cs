/*
 * Limit whose bounds are 0 and 63; these overwrite any bounds base() sets.
 */
namespace SettingWindow
{
    class LimitMailSendServerUser : Component.Limit
    {
        public LimitMailSendServerUser()
            : base()
        {
            upper = 63;
            lower = 0;
        }
    }
}
