using System;
using System.IO;

namespace GALSARIA
{
    /// <summary>
    /// A voice prompt image file: 0x20000 bytes, named "..._&lt;language&gt;_V&lt;version&gt;.mem", for
    /// example "PX51XP510_French_V3.mem". The language's index in Languages and the version are the
    /// values the headset keeps in EEPROM next to the image.
    /// </summary>
    public class VoicePrompt
    {
        public static readonly string[] Languages = { "English", "French", "German", "Spanish", "Italian" };

        public string Laungauge { get; private set; }
        public int LaungaugeInt { get; private set; }
        public byte Version { get; private set; }
        public byte[] VoicePromptBinary { get; private set; }

        /// <summary>
        /// Reads the file; null when it is not a voice prompt file.
        /// </summary>
        public static VoicePrompt VoicePromptInit(string fileName)
        {
            if (!File.Exists(fileName) || Path.GetExtension(fileName).ToLowerInvariant() != ".mem")
                return null;
            string[] parts = Path.GetFileNameWithoutExtension(fileName).Split('_');
            if (parts.Length < 3)
                return null;
            int language = Array.FindIndex(Languages, l => String.Equals(l, parts[parts.Length - 2], StringComparison.OrdinalIgnoreCase));
            string version = parts[parts.Length - 1];
            byte versionNumber;
            if (language < 0 || version.Length < 2 || char.ToUpperInvariant(version[0]) != 'V' || !byte.TryParse(version.Substring(1), out versionNumber))
                return null;
            byte[] binary = File.ReadAllBytes(fileName);
            if (binary.Length != 0x20000)
                return null;

            VoicePrompt prompt = new VoicePrompt();
            prompt.Laungauge = Languages[language];
            prompt.LaungaugeInt = language;
            prompt.Version = versionNumber;
            prompt.VoicePromptBinary = binary;
            return prompt;
        }
    }
}
