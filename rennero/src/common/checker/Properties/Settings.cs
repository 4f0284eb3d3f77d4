namespace rennero.common.checker.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        #region Constructors
        public Settings()
        {

        }

        #endregion

        #region Variables
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());
        #endregion

        #region Propriétés
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        #endregion
    }
}
