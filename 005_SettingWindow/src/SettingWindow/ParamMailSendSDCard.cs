/*
 * ON/OFF parameter read with ":MAIL:SENDD?" and written with ":MAIL:SENDD ". Its SendCommand has
 * no {0} slot and GetSendCommand is not overridden, unlike the quoted-string mail parameters.
 */
using System.Collections.Generic;

namespace SettingWindow
{
    class ParamMailSendSDCard : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:SENDD?";
        public override string SendCommand { get; set; } = ":MAIL:SENDD ";
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            { "OFF",  SettingWindow.Properties.Resources.Off},
            { "ON", SettingWindow.Properties.Resources.On}
        };

        public ParamMailSendSDCard(Component.Channel ch = null)
            : base(ch)
        {
          
        }
    }
}
