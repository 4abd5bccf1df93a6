namespace GalteZa.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Where the upgrade XML is read from: an http address or a file on this machine.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8080/SqlTableZip/upgrade.xml")]
        public string xmlHttpPath
        {
            get { return ((string)(this["xmlHttpPath"])); }
        }
    }
}
