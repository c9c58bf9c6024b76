using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace GALSARIA
{
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class PX51ChatMicPresetXML:PX51PresetXML
    {
        PX51ChatMicEffects chatmicPresetEffectsField;
        PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects chatmicPresetGUIField;

        public PX51ChatMicEffects ChatMicPresetEffectsField
        {
            get
            {
                return chatmicPresetEffectsField;
            }
            set
            {
                chatmicPresetEffectsField = value;
            }
        }

        public PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects ChatMicPresetGUIField
        {
            get
            {
                return chatmicPresetGUIField;
            }
            set
            {
                chatmicPresetGUIField = value;
                //
                // name mirror  - it's a value converterfrom the gui to the binary
                //
                nameField = chatmicPresetGUIField.name;
            }
        }

        public PX51ChatMicPresetXML()
        {
            versionField = Convert.ToString(1);
            typeField = PresetType.chat;
        }
        public PX51ChatMicPresetXML(string name):this()
        {
            nameField = name;
        }
        public PX51ChatMicPresetXML(string name, PX51ChatMicEffects chatmicPresetEffects, PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects chatmicPresetGUIField):this(name)
        {
            this.chatmicPresetEffectsField = chatmicPresetEffects;
            this.chatmicPresetGUIField = chatmicPresetGUIField;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        new public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        new public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }


        public static PX51ChatMicPresetXML PX51ChatMicPresetXMLInit(string fn)
        {
            TextReader textReader = new StreamReader(fn);
            XmlSerializer deserializer = new XmlSerializer(typeof(PX51ChatMicPresetXML));
            PX51ChatMicPresetXML presetXML = (PX51ChatMicPresetXML)deserializer.Deserialize(textReader);
            textReader.Close();
            return (presetXML);
        }

        public bool SaveToFile(String path)
        {
            return(SaveToFile(path, typeof(PX51ChatMicPresetXML)));
        }

        public void UpdateEffects(ref PX51Effects effects)
        {
        }
    }
}
