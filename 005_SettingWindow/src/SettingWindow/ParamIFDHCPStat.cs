/*
 * Read-only parameter: it sets QueryCommand ":IF:DHCP:STAT?" but overrides no SendCommand. The
 * ParamDictionary collapses four reply codes into two display strings.
 */
using System.Collections.Generic;

using Component;

namespace SettingWindow
{
    class ParamIFDHCPStat : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":IF:DHCP:STAT?";
        /// <summary>
        /// Only "OK" maps to DHCP_Get; "OFF", "NG" and "EXEC" all show DHCP_NotGet, so a pending
        /// lookup looks the same as a failure.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            { "OFF",  SettingWindow.Properties.Resources.DHCP_NotGet},
            { "OK", SettingWindow.Properties.Resources.DHCP_Get},
            { "NG", SettingWindow.Properties.Resources.DHCP_NotGet},
            { "EXEC", SettingWindow.Properties.Resources.DHCP_NotGet}
        };


        public ParamIFDHCPStat(Channel ch = null)
            : base(ch)
        {

        }   
    }
}
