/*
 * Limit whose bounds are 0 and 31, the smallest upper bound among these mail limits.
 */
namespace SettingWindow
{
    class LimitMailSendServerPass : Component.Limit
    {
        public LimitMailSendServerPass()
            : base()
        {
            upper = 31;
            lower = 0;
        }
    }
}
