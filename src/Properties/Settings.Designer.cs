namespace Energe_Demand_CRT5000.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        [ApplicationScopedSetting, DefaultSettingValue("data source=history.ldb"), SpecialSetting(SpecialSetting.ConnectionString), DebuggerNonUserCode]
        public string historyConnectionString
        {
            get
            {
                return (string) this["historyConnectionString"];
            }
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
