/*
 * Exercises preset and image files and Helper's conversions without starting the program. Each
 * test gets a fresh temporary folder, created in the constructor and deleted recursively in
 * Dispose. Effects are built from unpacked CRAM bytes, saved through the XML preset classes, read
 * back and compared. The image test and the Helper tests check the hex text and 24-bit word
 * formats these files use.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace GALSARIA.Tests
{
    public class PresetTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "PresetTests_" + Guid.NewGuid().ToString("N"));

        public PresetTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // The effects as read from the headset: 24-bit CRAM words unpacked to 32 bits.
        private static sbyte[] CramWords(Type effectsType)
        {
            // Three packed bytes per 4-byte field. The i * 7 + 1 pattern wraps in sbyte and gives
            // neighbouring bytes different values.
            sbyte[] packed = new sbyte[Marshal.SizeOf(effectsType) / 4 * 3];
            for (int i = 0; i < packed.Length; i++)
                packed[i] = (sbyte)(i * 7 + 1);
            return Helper.CRAM24BitTo32Bit(packed);
        }

        [Fact]
        public void PresetFilesLoadBackAsSavedAndAreListedByType()
        {
            // A static base address, set before the game effects are marshalled, that stays set
            // for later code in the same process.
            PX51Preset_Support.presetsGameBaseAddress = 0x40;
            var gameFx = PX51Preset_Support.MarshallByteArrayIntoGameEffects(CramWords(typeof(PX51GameEffects)));
            var gameGui = new PX51GuiPreset.GALSARIA_GUI_Game_Effects("Shooter");
            gameGui.notch1Freq = 440;
            Assert.True(new PX51GamePresetXML("Shooter", gameFx, gameGui).SaveToFile(dir));

            var chatFx = PX51Preset_Support.MarshallByteArrayIntoChatMicEffects(CramWords(typeof(PX51ChatMicEffects)));
            Assert.True(new PX51ChatMicPresetXML("Talk", chatFx, new PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects("Talk")).SaveToFile(dir));

            var globalFx = PX51Preset_Support.MarshallByteArrayIntoGlobalEffects(CramWords(typeof(PX51GlobalEffects)));
            var globalGui = new PX51GuiPreset.GALSARIA_GUI_Global_Effects("Loud");
            globalGui.globalEq3 = -6;
            Assert.True(new PX51GlobalPresetXML("Loud", globalFx, globalGui).SaveToFile(dir));

            var game = PX51GamePresetXML.PX51GamePresetXMLInit(Path.Combine(dir, "Shooter.xml"));
            Assert.Equal(gameFx, game.GamePresetEffectsField);
            Assert.Equal(440, game.GamePresetGUIField.notch1Freq);
            Assert.Equal(PX51PresetXML.PresetType.gameHeadset, game.type);

            var chat = PX51ChatMicPresetXML.PX51ChatMicPresetXMLInit(Path.Combine(dir, "Talk.xml"));
            Assert.Equal(chatFx, chat.ChatMicPresetEffectsField);
            Assert.Equal("Talk", chat.name);

            var global = PX51GlobalPresetXML.PX51GlobalPresetXMLInit(Path.Combine(dir, "Loud.xml"));
            Assert.Equal(globalFx, global.GlobalPresetEffectsField);
            Assert.Equal(-6, global.GlobalPresetGUIField.globalEq3);

            // The preset image in the same folder is no preset and is not listed.
            new Settings { Description = "image", Setting = new Setting[0] }.SaveToFile(Path.Combine(dir, "XPresetImage.xml"));
            // SavedPresetsDirectory is static and is pointed at this test's folder before listing.
            PX51Form.SavedPresetsDirectory = dir;
            var combo = new ComboBox();
            PresetManager.PopulatePresetCombos(PX51PresetXML.PresetType.gameHeadset, combo, true);
            PresetManager.PopulatePresetCombos(PX51PresetXML.PresetType.gameSpeaker, combo);
            // After both calls the combo lists only Shooter: the chat, global and image files are
            // not game presets, and the folder holds no gameSpeaker file.
            Assert.Single(combo.Items);
            var item = (PresetManager.ComboItems)combo.Items[0];
            Assert.Equal("Shooter", item.ToString());
            Assert.Equal((int)PX51PresetXML.PresetType.gameHeadset, item.Type);
        }

        [Fact]
        public void SavedPresetImagePassesTheRestoreChecks()
        {
            sbyte[] image = new sbyte[32704];
            for (int i = 0; i < image.Length; i++)
                image[i] = (sbyte)(i * 37);
            var settings = new Settings { Description = "Saved X preset image", Setting = new[] { new Setting() } };
            settings.Setting[0].stringArray = Helper.SByteArrayToString(image);
            settings.Setting[0].address = 64.ToString();
            string fileName = Path.Combine(dir, "XPresetImage.xml");
            settings.SaveToFile(fileName);

            var loaded = Settings.SettingsXMLInit(fileName);
            Assert.Equal("Saved X preset image", loaded.Description);
            // 32704 bytes become 0xFF80 hex characters, two per byte. Starting at address 0x40,
            // the image ends at byte 32768.
            Assert.Equal(0xFF80, loaded.Setting[0].stringArray.Length);
            Assert.Equal(0x40, Convert.ToInt32(loaded.Setting[0].address));
            Assert.Equal(image, Helper.StringToSByteArray(loaded.Setting[0].stringArray));
        }

        [Fact]
        public void EEPROMSettingDataBytesAreHex()
        {
            var setting = new Setting { address = "1F0", data = "1F, 00 FF" };
            // Bytes are read as hex, with commas and spaces as separators, and FF comes back as
            // -1.
            Assert.Equal(new sbyte[] { 0x1F, 0, -1 }, setting.GetDataBytes());
        }

        [Fact]
        public void CRAMUnpackingIsTheInverseOfThePacking()
        {
            // 24-bit words packed big-endian: 12 34 56 is the word 0x123456, FF FF D0 the word 0xFFFFD0.
            sbyte[] packed = { 0x12, 0x34, 0x56, -1, -1, -48 };
            sbyte[] words = Helper.CRAM24BitTo32Bit(packed);
            // Each word unpacks to four little-endian bytes with a zero top byte, so FFFFD0 is not
            // sign-extended.
            Assert.Equal(new sbyte[] { 0x56, 0x34, 0x12, 0, -48, -1, -1, 0 }, words);
            // Four bytes is not a multiple of 3, and the call throws exactly System.Exception.
            Assert.Throws<Exception>(() => Helper.CRAM24BitTo32Bit(new sbyte[4]));
        }

        [Fact]
        public void IsNumericTakesDecimalsAndRejectsText()
        {
            Assert.True(Helper.IsNumeric("1.25"));
            Assert.False(Helper.IsNumeric("V1.25b"));
        }

        [Fact]
        public void SByteHexStringRoundTrips()
        {
            sbyte[] data = { 1, -1, -128, 127, 0 };
            string text = Helper.SByteArrayToString(data);
            // Two uppercase hex digits per byte in two's complement: -128 is 80 and -1 is FF.
            Assert.Equal("01FF807F00", text);
            Assert.Equal(data, Helper.StringToSByteArray(text));
        }
    }
}
