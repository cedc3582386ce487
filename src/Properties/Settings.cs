namespace Bethlehem.Properties {
    
    // Mono's settings provider saves every value that was never set as an empty string, so the
    // next start would read "" for FontSize and the like. Setting each value to itself once it is
    // loaded makes Save() write the real values.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsLoaded += this.SettingsLoadedEventHandler;
        }
        
        private void SettingsLoadedEventHandler(object sender, global::System.Configuration.SettingsLoadedEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty p in this.Properties) this[p.Name] = this[p.Name];
        }
    }
}
