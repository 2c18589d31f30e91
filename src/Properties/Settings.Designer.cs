namespace RangeAnalyze.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        private static Settings defaultInstance = ((Settings)global::System.Configuration.SettingsBase.Synchronized(new Settings()));
    }
}
