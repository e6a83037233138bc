namespace BenchStudioGpu2015.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=(LocalDB)\\v11.0;AttachDbFilename=|DataDirectory|\\Data\\BenchStudioGpu201" +
            "5.mdf;Integrated Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string BenchStudioGpu2015ConnectionString {
            get {
                return ((string)(this["BenchStudioGpu2015ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services.example/Webservices/DatabaseService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string BenchStudioGpu2015_cz_quaneno_database_DatabaseService {
            get {
                return ((string)(this["BenchStudioGpu2015_cz_quaneno_database_DatabaseService"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int DbTopLimit {
            get {
                return ((int)(this["DbTopLimit"]));
            }
            set {
                this["DbTopLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13")]
        public int FloatingAverageWidth {
            get {
                return ((int)(this["FloatingAverageWidth"]));
            }
            set {
                this["FloatingAverageWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int FloatingAverageDepth {
            get {
                return ((int)(this["FloatingAverageDepth"]));
            }
            set {
                this["FloatingAverageDepth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VariabilityBaseSmoot {
            get {
                return ((bool)(this["VariabilityBaseSmoot"]));
            }
            set {
                this["VariabilityBaseSmoot"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int GlobalDbTopLimit {
            get {
                return ((int)(this["GlobalDbTopLimit"]));
            }
            set {
                this["GlobalDbTopLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800")]
        public int ExportImageWidth {
            get {
                return ((int)(this["ExportImageWidth"]));
            }
            set {
                this["ExportImageWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("400")]
        public int ExportImageHeight {
            get {
                return ((int)(this["ExportImageHeight"]));
            }
            set {
                this["ExportImageHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int ExportImageType {
            get {
                return ((int)(this["ExportImageType"]));
            }
            set {
                this["ExportImageType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ClockPerFrameFromComparable {
            get {
                return ((bool)(this["ClockPerFrameFromComparable"]));
            }
            set {
                this["ClockPerFrameFromComparable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PowerPerFrameFromComparable {
            get {
                return ((bool)(this["PowerPerFrameFromComparable"]));
            }
            set {
                this["PowerPerFrameFromComparable"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PricePerFrameFromComparable {
            get {
                return ((bool)(this["PricePerFrameFromComparable"]));
            }
            set {
                this["PricePerFrameFromComparable"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services.example/Webservices/LicenseService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string BenchStudioGpu2015_cz_quaneno_license_LicenseService {
            get {
                return ((string)(this["BenchStudioGpu2015_cz_quaneno_license_LicenseService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services.example/Webservices/MessageService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string BenchStudioGpu2015_cz_quaneno_message_MessageService {
            get {
                return ((string)(this["BenchStudioGpu2015_cz_quaneno_message_MessageService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://vendor.example/Windows/BenchStudio/download/Benchstudio2015Version.txt")]
        public string ProductCheckUrl {
            get {
                return ((string)(this["ProductCheckUrl"]));
            }
        }
    }
}
