using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace GALSARIA
{
    /// <summary>
    /// Common part of the named preset files (game, chat/mic, global): version, name and type, and
    /// the save to SavedPresetsDirectory\&lt;name&gt;.xml.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class PX51PresetXML
    {
        public enum PresetType
        {
            none,
            gameHeadset,
            gameSpeaker,
            chat,
            global
        }

        protected string versionField;
        protected string nameField;
        protected PresetType typeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string version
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
        public string name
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PresetType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <summary>
        /// Writes the preset as dir\&lt;name&gt;.xml with the serializer of type t. An existing file is
        /// overwritten only when the user agrees; returns false when the user cancels.
        /// </summary>
        public bool SaveToFile(string dir, Type t)
        {
            string fileName = Path.Combine(dir, nameField + ".xml");

            if (File.Exists(fileName))
            {
                DialogResult dr = MessageBoxEx.Show("A preset named \"" + nameField + "\" already exists. Overwrite it?", "Save preset", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr != DialogResult.OK)
                {
                    return false;
                }
            }

            XmlSerializer serializer = new XmlSerializer(t);
            TextWriter textWriter = new StreamWriter(fileName);
            serializer.Serialize(textWriter, this);
            textWriter.Close();
            return true;
        }
    }
}
