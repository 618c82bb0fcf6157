/*
 * Limit whose bounds are 0 and 63; these overwrite any bounds base() sets.
 */
namespace SettingWindow
{
    class LimitMailSendTo : Component.Limit
    {
        public LimitMailSendTo()
            : base()
        {
            upper = 63;
            lower = 0;
        }
    }
}
