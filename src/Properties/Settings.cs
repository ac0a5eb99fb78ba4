using System.Configuration;

namespace GALBERIX.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        // .NET's settings provider takes a connection-string setting from connectionStrings; Mono's does not, so it is read here.
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=IMM.sdf")]
        public string IMMConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["GALBERIX.Properties.Settings.IMMConnectionString"]?.ConnectionString ?? (string)this["IMMConnectionString"]; }
        }
    }
}
