/*
 * Registers the controllers for the wireless LAN settings view with the controller manager for
 * _key. Each key gets either a controller bound to a control on the WLANSettings view or one with
 * no control, for status and command entries such as "CONIF", "STAT", "WPSSTAT" and "WPSABORT".
 * Build returns itself for chaining and registers nothing when no manager exists for the key. The
 * access-point builder registers the same set of keys and differs only in the controllers used for
 * "WPSEXEC" and "APPLY".
 */
using Component;

namespace SettingWindow
{
    class ControllerFactoryWLAN : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // _view is cast directly, so the builder must be given a WLANSettings view.
            WLANSettings wlan = (WLANSettings)_view;
            var m = ControllerManager.GetControllerManager(_key);
            // 非同期で呼ばれたときの問題なので無視
            if (m == null)
            {
                // Returning the builder keeps chained calls working even though nothing was
                // registered.
                return this;
            }

            // The null second argument is passed for every entry here, so none of these
            // controllers is registered against a channel.
            m.AddController("CONIF", null, new ControllerIFConif());
            m.AddController("STAT", null, new ControllerWLANStat());
            m.AddController("SSID_INPUT", null, new ControllerTextBoxWLANSSIDInput(wlan.TextBox_SSIDInput));
            m.AddController("SSID_SEARCH", null, new ControllerButtonWLANSSIDSearch(wlan.Button_SSIDSearch));
            m.AddController("WPSEXEC", null, new ControllerButtonWPSExec(wlan.Button_WPS));
            m.AddController("WPSSTAT", null, new ControllerWLANWPSStat());
            m.AddController("WPSABORT", null, new ControllerWLANWPSAbort());
            m.AddController("ENCRYPTION", null, new ControllerComboBoxWLANEncryptionMethod(wlan.ComboBox_Encryption));
            m.AddController("PASSWORD", null, new ControllerTextBoxWLANPassword(wlan.TextBox_Password));
            m.AddController("WEPKEY", null, new ControllerTextBoxWLANWEPKey(wlan.TextBox_WEPKey));
            m.AddController("CHANNEL", null, new ControllerComboBoxWLANChannel(wlan.ComboBox_Channel));
            m.AddController("STEALTH", null, new ControllerComboBoxWLANStealth(wlan.ComboBox_Stealth));
            m.AddController("APPLY", null, new ControllerButtonWLANApply(wlan.Button_Apply));
            m.AddController("CONNECT", null, new ControllerButtonWLANConnect(wlan.Button_Conect));
            m.AddController("DISCONNECT", null, new ControllerButtonWLANDisConnect(wlan.Button_DisConnect));
            m.AddController("N_MODE", null, new ControllerComboBoxWLANNMode(wlan.ComboBox_11n));
            m.AddController("STIP", null, new ControllerButtonSTIP(wlan.Button_STIPSettings));

            // The label controllers are registered under "LABEL_" keys, separate from the inputs
            // they sit beside.
            m.AddController("LABEL_PASSWORD", null, new ControllerLabelWLANPassword(wlan.Label_Password));
            m.AddController("LABEL_WEPKEY", null, new ControllerLabelWLANWEPKey(wlan.Label_WEPKey));
            m.AddController("LABEL_CONNECT", null, new ControllerLabelWLANConnect(wlan.Label_Conect));
            m.AddController("LABEL_DISCONNECT", null, new ControllerLabelWLANDisConnect(wlan.Label_DisConnect));
            m.AddController("LABEL_SSID_SEARCH", null, new ControllerLabelWLANSSIDSearch(wlan.Label_SSIDSearch));

            return this;
        }

    }


    /// <summary>
    /// アクセスポイントモードでの設定ビルダー
    /// </summary>
    class ControllerFactoryWLANAccessPoint : ControllerFactoryWLAN
    {
        /// <summary>
        /// Same registration sequence as the station builder, for use when the device acts as an
        /// access point.
        /// </summary>
        public override ControllerFactory Build()
        {
            WLANSettings wlan = (WLANSettings)_view;
            var m = ControllerManager.GetControllerManager(_key);
            // 非同期で呼ばれたときの問題なので無視
            if (m == null)
            {
                return this;
            }

            m.AddController("CONIF", null, new ControllerIFConif());
            m.AddController("STAT", null, new ControllerWLANStat());
            m.AddController("SSID_INPUT", null, new ControllerTextBoxWLANSSIDInput(wlan.TextBox_SSIDInput));
            m.AddController("SSID_SEARCH", null, new ControllerButtonWLANSSIDSearch(wlan.Button_SSIDSearch));
            // The access-point WPS button controller replaces the one used in the station builder.
            m.AddController("WPSEXEC", null, new ControllerButtonWPSExecAPMode(wlan.Button_WPS));
            m.AddController("WPSSTAT", null, new ControllerWLANWPSStat());
            m.AddController("WPSABORT", null, new ControllerWLANWPSAbort());
            m.AddController("ENCRYPTION", null, new ControllerComboBoxWLANEncryptionMethod(wlan.ComboBox_Encryption));
            m.AddController("PASSWORD", null, new ControllerTextBoxWLANPassword(wlan.TextBox_Password));
            m.AddController("WEPKEY", null, new ControllerTextBoxWLANWEPKey(wlan.TextBox_WEPKey));
            m.AddController("CHANNEL", null, new ControllerComboBoxWLANChannel(wlan.ComboBox_Channel));
            m.AddController("STEALTH", null, new ControllerComboBoxWLANStealth(wlan.ComboBox_Stealth));
            // Apply uses the access-point apply controller; all other keys match the station
            // builder.
            m.AddController("APPLY", null, new ControllerButtonWLANApplyAPMode(wlan.Button_Apply));
            m.AddController("CONNECT", null, new ControllerButtonWLANConnect(wlan.Button_Conect));
            m.AddController("DISCONNECT", null, new ControllerButtonWLANDisConnect(wlan.Button_DisConnect));
            m.AddController("N_MODE", null, new ControllerComboBoxWLANNMode(wlan.ComboBox_11n));
            m.AddController("STIP", null, new ControllerButtonSTIP(wlan.Button_STIPSettings));

            m.AddController("LABEL_PASSWORD", null, new ControllerLabelWLANPassword(wlan.Label_Password));
            m.AddController("LABEL_WEPKEY", null, new ControllerLabelWLANWEPKey(wlan.Label_WEPKey));
            m.AddController("LABEL_CONNECT", null, new ControllerLabelWLANConnect(wlan.Label_Conect));
            m.AddController("LABEL_DISCONNECT", null, new ControllerLabelWLANDisConnect(wlan.Label_DisConnect));
            m.AddController("LABEL_SSID_SEARCH", null, new ControllerLabelWLANSSIDSearch(wlan.Label_SSIDSearch));

            return this;
        }

    }
}
