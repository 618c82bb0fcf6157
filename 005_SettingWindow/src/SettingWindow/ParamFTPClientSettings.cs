/*
 * Parameter with two choices, MANUAL and GRMONE, each shown with a resource string. It overrides
 * no query or send command, so those come from ParamConcrete. It starts at MANUAL.
 */
using System.Collections.Generic;

namespace SettingWindow
{
    class ParamFTPClientSettings : Component.ParamConcrete
    {
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            { "MANUAL", Properties.Resources.Mail_Manual},
            { "GRMONE", Properties.Resources.GRMONE}
        };

        public ParamFTPClientSettings(Component.Channel ch = null)
            : base(ch)
        {
            _Param = "MANUAL";
        }
        
    }
}
