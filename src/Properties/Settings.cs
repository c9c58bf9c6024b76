/*
 * Exposes the program's configuration through the static Default instance. Each property reads its
 * value by name from the settings store and falls back to the text in its DefaultSettingValue
 * attribute, converted to the property's type. Application-scoped values have only getters and are
 * read-only at run time. The user-scoped InstallDirectory and userEmail can be assigned, and they
 * are written per user when Save is called on the instance.
 */
namespace GALSARIA.Properties
{
    /// <summary>
    /// The program's settings. Server addresses and credentials point at this machine.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access through Default is serialized across
        /// threads; the instance is created once, when the class is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("update")]
        public string HeadsetUpdateUserID
        {
            // The indexer returns object, so each getter casts. The key string must equal the
            // property name, because the base class looks values up by that name.
            get { return ((string)(this["HeadsetUpdateUserID"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("update")]
        public string HeadsetUpdatePassword
        {
            get { return ((string)(this["HeadsetUpdatePassword"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ftp://127.0.0.1:2121")]
        public string ftpIPAddress
        {
            get { return ((string)(this["ftpIPAddress"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InstallDirectory
        {
            get { return ((string)(this["InstallDirectory"])); }
            // Assigning changes only the in-memory value until Save persists it. The empty default
            // gives an empty string, not null, until a value is stored.
            set { this["InstallDirectory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string userEmail
        {
            get { return ((string)(this["userEmail"])); }
            set { this["userEmail"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ModuleID
        {
            // The default text "1" is converted by the base class to the property's int type, so
            // the indexer yields a boxed int for this cast.
            get { return ((int)(this["ModuleID"])); }
        }

        /// <summary>DES key of the .vtbhex firmware files, 8 bytes as hex.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5A3C96E1B2477D08")]
        public string FirmwareKey
        {
            // The value is text, so callers must turn the hex digits into bytes before use; DES
            // takes an 8-byte key and IV, which is 16 hex digits each.
            get { return ((string)(this["FirmwareKey"])); }
        }

        /// <summary>DES initialisation vector of the .vtbhex firmware files, 8 bytes as hex.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0F1E2D3C4B5A6978")]
        public string FirmwareIV
        {
            get { return ((string)(this["FirmwareIV"])); }
        }

        /// <summary>Preset database (MySQL / MariaDB).</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("server=127.0.0.1;port=3306;Database=live_selrimex;Uid=db_preset;Pwd=db_preset;CheckParameters=False")]
        public string PresetDatabaseConnection
        {
            get { return ((string)(this["PresetDatabaseConnection"])); }
        }

        /// <summary>Portal database (SQL Server).</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("server=127.0.0.1,14330;database=selrimex;uid=portal;pwd=portal;")]
        public string PortalDatabaseConnection
        {
            get { return ((string)(this["PortalDatabaseConnection"])); }
        }

        /// <summary>Model of the stand-in headset (stubs/); empty: the first of the product id table.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StandInHeadsetModel
        {
            get { return ((string)(this["StandInHeadsetModel"])); }
        }
    }
}
