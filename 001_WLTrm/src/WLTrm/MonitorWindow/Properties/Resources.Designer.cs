namespace MonitorWindow.Properties {
    using System;
    
    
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MonitorWindow.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてについて、現在のスレッドの CurrentUICulture プロパティをオーバーライドします
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        /// <summary>
        ///   Date/Time(yyyy/mm/dd hh:mm:ss) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error Code に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error Message に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessage {
            get {
                return ResourceManager.GetString("ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_Armed {
            get {
                return ResourceManager.GetString("FontSize_Armed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_Finished {
            get {
                return ResourceManager.GetString("FontSize_Finished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_Freerun {
            get {
                return ResourceManager.GetString("FontSize_Freerun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   0.1em に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_None {
            get {
                return ResourceManager.GetString("FontSize_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_NotReady {
            get {
                return ResourceManager.GetString("FontSize_NotReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_Recording_MEM {
            get {
                return ResourceManager.GetString("FontSize_Recording_MEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_Recording_SD {
            get {
                return ResourceManager.GetString("FontSize_Recording_SD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_RepeatWaitting {
            get {
                return ResourceManager.GetString("FontSize_RepeatWaitting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_Stopped {
            get {
                return ResourceManager.GetString("FontSize_Stopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_Triggered {
            get {
                return ResourceManager.GetString("FontSize_Triggered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outline に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FontSize_Writing {
            get {
                return ResourceManager.GetString("FontSize_Writing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LAN_icon_C_01 {
            get {
                object obj = ResourceManager.GetObject("LAN_icon_C_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LAN_icon_C_02 {
            get {
                object obj = ResourceManager.GetObject("LAN_icon_C_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LAN_icon_C_03 {
            get {
                object obj = ResourceManager.GetObject("LAN_icon_C_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LAN_icon_C_04 {
            get {
                object obj = ResourceManager.GetObject("LAN_icon_C_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LAN_icon_C_05 {
            get {
                object obj = ResourceManager.GetObject("LAN_icon_C_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ARMED に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Armed {
            get {
                return ResourceManager.GetString("Msg_Armed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Check! に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Check {
            get {
                return ResourceManager.GetString("Msg_Check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Check Recordings に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_CheckRecord {
            get {
                return ResourceManager.GetString("Msg_CheckRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E-mail送信失敗 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Code132_MailSendFailed {
            get {
                return ResourceManager.GetString("Msg_Code132_MailSendFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cannot Connect to Machine に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ConnectError {
            get {
                return ResourceManager.GetString("Msg_ConnectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connected に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Connecting {
            get {
                return ResourceManager.GetString("Msg_Connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ErrorOccured {
            get {
                return ResourceManager.GetString("Msg_ErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FINISHED に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Finished {
            get {
                return ResourceManager.GetString("Msg_Finished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FREE RUNNING に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_FreeRunning {
            get {
                return ResourceManager.GetString("Msg_FreeRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recording Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_RecError {
            get {
                return ResourceManager.GetString("Msg_RecError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RECORDING に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Recording {
            get {
                return ResourceManager.GetString("Msg_Recording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MEMORY に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Recording_MEM {
            get {
                return ResourceManager.GetString("Msg_Recording_MEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SD に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Recording_SD {
            get {
                return ResourceManager.GetString("Msg_Recording_SD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   REPEAT WAITING に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_RepeatWaiting {
            get {
                return ResourceManager.GetString("Msg_RepeatWaiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Send Error! に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Sending {
            get {
                return ResourceManager.GetString("Msg_Sending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Del に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Stop {
            get {
                return ResourceManager.GetString("Msg_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   STOPPED に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Stopped {
            get {
                return ResourceManager.GetString("Msg_Stopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TRIGGERED に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Triggered {
            get {
                return ResourceManager.GetString("Msg_Triggered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Warning に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_WarningOccured {
            get {
                return ResourceManager.GetString("Msg_WarningOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WRITING に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Writing {
            get {
                return ResourceManager.GetString("Msg_Writing", resourceCulture);
            }
        }
    }
}
