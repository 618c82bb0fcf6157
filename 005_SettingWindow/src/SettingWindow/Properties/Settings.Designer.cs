namespace SettingWindow.Properties
{
    using System.Configuration;
    using System.Diagnostics;

    /// <summary>
    /// アプリケーション設定
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    [System.Runtime.CompilerServices.CompilerGenerated]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 小数点記号
        /// </summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DecimalPoint
        {
            get { return (string)this["DecimalPoint"]; }
            set { this["DecimalPoint"] = value; }
        }
    }
}
