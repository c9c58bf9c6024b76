using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace GALSARIA
{
    /// <summary>
    /// Lists the preset files saved in PX51Form.SavedPresetsDirectory.
    /// </summary>
    public static class PresetManager
    {
        /// <summary>
        /// A combo box entry: the preset name (the file name without ".xml") and its type.
        /// </summary>
        public class ComboItems
        {
            public string Name;
            public int Type;

            public ComboItems(string name, int type)
            {
                Name = name;
                Type = type;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Adds every saved preset of the given type to the combo box, after clearing it when asked.
        /// Files that are not preset files (the preset image, for one) are skipped.
        /// </summary>
        public static void PopulatePresetCombos(PX51PresetXML.PresetType type, ComboBox combo, bool clear = false)
        {
            if (clear)
            {
                combo.Items.Clear();
            }

            if (!Directory.Exists(PX51Form.SavedPresetsDirectory))
            {
                return;
            }

            string[] files = Directory.GetFiles(PX51Form.SavedPresetsDirectory, "*.xml");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);

            foreach (string file in files)
            {
                if (GetPresetType(file) == type)
                {
                    combo.Items.Add(new ComboItems(Path.GetFileNameWithoutExtension(file), (int)type));
                }
            }
        }

        private static PX51PresetXML.PresetType GetPresetType(string fileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);

                XmlElement root = doc.DocumentElement;
                if (root.Name != "PX51GamePresetXML" && root.Name != "PX51ChatMicPresetXML" && root.Name != "PX51GlobalPresetXML")
                {
                    return PX51PresetXML.PresetType.none;
                }

                XmlElement typeElement = root["type"];
                if (typeElement == null)
                {
                    return PX51PresetXML.PresetType.none;
                }
                return (PX51PresetXML.PresetType)Enum.Parse(typeof(PX51PresetXML.PresetType), typeElement.InnerText.Trim());
            }
            catch (Exception)
            {
                return PX51PresetXML.PresetType.none;
            }
        }
    }
}
