namespace Component.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		internal Resources() {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if ((resourceMan == null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Component.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		internal static string DegC {
			get {
				return ResourceManager.GetString("DegC", resourceCulture);
			}
		}
		
		internal static string DegF {
			get {
				return ResourceManager.GetString("DegF", resourceCulture);
			}
		}
		
		internal static string Error {
			get {
				return ResourceManager.GetString("Error", resourceCulture);
			}
		}
		
		internal static string Msg_Abort {
			get {
				return ResourceManager.GetString("Msg_Abort", resourceCulture);
			}
		}
		
		internal static string Msg_BluetoothReconnect {
			get {
				return ResourceManager.GetString("Msg_BluetoothReconnect", resourceCulture);
			}
		}
		
		internal static string Msg_Check {
			get {
				return ResourceManager.GetString("Msg_Check", resourceCulture);
			}
		}
		
		internal static string Msg_CheckNetworkChange {
			get {
				return ResourceManager.GetString("Msg_CheckNetworkChange", resourceCulture);
			}
		}
		
		internal static string Msg_CheckValue {
			get {
				return ResourceManager.GetString("Msg_CheckValue", resourceCulture);
			}
		}
		
		internal static string Msg_Complete {
			get {
				return ResourceManager.GetString("Msg_Complete", resourceCulture);
			}
		}
		
		internal static string Msg_ConnectAgain {
			get {
				return ResourceManager.GetString("Msg_ConnectAgain", resourceCulture);
			}
		}
		
		internal static string Msg_ConnectError {
			get {
				return ResourceManager.GetString("Msg_ConnectError", resourceCulture);
			}
		}
		
		internal static string Msg_ErrorTempSetting {
			get {
				return ResourceManager.GetString("Msg_ErrorTempSetting", resourceCulture);
			}
		}
		
		internal static string Msg_Failed {
			get {
				return ResourceManager.GetString("Msg_Failed", resourceCulture);
			}
		}
		
		internal static string Msg_InvaildParameter {
			get {
				return ResourceManager.GetString("Msg_InvaildParameter", resourceCulture);
			}
		}
		
		internal static string Msg_OutRange {
			get {
				return ResourceManager.GetString("Msg_OutRange", resourceCulture);
			}
		}
		
		internal static string Msg_Processing {
			get {
				return ResourceManager.GetString("Msg_Processing", resourceCulture);
			}
		}
		
		internal static string Msg_Reading {
			get {
				return ResourceManager.GetString("Msg_Reading", resourceCulture);
			}
		}
		
		internal static string Msg_ReturnConnect {
			get {
				return ResourceManager.GetString("Msg_ReturnConnect", resourceCulture);
			}
		}
		
		internal static string Msg_Samp {
			get {
				return ResourceManager.GetString("Msg_Samp", resourceCulture);
			}
		}
		
		internal static string Msg_Sending {
			get {
				return ResourceManager.GetString("Msg_Sending", resourceCulture);
			}
		}
		
		internal static string Msg_SettingError {
			get {
				return ResourceManager.GetString("Msg_SettingError", resourceCulture);
			}
		}
		
		internal static string Msg_ValueChange {
			get {
				return ResourceManager.GetString("Msg_ValueChange", resourceCulture);
			}
		}
		
		internal static string Msg_WEPOutRange {
			get {
				return ResourceManager.GetString("Msg_WEPOutRange", resourceCulture);
			}
		}
		
		internal static string Msg_WLANSSIDEmpty {
			get {
				return ResourceManager.GetString("Msg_WLANSSIDEmpty", resourceCulture);
			}
		}
		
		internal static string Msg_WPAOutRange {
			get {
				return ResourceManager.GetString("Msg_WPAOutRange", resourceCulture);
			}
		}
	}
}
