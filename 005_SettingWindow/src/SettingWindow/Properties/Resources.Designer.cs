namespace SettingWindow.Properties
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラス
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode]
    [System.Runtime.CompilerServices.CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SettingWindow.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static string Text(string name)
        {
            return ResourceManager.GetString(name, resourceCulture);
        }

        private static Bitmap Image(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static string AccessPoint { get { return Text("AccessPoint"); } }
        internal static string AccessPoint_Title { get { return Text("AccessPoint_Title"); } }
        internal static string Adjust { get { return Text("Adjust"); } }
        internal static string Alarm { get { return Text("Alarm"); } }
        internal static string Alarm_Off { get { return Text("Alarm_Off"); } }
        internal static string Alarm_On { get { return Text("Alarm_On"); } }
        internal static string AlarmLevelSetting { get { return Text("AlarmLevelSetting"); } }
        internal static string AlarmOutput { get { return Text("AlarmOutput"); } }
        internal static string All { get { return Text("All"); } }
        internal static string Amp { get { return Text("Amp"); } }
        internal static string Analog { get { return Text("Analog"); } }
        internal static string Annotation { get { return Text("Annotation"); } }
        internal static string Auto { get { return Text("Auto"); } }
        internal static string Backup_12hour { get { return Text("Backup_12hour"); } }
        internal static string Backup_1hour { get { return Text("Backup_1hour"); } }
        internal static string Backup_24hour { get { return Text("Backup_24hour"); } }
        internal static string Backup_2hour { get { return Text("Backup_2hour"); } }
        internal static string Backup_6hour { get { return Text("Backup_6hour"); } }
        internal static string Backup_File { get { return Text("Backup_File"); } }
        internal static string Burnout_Off { get { return Text("Burnout_Off"); } }
        internal static string Burnout_On { get { return Text("Burnout_On"); } }
        internal static string Bytes { get { return Text("Bytes"); } }
        internal static string Calc { get { return Text("Calc"); } }
        internal static string Calc_Ope { get { return Text("Calc_Ope"); } }
        internal static string CH { get { return Text("CH"); } }
        internal static string Chinese { get { return Text("Chinese"); } }
        internal static string Combo_Edge { get { return Text("Combo_Edge"); } }
        internal static string Combo_Level { get { return Text("Combo_Level"); } }
        internal static string Counts { get { return Text("Counts"); } }
        internal static string CRAM { get { return Text("CRAM"); } }
        internal static string CSV { get { return Text("CSV"); } }
        internal static string Date { get { return Text("Date"); } }
        internal static string Day { get { return Text("Day"); } }
        internal static string DC { get { return Text("DC"); } }
        internal static string Default { get { return Text("Default"); } }
        internal static string DegC { get { return Text("DegC"); } }
        internal static string DegF { get { return Text("DegF"); } }
        internal static string Delete { get { return Text("Delete"); } }
        internal static string DHCP_Get { get { return Text("DHCP_Get"); } }
        internal static string DHCP_NotGet { get { return Text("DHCP_NotGet"); } }
        internal static string DHCP_Off { get { return Text("DHCP_Off"); } }
        internal static string DHCP_On { get { return Text("DHCP_On"); } }
        internal static string DIGEST { get { return Text("DIGEST"); } }
        internal static string Disable { get { return Text("Disable"); } }
        internal static string Edge_AND { get { return Text("Edge_AND"); } }
        internal static string Edge_OR { get { return Text("Edge_OR"); } }
        internal static string Enable { get { return Text("Enable"); } }
        internal static string English_UK { get { return Text("English_UK"); } }
        internal static string English_US { get { return Text("English_US"); } }
        internal static string Error { get { return Text("Error"); } }
        internal static string EU_Lower { get { return Text("EU_Lower"); } }
        internal static string EU_Meas_Value { get { return Text("EU_Meas_Value"); } }
        internal static string EU_Unit { get { return Text("EU_Unit"); } }
        internal static string EU_Upper { get { return Text("EU_Upper"); } }
        internal static string EU_Value { get { return Text("EU_Value"); } }
        internal static string EUSettings { get { return Text("EUSettings"); } }
        internal static string Explicit { get { return Text("Explicit"); } }
        internal static string Ext { get { return Text("Ext"); } }
        internal static string External { get { return Text("External"); } }
        internal static Bitmap eye { get { return Image("eye"); } }
        internal static Bitmap eye1 { get { return Image("eye1"); } }
        internal static Bitmap eye2 { get { return Image("eye2"); } }
        internal static string fifty { get { return Text("fifty"); } }
        internal static string Filter { get { return Text("Filter"); } }
        internal static string Filter_Amp { get { return Text("Filter_Amp"); } }
        internal static string French { get { return Text("French"); } }
        internal static string GBD { get { return Text("GBD"); } }
        internal static string German { get { return Text("German"); } }
        internal static string GRMONE { get { return Text("GRMONE"); } }
        internal static string Hour { get { return Text("Hour"); } }
        internal static string Implisit { get { return Text("Implisit"); } }
        internal static string Input { get { return Text("Input"); } }
        internal static string Inst { get { return Text("Inst"); } }
        internal static string Internal { get { return Text("Internal"); } }
        internal static string Japanese { get { return Text("Japanese"); } }
        internal static string KeepAlive_10min { get { return Text("KeepAlive_10min"); } }
        internal static string KeepAlive_10Sec { get { return Text("KeepAlive_10Sec"); } }
        internal static string KeepAlive_1h { get { return Text("KeepAlive_1h"); } }
        internal static string KeepAlive_1min { get { return Text("KeepAlive_1min"); } }
        internal static string KeepAlive_30min { get { return Text("KeepAlive_30min"); } }
        internal static string KeepAlive_30Sec { get { return Text("KeepAlive_30Sec"); } }
        internal static string KeepAlive_Off { get { return Text("KeepAlive_Off"); } }
        internal static string Korean { get { return Text("Korean"); } }
        internal static string Leave { get { return Text("Leave"); } }
        internal static string Level { get { return Text("Level"); } }
        internal static string Level_AND { get { return Text("Level_AND"); } }
        internal static string Level_OR { get { return Text("Level_OR"); } }
        internal static string Limits { get { return Text("Limits"); } }
        internal static string Logic { get { return Text("Logic"); } }
        internal static string LogicPulse { get { return Text("LogicPulse"); } }
        internal static string LOGIN { get { return Text("LOGIN"); } }
        internal static string Lower { get { return Text("Lower"); } }
        internal static string Mail_3hour { get { return Text("Mail_3hour"); } }
        internal static string Mail_Gmail { get { return Text("Mail_Gmail"); } }
        internal static string Mail_Manual { get { return Text("Mail_Manual"); } }
        internal static string Mail_Office { get { return Text("Mail_Office"); } }
        internal static string Mail_SpecifiedTime { get { return Text("Mail_SpecifiedTime"); } }
        internal static string Min { get { return Text("Min"); } }
        internal static string Mode { get { return Text("Mode"); } }
        internal static string Mode_Hi { get { return Text("Mode_Hi"); } }
        internal static string Mode_Lo { get { return Text("Mode_Lo"); } }
        internal static string Mode_Off { get { return Text("Mode_Off"); } }
        internal static string Mode_WinIn { get { return Text("Mode_WinIn"); } }
        internal static string Mode_WinOut { get { return Text("Mode_WinOut"); } }
        internal static string Msg_ApplySetting { get { return Text("Msg_ApplySetting"); } }
        internal static string Msg_AutoZero { get { return Text("Msg_AutoZero"); } }
        internal static string Msg_BackupErrorBackup { get { return Text("Msg_BackupErrorBackup"); } }
        internal static string Msg_BackupErrorFormat { get { return Text("Msg_BackupErrorFormat"); } }
        internal static string Msg_BackupErrorSamp { get { return Text("Msg_BackupErrorSamp"); } }
        internal static string Msg_CanRec { get { return Text("Msg_CanRec"); } }
        internal static string Msg_Check { get { return Text("Msg_Check"); } }
        internal static string Msg_CheckInit { get { return Text("Msg_CheckInit"); } }
        internal static string Msg_CheckNetworkChange { get { return Text("Msg_CheckNetworkChange"); } }
        internal static string Msg_CheckWLANRestart { get { return Text("Msg_CheckWLANRestart"); } }
        internal static string Msg_Complete { get { return Text("Msg_Complete"); } }
        internal static string Msg_Connect { get { return Text("Msg_Connect"); } }
        internal static string Msg_ConnectAgain { get { return Text("Msg_ConnectAgain"); } }
        internal static string Msg_ConnectComplete { get { return Text("Msg_ConnectComplete"); } }
        internal static string Msg_ConnectFailed { get { return Text("Msg_ConnectFailed"); } }
        internal static string Msg_Connecting { get { return Text("Msg_Connecting"); } }
        internal static string Msg_DisConnect { get { return Text("Msg_DisConnect"); } }
        internal static string Msg_ErrorOccured { get { return Text("Msg_ErrorOccured"); } }
        internal static string Msg_EUInputLoUp { get { return Text("Msg_EUInputLoUp"); } }
        internal static string Msg_EUOutputSame { get { return Text("Msg_EUOutputSame"); } }
        internal static string Msg_Failed { get { return Text("Msg_Failed"); } }
        internal static string Msg_FTPBackup { get { return Text("Msg_FTPBackup"); } }
        internal static string Msg_FTPBackupDelete { get { return Text("Msg_FTPBackupDelete"); } }
        internal static string Msg_FTPBackupRelay { get { return Text("Msg_FTPBackupRelay"); } }
        internal static string Msg_InitCheck { get { return Text("Msg_InitCheck"); } }
        internal static string Msg_Initialize { get { return Text("Msg_Initialize"); } }
        internal static string Msg_NotFound { get { return Text("Msg_NotFound"); } }
        internal static string Msg_OutRange { get { return Text("Msg_OutRange"); } }
        internal static string Msg_PairingExec { get { return Text("Msg_PairingExec"); } }
        internal static string Msg_PairingRelease { get { return Text("Msg_PairingRelease"); } }
        internal static string Msg_PowerReset { get { return Text("Msg_PowerReset"); } }
        internal static string Msg_Processing { get { return Text("Msg_Processing"); } }
        internal static string Msg_Reading { get { return Text("Msg_Reading"); } }
        internal static string Msg_RecError { get { return Text("Msg_RecError"); } }
        internal static string Msg_RestartLAN { get { return Text("Msg_RestartLAN"); } }
        internal static string Msg_Searching { get { return Text("Msg_Searching"); } }
        internal static string Msg_Sending { get { return Text("Msg_Sending"); } }
        internal static string Msg_SettingValueError { get { return Text("Msg_SettingValueError"); } }
        internal static string Msg_SpanLoUp { get { return Text("Msg_SpanLoUp"); } }
        internal static string Msg_SpanLoUp_Inversion { get { return Text("Msg_SpanLoUp_Inversion"); } }
        internal static string Msg_SpanNarrow { get { return Text("Msg_SpanNarrow"); } }
        internal static string Msg_SpanNarrowTemp { get { return Text("Msg_SpanNarrowTemp"); } }
        internal static string Msg_TrigLoUp { get { return Text("Msg_TrigLoUp"); } }
        internal static string Msg_WLANRestart { get { return Text("Msg_WLANRestart"); } }
        internal static string Msg_WPSPressButton { get { return Text("Msg_WPSPressButton"); } }
        internal static string Msg_WPSProcessing { get { return Text("Msg_WPSProcessing"); } }
        internal static string Msg_WPSProcessingAPMode { get { return Text("Msg_WPSProcessingAPMode"); } }
        internal static string Msg_WPSRouter { get { return Text("Msg_WPSRouter"); } }
        internal static string None { get { return Text("None"); } }
        internal static string Off { get { return Text("Off"); } }
        internal static string OffExplicit { get { return Text("OffExplicit"); } }
        internal static string OK { get { return Text("OK"); } }
        internal static string On { get { return Text("On"); } }
        internal static string Others { get { return Text("Others"); } }
        internal static string Output { get { return Text("Output"); } }
        internal static string OverSSL { get { return Text("OverSSL"); } }
        internal static string PLAIN { get { return Text("PLAIN"); } }
        internal static string Pulse { get { return Text("Pulse"); } }
        internal static string Range { get { return Text("Range"); } }
        internal static string RecCheck { get { return Text("RecCheck"); } }
        internal static string Relay { get { return Text("Relay"); } }
        internal static string RelayCapa { get { return Text("RelayCapa"); } }
        internal static string RelayTime { get { return Text("RelayTime"); } }
        internal static string Reset { get { return Text("Reset"); } }
        internal static string Revol { get { return Text("Revol"); } }
        internal static string RH { get { return Text("RH"); } }
        internal static string Ring { get { return Text("Ring"); } }
        internal static string RPM { get { return Text("RPM"); } }
        internal static string Russian { get { return Text("Russian"); } }
        internal static string Sec { get { return Text("Sec"); } }
        internal static string Sensor { get { return Text("Sensor"); } }
        internal static string Seri { get { return Text("Seri"); } }
        internal static string Setting { get { return Text("Setting"); } }
        internal static string Signal { get { return Text("Signal"); } }
        internal static string sixty { get { return Text("sixty"); } }
        internal static string Slew { get { return Text("Slew"); } }
        internal static string Slope { get { return Text("Slope"); } }
        internal static string SMTP_AUTH { get { return Text("SMTP_AUTH"); } }
        internal static string Span { get { return Text("Span"); } }
        internal static string Spanish { get { return Text("Spanish"); } }
        internal static string SSID_List { get { return Text("SSID_List"); } }
        internal static string StartTLS { get { return Text("StartTLS"); } }
        internal static string Station { get { return Text("Station"); } }
        internal static string Station_Title { get { return Text("Station_Title"); } }
        internal static string Step { get { return Text("Step"); } }
        internal static string STIP { get { return Text("STIP"); } }
        internal static string TCPIPSettings { get { return Text("TCPIPSettings"); } }
        internal static string TEMP { get { return Text("TEMP"); } }
        internal static string Time { get { return Text("Time"); } }
        internal static string TrigLevelSetting { get { return Text("TrigLevelSetting"); } }
        internal static string Unit { get { return Text("Unit"); } }
        internal static string Unit_Accel { get { return Text("Unit_Accel"); } }
        internal static string Unit_Area { get { return Text("Unit_Area"); } }
        internal static string Unit_Brightness { get { return Text("Unit_Brightness"); } }
        internal static string Unit_Concentration { get { return Text("Unit_Concentration"); } }
        internal static string Unit_Cur { get { return Text("Unit_Cur"); } }
        internal static string Unit_Energy { get { return Text("Unit_Energy"); } }
        internal static string Unit_Flow { get { return Text("Unit_Flow"); } }
        internal static string Unit_Freq { get { return Text("Unit_Freq"); } }
        internal static string Unit_Length { get { return Text("Unit_Length"); } }
        internal static string Unit_Mass { get { return Text("Unit_Mass"); } }
        internal static string Unit_Pressure { get { return Text("Unit_Pressure"); } }
        internal static string Unit_Strain { get { return Text("Unit_Strain"); } }
        internal static string Unit_Temp { get { return Text("Unit_Temp"); } }
        internal static string Unit_User { get { return Text("Unit_User"); } }
        internal static string Unit_Velocity { get { return Text("Unit_Velocity"); } }
        internal static string Unit_Voltage { get { return Text("Unit_Voltage"); } }
        internal static string Unit_Volume { get { return Text("Unit_Volume"); } }
        internal static string Upper { get { return Text("Upper"); } }
        internal static string User { get { return Text("User"); } }
        internal static string Weekly { get { return Text("Weekly"); } }
        internal static string Width_Amp { get { return Text("Width_Amp"); } }
        internal static string Width_Annot { get { return Text("Width_Annot"); } }
        internal static string Width_CH { get { return Text("Width_CH"); } }
        internal static string Width_EU { get { return Text("Width_EU"); } }
        internal static string Width_EUSet { get { return Text("Width_EUSet"); } }
        internal static string Width_Filter { get { return Text("Width_Filter"); } }
        internal static string Width_Input { get { return Text("Width_Input"); } }
        internal static string Width_Other { get { return Text("Width_Other"); } }
        internal static string Width_Pulse_CH { get { return Text("Width_Pulse_CH"); } }
        internal static string Width_Pulse_EU { get { return Text("Width_Pulse_EU"); } }
        internal static string Width_Pulse_EUSet { get { return Text("Width_Pulse_EUSet"); } }
        internal static string Width_Pulse_Filter { get { return Text("Width_Pulse_Filter"); } }
        internal static string Width_Pulse_Input { get { return Text("Width_Pulse_Input"); } }
        internal static string Width_Pulse_RPM { get { return Text("Width_Pulse_RPM"); } }
        internal static string Width_Pulse_Slope { get { return Text("Width_Pulse_Slope"); } }
        internal static string Width_Pulse_Unit { get { return Text("Width_Pulse_Unit"); } }
        internal static string Width_Range { get { return Text("Width_Range"); } }
        internal static string Width_Sensor { get { return Text("Width_Sensor"); } }
        internal static string Width_Span { get { return Text("Width_Span"); } }
        internal static string Width_Unit { get { return Text("Width_Unit"); } }
        internal static string WLAN_Off { get { return Text("WLAN_Off"); } }
        internal static string Zero_Value { get { return Text("Zero_Value"); } }
    }
}
