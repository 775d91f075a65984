using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace TP_Services.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("")]
        public string LastFiles
        {
            get { return ((string)(this["LastFiles"])); }
            set { this["LastFiles"] = value; }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool ChkDbVersion
        {
            get { return ((bool)(this["ChkDbVersion"])); }
            set { this["ChkDbVersion"] = value; }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool ChkSoftVersion
        {
            get { return ((bool)(this["ChkSoftVersion"])); }
            set { this["ChkSoftVersion"] = value; }
        }

        /// <summary>
        /// Address of the update file (update.txt); by default the local update server on this machine.
        /// </summary>
        [ApplicationScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("http://127.0.0.1:8765/Bowstring/update.txt")]
        public string UpdateFileUri
        {
            get { return ((string)(this["UpdateFileUri"])); }
        }
    }
}
