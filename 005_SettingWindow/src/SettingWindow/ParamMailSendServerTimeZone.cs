/*
 * Mail time zone selector read and written through ":MAIL:TIMEZ". Each device code is a decimal
 * string from "0" to "25", 26 entries in all.
 */
using System.Collections.Generic;

namespace SettingWindow
{
    class ParamMailSendServerTimeZone : Component.ParamConcrete
    {
        public override string QueryCommand { get; set; } = ":MAIL:TIMEZ?";
        public override string SendCommand { get; set; } = ":MAIL:TIMEZ ";
        /// <summary>
        /// Key n shows UTC offset n−12 in whole hours. For example, "0" gives -12:00, "12" gives
        /// 00:00, "21" gives +09:00 and "25" gives +13:00. Keys are matched as exact strings, so
        /// "05" would not find "5".
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>
        {
            { "0",  "UTC -12:00"},
            { "1", "UTC -11:00"},
            { "2", "UTC -10:00"},
            { "3", "UTC -9:00"},
            { "4", "UTC -8:00"},
            { "5", "UTC -7:00"},
            { "6", "UTC -6:00"},
            { "7", "UTC -5:00"},
            { "8", "UTC -4:00"},
            { "9", "UTC -3:00"},
            { "10", "UTC -2:00"},
            { "11", "UTC -1:00"},
            { "12", "UTC 00:00"},
            { "13", "UTC +01:00"},
            { "14", "UTC +02:00"},
            { "15", "UTC +03:00"},
            { "16", "UTC +04:00"},
            { "17", "UTC +05:00"},
            { "18", "UTC +06:00"},
            { "19", "UTC +07:00"},
            { "20", "UTC +08:00"},
            { "21", "UTC +09:00"},
            { "22", "UTC +10:00"},
            { "23", "UTC +11:00"},
            { "24", "UTC +12:00"},
            { "25", "UTC +13:00"},
        };

        public ParamMailSendServerTimeZone(Component.Channel ch = null)
            : base(ch)
        { 
            
        }  
    }
}
