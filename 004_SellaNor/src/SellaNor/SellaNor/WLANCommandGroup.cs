/*
 * Offers a WLAN query under a group object that passes its device manager to that command when
 * constructed.
 */
using _DevIoManager;

namespace SellaNor
{
    public class WLANCommandGroup
    {
        public WLANCommandCondWLAN WLAN { get; set; } = new WLANCommandCondWLAN();

        public WLANCommandGroup(DevIoManagerSync deviceManager)
        {
            WLAN.DevIoManager = deviceManager;
        }
    }

    public class WLANCommand : CommonCommand
    {
        
    }

    public class WLANCommandCondWLAN : WLANCommand
    {
        /// <summary>
        /// Only the query string is overridden, so CommandSend keeps whatever value the base class
        /// gives it.
        /// </summary>
        public override string CommandRead { get; set; } = ":WLAN:WLAN?";
    }
}
