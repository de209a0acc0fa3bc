/*
 * Defines the application settings class, reached through Default, a single instance wrapped by
 * ApplicationSettingsBase.Synchronized so that access from several threads is serialized.
 */
using System.Windows.Forms;

namespace 三原色分解.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0" +
        ".0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        public Settings() {
        }

        /// <summary>
        /// Built once when the type initializes; Default returns this same object on every call.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
    }
}
