namespace i_KurierPP.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,14330;Initial Catalog=gt8;User ID=kurier;Password=kurier")]
        public string GT8ConnectionString {
            get {
                return ((string)(this["GT8ConnectionString"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18080/en")]
        public string AdresUslugiEN {
            get {
                return ((string)(this["AdresUslugiEN"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CzyPytacoWydrukWydrukPrzesylkiPoZapisie {
            get {
                return ((bool)(this["CzyPytacoWydrukWydrukPrzesylkiPoZapisie"]));
            }
            set {
                this["CzyPytacoWydrukWydrukPrzesylkiPoZapisie"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CzyWydrukPrzesylkiPoZapisie {
            get {
                return ((bool)(this["CzyWydrukPrzesylkiPoZapisie"]));
            }
            set {
                this["CzyWydrukPrzesylkiPoZapisie"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PDF")]
        public string DomyslnaDrukarkaEtykiet {
            get {
                return ((string)(this["DomyslnaDrukarkaEtykiet"]));
            }
            set {
                this["DomyslnaDrukarkaEtykiet"] = value;
            }
        }
    }
}
