namespace WandView.Properties {
    
    /// <summary>
    /// User settings of VehicleBrowserWindow: bounds, expanders, check boxes, search filters
    /// (as "True"/"False") and the result grid's layout.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class VehicleBrowserWindowSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static VehicleBrowserWindowSettings defaultInstance = ((VehicleBrowserWindowSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new VehicleBrowserWindowSettings())));
        
        public static VehicleBrowserWindowSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double WindowTop {
            get {
                return ((double)(this["WindowTop"]));
            }
            set {
                this["WindowTop"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double WindowLeft {
            get {
                return ((double)(this["WindowLeft"]));
            }
            set {
                this["WindowLeft"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("700")]
        public double WindowHeight {
            get {
                return ((double)(this["WindowHeight"]));
            }
            set {
                this["WindowHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public double WindowWidth {
            get {
                return ((double)(this["WindowWidth"]));
            }
            set {
                this["WindowWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WindowMaximized {
            get {
                return ((bool)(this["WindowMaximized"]));
            }
            set {
                this["WindowMaximized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool tipiVeicoliExpanderIsExpanded {
            get {
                return ((bool)(this["tipiVeicoliExpanderIsExpanded"]));
            }
            set {
                this["tipiVeicoliExpanderIsExpanded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool marcheExpanderIsExpanded {
            get {
                return ((bool)(this["marcheExpanderIsExpanded"]));
            }
            set {
                this["marcheExpanderIsExpanded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool tipiCarrozzerieExpanderIsExpanded {
            get {
                return ((bool)(this["tipiCarrozzerieExpanderIsExpanded"]));
            }
            set {
                this["tipiCarrozzerieExpanderIsExpanded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool tipiAlimentazioneExpanderIsExpanded {
            get {
                return ((bool)(this["tipiAlimentazioneExpanderIsExpanded"]));
            }
            set {
                this["tipiAlimentazioneExpanderIsExpanded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool cilindrataExpanderIsExpanded {
            get {
                return ((bool)(this["cilindrataExpanderIsExpanded"]));
            }
            set {
                this["cilindrataExpanderIsExpanded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool potenzaExpanderIsExpanded {
            get {
                return ((bool)(this["potenzaExpanderIsExpanded"]));
            }
            set {
                this["potenzaExpanderIsExpanded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool numeroPorteExpanderIsExpanded {
            get {
                return ((bool)(this["numeroPorteExpanderIsExpanded"]));
            }
            set {
                this["numeroPorteExpanderIsExpanded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool immediateVehicleSearchCheckBoxIsChecked {
            get {
                return ((bool)(this["immediateVehicleSearchCheckBoxIsChecked"]));
            }
            set {
                this["immediateVehicleSearchCheckBoxIsChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool incompeteTelaioSearchCheckBoxIsChecked {
            get {
                return ((bool)(this["incompeteTelaioSearchCheckBoxIsChecked"]));
            }
            set {
                this["incompeteTelaioSearchCheckBoxIsChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IsFiltroDescrChecked {
            get {
                return ((string)(this["IsFiltroDescrChecked"]));
            }
            set {
                this["IsFiltroDescrChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IsFiltroTelaioChecked {
            get {
                return ((string)(this["IsFiltroTelaioChecked"]));
            }
            set {
                this["IsFiltroTelaioChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IsFiltroDtImmatChecked {
            get {
                return ((string)(this["IsFiltroDtImmatChecked"]));
            }
            set {
                this["IsFiltroDtImmatChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IsFiltroAlimentazioneChecked {
            get {
                return ((string)(this["IsFiltroAlimentazioneChecked"]));
            }
            set {
                this["IsFiltroAlimentazioneChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IsFiltroCilindrataChecked {
            get {
                return ((string)(this["IsFiltroCilindrataChecked"]));
            }
            set {
                this["IsFiltroCilindrataChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string IsFiltroPotenzaChecked {
            get {
                return ((string)(this["IsFiltroPotenzaChecked"]));
            }
            set {
                this["IsFiltroPotenzaChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Xceed.Wpf.DataGrid.Settings.SettingsRepository resultGridSettings {
            get {
                return ((global::Xceed.Wpf.DataGrid.Settings.SettingsRepository)(this["resultGridSettings"]));
            }
            set {
                this["resultGridSettings"] = value;
            }
        }
    }
}
