/*
 * Holds a global preset as effect values plus a GUI record, on top of the version, name and type
 * kept by PX51PresetXML. PX51GlobalPresetXMLInit reads one from an XML file, and SaveToFile writes
 * it through the base class under the preset's name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace GALSARIA
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class PX51GlobalPresetXML:PX51PresetXML
    {
        PX51GlobalEffects globalPresetEffectsField;
        PX51GuiPreset.GALSARIA_GUI_Global_Effects globalPresetGUIField;

        public PX51GlobalEffects GlobalPresetEffectsField
        {
            get
            {
                return globalPresetEffectsField;
            }
            set
            {
                globalPresetEffectsField = value;
            }
        }

        public PX51GuiPreset.GALSARIA_GUI_Global_Effects GlobalPresetGUIField
        {
            get
            {
                return globalPresetGUIField;
            }
            // Setting this also renames the preset, so a later SaveToFile writes to a file named
            // after the GUI record.
            set
            {
                globalPresetGUIField = value;
                // the preset name follows the GUI record's name
                nameField = globalPresetGUIField.name;
            }
        }

        /// <summary>
        /// Unlike game presets, the type here is always global; when a file is loaded, its own type
        /// element overrides it.
        /// </summary>
        public PX51GlobalPresetXML()
        {
            versionField = Convert.ToString(1);
            typeField = PresetType.global;
        }
        /// <summary>
        /// The name passed here is kept as given, because the fields are set directly and the
        /// renaming setter is skipped.
        /// </summary>
        public PX51GlobalPresetXML(string name, PX51GlobalEffects globalPresetEffects, PX51GuiPreset.GALSARIA_GUI_Global_Effects globalPresetGUIField):this()
        {
            nameField = name;
            this.globalPresetEffectsField = globalPresetEffects;
            this.globalPresetGUIField = globalPresetGUIField;
        }

        public static PX51GlobalPresetXML PX51GlobalPresetXMLInit(string fn)
        {
            TextReader textReader = new StreamReader(fn);
            XmlSerializer deserializer = new XmlSerializer(typeof(PX51GlobalPresetXML));
            PX51GlobalPresetXML presetXML = (PX51GlobalPresetXML)deserializer.Deserialize(textReader);
            textReader.Close();
            return (presetXML);
        }

        /// <summary>
        /// path is a directory: the base class builds path\&lt;name&gt;.xml and asks before
        /// overwriting an existing file.
        /// </summary>
        public bool SaveToFile(String path)
        {
            return(SaveToFile(path, typeof(PX51GlobalPresetXML)));
        }
    }
}
