using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

// EEPROM settings file: the preset image saved by btnSavePresetsToFile_Click, EEPROM dumps and the
// factory EEPROM settings that btnUpdateEEPROMSettings_Click uploads. Global namespace, as
// NewDataSet.cs (xsd) refers to it.

[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class Settings {

    private string descriptionField;

    private Setting[] settingField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Setting", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Setting[] Setting {
        get {
            return this.settingField;
        }
        set {
            this.settingField = value;
        }
    }

    public void SaveToFile(string fileName) {
        XmlSerializer serializer = new XmlSerializer(typeof(Settings));
        TextWriter textWriter = new StreamWriter(fileName);
        serializer.Serialize(textWriter, this);
        textWriter.Close();
    }

    public static Settings SettingsXMLInit(string fileName) {
        TextReader textReader = new StreamReader(fileName);
        XmlSerializer deserializer = new XmlSerializer(typeof(Settings));
        Settings settings = (Settings)deserializer.Deserialize(textReader);
        textReader.Close();
        return settings;
    }
}

/// <summary>
/// One block of EEPROM: stringArray holds the bytes as two hex digits each; otherwise data holds
/// hex byte values separated by blanks or commas, written repeatcount (hex) times when that is given
/// (only the first byte is repeated).
/// </summary>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class Setting {

    private string nameField;

    private string addressField;

    private string stringArrayField;

    private string repeatcountField;

    private string dataField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string stringArray {
        get {
            return this.stringArrayField;
        }
        set {
            this.stringArrayField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string repeatcount {
        get {
            return this.repeatcountField;
        }
        set {
            this.repeatcountField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }

    /// <summary>
    /// The bytes of data: hex values separated by blanks or commas, e.g. "1F, 00 FF".
    /// </summary>
    public sbyte[] GetDataBytes() {
        if (String.IsNullOrEmpty(this.dataField)) {
            return new sbyte[0];
        }
        string[] values = this.dataField.Split(new char[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        sbyte[] bytes = new sbyte[values.Length];
        for (int i = 0; i < values.Length; i++) {
            bytes[i] = (sbyte)Byte.Parse(values[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }
        return bytes;
    }
}
