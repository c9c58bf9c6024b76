/*
 * Holds a game preset as effect values plus a GUI record, on top of the version, name and type
 * kept by PX51PresetXML, and moves it to and from XML with XmlSerializer. PX51GamePresetXMLInit
 * reads one from a file, and SaveToFile writes it through the base class under the preset's name.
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
    public class PX51GamePresetXML:PX51PresetXML
    {
        PX51GameEffects gamePresetEffectsField;
        PX51GuiPreset.GALSARIA_GUI_Game_Effects gamePresetGUIField;

        public PX51GameEffects GamePresetEffectsField
        {
            get
            {
                return gamePresetEffectsField;
            }
            set
            {
                gamePresetEffectsField = value;
            }
        }

        /// <summary>
        /// Setting this also renames the preset, so a later SaveToFile writes to a file named after
        /// the GUI record.
        /// </summary>
        public PX51GuiPreset.GALSARIA_GUI_Game_Effects GamePresetGUIField
        {
            get
            {
                return gamePresetGUIField;
            }
            set
            {
                gamePresetGUIField = value;
                // the preset name follows the GUI record's name
                nameField = gamePresetGUIField.name;
            }
        }

        /// <summary>
        /// XmlSerializer also runs this constructor when loading, so a type element in the file
        /// then replaces the type chosen here.
        /// </summary>
        public PX51GamePresetXML()
        {
            versionField = Convert.ToString(1);
            // headset game presets sit at 0x40, speaker game presets elsewhere
            typeField = (PX51Preset_Support.presetsGameBaseAddress == 0x40) ? PresetType.gameHeadset : PresetType.gameSpeaker;
        }
        /// <summary>
        /// The name passed here is kept even if it differs from the GUI record's name, because the
        /// fields are set directly and the renaming setter is skipped.
        /// </summary>
        public PX51GamePresetXML(string name, PX51GameEffects gamePresetEffects, PX51GuiPreset.GALSARIA_GUI_Game_Effects gamePresetGUIField):this()
        {
            nameField = name;
            this.gamePresetEffectsField = gamePresetEffects;
            this.gamePresetGUIField = gamePresetGUIField;
        }

        public static PX51GamePresetXML PX51GamePresetXMLInit(string fn)
        {
            TextReader textReader = new StreamReader(fn);
            XmlSerializer deserializer = new XmlSerializer(typeof(PX51GamePresetXML));
            PX51GamePresetXML presetXML = (PX51GamePresetXML)deserializer.Deserialize(textReader);
            textReader.Close();
            return (presetXML);
        }

        /// <summary>
        /// path is a directory: the base class writes path\&lt;name&gt;.xml and returns false if
        /// the user declines to overwrite an existing file.
        /// </summary>
        public bool SaveToFile(String path)
        {
            return(SaveToFile(path, typeof(PX51GamePresetXML)));
        }
    }
}
