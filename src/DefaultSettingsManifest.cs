using System;
using System.Xml.Serialization;

namespace GALSARIA
{
    /// <summary>
    /// The update server's description of its files: the factory defaults manifest
    /// (&lt;Device&gt;_defaultsettings*) names the firmware, EEPROM settings and voice prompt files;
    /// ASEVersion.xml gives the newest editor version.
    /// &lt;DefaultSettingsManifest&gt;&lt;Firmware&gt;file&lt;/Firmware&gt;...&lt;/DefaultSettingsManifest&gt;
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class DefaultSettingsManifest
    {
        public ManifestEntry Firmware;
        public ManifestEntry EEPromSettings;
        public ManifestEntry VoicePrompt;
        public ManifestEntry ASEEditor;

        [Serializable]
        public class ManifestEntry
        {
            [XmlText]
            public string Value;
        }
    }
}
