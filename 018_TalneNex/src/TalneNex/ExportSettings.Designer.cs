namespace TalneNex {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class ExportSettings : global::System.Configuration.ApplicationSettingsBase {
        private static ExportSettings defaultInstance = ((ExportSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ExportSettings())));

        public static ExportSettings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MinimizeRoundError {
            get {
                return ((bool)(this["MinimizeRoundError"]));
            }
            set {
                this["MinimizeRoundError"] = value;
            }
        }
    }
}
