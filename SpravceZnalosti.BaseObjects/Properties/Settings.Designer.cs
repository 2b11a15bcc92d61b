namespace SpravceZnalosti.BaseObjects.Properties {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase {
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("11")]
        public int PočetPRHodnot {
            get {
                return (int)this["PočetPRHodnot"];
            }
        }
        public Settings() {
        }
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
    }
}
