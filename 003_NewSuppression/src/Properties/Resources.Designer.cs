namespace _20RL5_SettingTool.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("_20RL5_SettingTool.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }
        
        internal static string Armed {
            get {
                return ResourceManager.GetString("Armed", resourceCulture);
            }
        }
        
        internal static string BluetoothMACAddress {
            get {
                return ResourceManager.GetString("BluetoothMACAddress", resourceCulture);
            }
        }
        
        internal static string Comma {
            get {
                return ResourceManager.GetString("Comma", resourceCulture);
            }
        }
        
        internal static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        internal static string ConnectionMethod {
            get {
                return ResourceManager.GetString("ConnectionMethod", resourceCulture);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        internal static string Devicename {
            get {
                return ResourceManager.GetString("Devicename", resourceCulture);
            }
        }
        
        internal static string DHCP {
            get {
                return ResourceManager.GetString("DHCP", resourceCulture);
            }
        }
        
        internal static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }
        
        internal static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        internal static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        internal static string Finished {
            get {
                return ResourceManager.GetString("Finished", resourceCulture);
            }
        }
        
        internal static string Firmware {
            get {
                return ResourceManager.GetString("Firmware", resourceCulture);
            }
        }
        
        internal static string FPGA {
            get {
                return ResourceManager.GetString("FPGA", resourceCulture);
            }
        }
        
        internal static string FreeRunning {
            get {
                return ResourceManager.GetString("FreeRunning", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_01_mov_200210 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_01_mov_200210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_01_psh_200210 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_01_psh_200210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_01_std_200205 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_01_std_200205", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_02_mov_200210 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_02_mov_200210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_02_psh_200210 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_02_psh_200210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_02_std_200205 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_02_std_200205", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_03_mov_200529 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_03_mov_200529", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_03_psh_200529 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_03_psh_200529", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_botton_03_std_200529 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_botton_03_std_200529", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_タイトル_200210 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_タイトル_200210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_ファイル操作_200210 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_ファイル操作_200210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_モニタ_200210 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_モニタ_200210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GLT400_app_設定_200210 {
            get {
                object obj = ResourceManager.GetObject("GLT400_app_設定_200210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string HostName {
            get {
                return ResourceManager.GetString("HostName", resourceCulture);
            }
        }
        
        internal static string HyperLink {
            get {
                return ResourceManager.GetString("HyperLink", resourceCulture);
            }
        }
        
        internal static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }
        
        internal static string MACAddress {
            get {
                return ResourceManager.GetString("MACAddress", resourceCulture);
            }
        }
        
        internal static string MaxCh {
            get {
                return ResourceManager.GetString("MaxCh", resourceCulture);
            }
        }
        
        internal static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }
        
        internal static string Msg_ComPort {
            get {
                return ResourceManager.GetString("Msg_ComPort", resourceCulture);
            }
        }
        
        internal static string Msg_ConnectError {
            get {
                return ResourceManager.GetString("Msg_ConnectError", resourceCulture);
            }
        }
        
        internal static string Msg_Connecting {
            get {
                return ResourceManager.GetString("Msg_Connecting", resourceCulture);
            }
        }
        
        internal static string Msg_DisConnect {
            get {
                return ResourceManager.GetString("Msg_DisConnect", resourceCulture);
            }
        }
        
        internal static string Msg_DomainName {
            get {
                return ResourceManager.GetString("Msg_DomainName", resourceCulture);
            }
        }
        
        internal static string Msg_Example {
            get {
                return ResourceManager.GetString("Msg_Example", resourceCulture);
            }
        }
        
        internal static string Msg_HostName {
            get {
                return ResourceManager.GetString("Msg_HostName", resourceCulture);
            }
        }
        
        internal static string Msg_Init {
            get {
                return ResourceManager.GetString("Msg_Init", resourceCulture);
            }
        }
        
        internal static string Msg_Language {
            get {
                return ResourceManager.GetString("Msg_Language", resourceCulture);
            }
        }
        
        internal static string Msg_LastConnect {
            get {
                return ResourceManager.GetString("Msg_LastConnect", resourceCulture);
            }
        }
        
        internal static string Msg_Searching {
            get {
                return ResourceManager.GetString("Msg_Searching", resourceCulture);
            }
        }
        
        internal static string Msg_Update {
            get {
                return ResourceManager.GetString("Msg_Update", resourceCulture);
            }
        }
        
        internal static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        internal static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        internal static string PatternROM {
            get {
                return ResourceManager.GetString("PatternROM", resourceCulture);
            }
        }
        
        internal static string Period {
            get {
                return ResourceManager.GetString("Period", resourceCulture);
            }
        }

        internal static string PortNumber {
            get {
                return ResourceManager.GetString("PortNumber", resourceCulture);
            }
        }
        
        internal static string Recording {
            get {
                return ResourceManager.GetString("Recording", resourceCulture);
            }
        }
        
        internal static string Remote {
            get {
                return ResourceManager.GetString("Remote", resourceCulture);
            }
        }
        
        internal static string Revision {
            get {
                return ResourceManager.GetString("Revision", resourceCulture);
            }
        }
        
        internal static string Serial {
            get {
                return ResourceManager.GetString("Serial", resourceCulture);
            }
        }

        internal static string Signal {
            get {
                return ResourceManager.GetString("Signal", resourceCulture);
            }
        }
        
        internal static string StandAlone {
            get {
                return ResourceManager.GetString("StandAlone", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string Url {
            get {
                return ResourceManager.GetString("Url", resourceCulture);
            }
        }
        
        internal static string USBID {
            get {
                return ResourceManager.GetString("USBID", resourceCulture);
            }
        }
        
        internal static string WLANMACAddress {
            get {
                return ResourceManager.GetString("WLANMACAddress", resourceCulture);
            }
        }
    }
}
