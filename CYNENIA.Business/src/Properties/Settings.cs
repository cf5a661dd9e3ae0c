using System.Configuration;

namespace CYNENIA.Business.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsLoaded event is raised after the setting values are loaded.
    public sealed partial class Settings {
        
        public Settings() {
            this.SettingsLoaded += this.SettingsLoadedEventHandler;
        }
        
        /// <summary>
        /// Mono's settings provider does not read a connection-string setting from the exe
        /// config's connectionStrings section, where the service installer rewrites it, so it is
        /// read here under the name .NET gives it.
        /// </summary>
        private void SettingsLoadedEventHandler(object sender, SettingsLoadedEventArgs e) {
            ConnectionStringSettings connectionString = ConfigurationManager.ConnectionStrings["CYNENIA.Business.Properties.Settings.TerminalServicesLogConnectionString"];
            if (connectionString != null) {
                this["TerminalServicesLogConnectionString"] = connectionString.ConnectionString;
            }
        }
    }
}
