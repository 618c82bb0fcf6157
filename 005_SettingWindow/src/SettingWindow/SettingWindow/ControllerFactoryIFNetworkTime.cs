/*
 * Registers the network time form's controllers with the ControllerManager for _key. The inputs
 * are the internet time function, NTP server, time zone, synchronized time picker and adjust mode,
 * followed by a connect test button. Each of the server, time zone, sync time, adjust mode and
 * test rows also gets a label. None is bound to a channel, so null is passed throughout.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow {
    internal class ControllerFactoryIFNetworkTime : ControllerFactory {
        public override ControllerFactory Build() {
            NetworkTimeForm param = (NetworkTimeForm)_view;
            ControllerManager builder = ControllerManager.GetControllerManager(_key);
            // Without a manager for the key, the method returns before registering anything.
            if (builder == null) return this;

            builder.AddController("FUNC", null, new ControllerComboBoxNTPInternetTime(param.ComboBox_InternetTime, null));
            builder.AddController("SERV", null, new ControllerTextBoxNTPServer(param.TextBox_NTPServer, null));
            builder.AddController("TIMEZONE", null, new ControllerComboBoxNTPTimeZone(param.ComboBox_TimeZone, null));
            // The synchronized time goes through a DateTimePicker controller rather than a text or
            // combo box controller.
            builder.AddController("SYNCTIME", null, new ControllerDateTimePikerSyncTime(param.DateTimePicker_SynchronizedTime, null));
            builder.AddController("ADJUST", null, new ControllerComboBoxNTPAdjustMode(param.ComboBox_AdjustMode, null));

            builder.AddController("TEST", null, new ControllerButtonNTPConnectTest(param.Button_ConnectTest, null));

            builder.AddController("LABEL_SERV", null, new ControllerLabelNTPServer(param.Label_NTPServer, null));
            builder.AddController("LABEL_TIMEZONE", null, new ControllerLabelNTPTimeZone(param.Label_TimeZone, null));
            builder.AddController("LABEL_SYNCTIME", null, new ControllerLabelNTPSyncTime(param.Label_SynchronizedTime, null));
            builder.AddController("LABEL_ADJUST", null, new ControllerLabelNTPAdjustMode(param.Label_AdjustMode, null));
            builder.AddController("LABEL_TEST", null, new ControllerLabelNTPConnectTest(param.Label_ConnectTest, null));
            return this;
        }
    }
}
