/*
 * Runs preset saves and loads through the started program and checks where they land in
 * HeadsetStandIn's EEPROM, in its CRAM and in the saved-presets folder. Word and Name read packed
 * 24-bit fields and names back from EEPROM, Cram reads live DSP words, and Slider and Type drive
 * the form on the UI thread. Slot saves follow a fixed order: type a name, click the save button
 * to start a countdown, then click a slot button while the countdown runs. Without a running
 * countdown, a slot click loads that slot instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GALSARIA.Tests
{
    public class PresetJobTests
    {
        /// <summary>
        /// EEPROM byte addresses. GameSlot3 is 0x40 plus two 1088-byte strides, the slot
        /// btnGamePreset3_ writes (GamePreset 2). ChatMain is 0x4CC0 plus eight 1344-byte strides,
        /// written by btnChatPreset9 (ChatMicPreset 8).
        /// </summary>
        const int GameSlot3 = 0x40 + 2 * 1088, ChatMain = 0x4CC0 + 8 * 1344, Global = 0x7C00;

        static HeadsetStandIn Headset { get { return HeadsetStandIn.Current; } }

        // The 24-bit word of field in the EEPROM image of T stored at address.
        static uint Word(Type t, int address, string field)
        {
            // EEPROM packs each 32-bit struct field into 3 bytes, so the field's byte offset is
            // divided by 4 and multiplied by 3. A field at offset 8 starts 6 bytes into the block,
            // and its bytes are read big-endian.
            int at = address + (int)Marshal.OffsetOf(t, field) / 4 * 3;
            return (uint)(Headset.Eeprom[at] << 16 | Headset.Eeprom[at + 1] << 8 | Headset.Eeprom[at + 2]);
        }

        // The preset name in the GUI block at address (after its 2-byte version).
        static string Name(int address)
        {
            // Reads 32 ASCII bytes and strips trailing NULs, so shorter names come back without
            // padding.
            return Encoding.ASCII.GetString(Headset.Eeprom, address + 2, 32).TrimEnd('\0');
        }

        static uint Cram(string field)
        {
            // CRAM has no word for the first 4 bytes of PX51Effects, so the word index is the
            // field offset minus 4, divided by 4. A field at offset 12 reads Cram[2].
            return Headset.Cram[((int)Marshal.OffsetOf(typeof(PX51Effects), field) - 4) / 4];
        }

        static PX51Effects Current { get { return Ui.Run(() => App.Field<PX51Effects>("currentEffectsSettings")); } }

        static int Slider(string name, int? value = null)
        {
            // Returns the value read back from the control after the optional set.
            return Ui.Run(() =>
            {
                var trackBar = App.Control<ELSAVIATrackBar>(name);
                if (value != null)
                    trackBar.Value = value.Value;
                return trackBar.Value;
            });
        }

        static void Type(string combo, string text)
        {
            Ui.Run(() => App.Control<ComboBox>(combo).Text = text);
        }

        // Starts the program and waits for the first battery reading, which the saves check.
        static void Start(string model = "Sierra")
        {
            App.Start(model);
            Assert.True(Ui.WaitFor(() => App.Field<double>("CurrentHeadsetVoltage") > 0, 5000));
        }

        [Fact]
        public void GameSlotStoreThenLoad()
        {
            Start();
            uint volume = Cram("gameVolume");
            Slider("trkGameEngVolume", -40);
            // The left argument is evaluated before the assignment, so the old word is compared
            // with the new one, and volume then holds the new word.
            Assert.NotEqual(volume, volume = Cram("gameVolume"));
            var stored = new PX51GameEffects(Current);
            Type("cbGamePreset_", "Shooter");
            // The save button starts the countdown, and the slot click that follows stores into
            // slot 3.
            App.Click("btnGamePreset_");
            App.Click("btnGamePreset3_");
            Assert.Equal(2, Headset.GamePreset);
            Assert.Equal(volume, Word(typeof(PX51GameEffects), GameSlot3, "gameVolume"));
            Assert.Equal("Shooter", Name(GameSlot3 + 832));

            Slider("trkGameEngVolume", -10);
            // With no countdown running, the slot click loads slot 1, whose volume reads as 0.
            App.Click("btnGamePreset1_");
            Assert.Equal(0, Headset.GamePreset);
            Assert.Equal(0, Slider("trkGameEngVolume"));
            App.Click("btnGamePreset3");
            Assert.Equal(2, Headset.GamePreset);
            Assert.Equal(-40, Slider("trkGameEngVolume"));
            // Loading slot 3 brings back every game field as stored, and puts the stored name into
            // cbGamePreset.
            Assert.Equal(stored, new PX51GameEffects(Current));
            Assert.Equal("Shooter", Ui.Run(() => App.Control<ComboBox>("cbGamePreset").Text));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void ChatMicSlotStoreThenLoad()
        {
            Start();
            Slider("trkMicEngXBLVolume", -20);
            uint volume = Cram("micVolume2");
            var stored = new PX51ChatMicEffects(Current);
            Type("cbChatMicPreset", "Talk");
            App.Click("btnChatPreset");
            App.Click("btnChatPreset9");
            Assert.Equal(8, Headset.ChatMicPreset);
            // The mic volume word lands in the chat block at ChatMain, and the name 1088 bytes
            // further on.
            Assert.Equal(volume, Word(typeof(PX51ChatMicEffects), ChatMain, "micVolume2"));
            Assert.Equal("Talk", Name(ChatMain + 1088));

            App.Click("btnChatPreset2_");
            Assert.Equal(0, Slider("trkMicEngXBLVolume"));
            App.Click("btnChatPreset9_");
            Assert.Equal(-20, Slider("trkMicEngXBLVolume"));
            Assert.Equal(stored, new PX51ChatMicEffects(Current));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void GlobalSettingsWrittenToHeadset()
        {
            Start();
            Slider("trkMasterVolume", -30);
            uint volume = Cram("mainVolume");
            var stored = new PX51GlobalEffects(Current);
            Type("cbGlobalPreset", "Loud");
            App.Click("btnGlobalPreset");
            // The global save has no slot step: one click writes at Global, with the name 384
            // bytes further on.
            Assert.Equal(volume, Word(typeof(PX51GlobalEffects), Global, "mainVolume"));
            Assert.Equal("Loud", Name(Global + 384));
            Assert.Equal(-30, Slider("trkMasterVolume"));
            Assert.Equal(stored, new PX51GlobalEffects(Current));
            Assert.Empty(Ui.Errors);
        }

        static void DropDownAndPick(string combo, string name)
        {
            Ui.Run(() =>
            {
                var cb = App.Control<ComboBox>(combo);
                // OnDropDown is raised first so the combo is filled before picking. A name missing
                // from the list gives IndexOf -1, which clears the selection.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cb, new object[] { EventArgs.Empty });
                cb.SelectedIndex = cb.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(name);
            });
        }

        [Fact]
        public void NamedGamePresetSavedAppliedAndDeleted()
        {
            Start();
            Slider("trkGameEngVolume", -40);
            uint volume = Cram("gameVolume");
            Type("cbGamePreset_", "Shooter");
            App.Click("btnSaveGamePreset_");
            // A named save writes <name>.xml into SavedPresetsDirectory.
            string file = PX51Form.SavedPresetsDirectory + "/Shooter.xml";
            Assert.True(File.Exists(file));

            Slider("trkGameEngVolume", -10);
            Assert.NotEqual(volume, Cram("gameVolume"));
            DropDownAndPick("cbGamePreset", "Shooter");
            Assert.Equal(-40, Slider("trkGameEngVolume"));
            Assert.Equal(volume, Cram("gameVolume"));

            App.Click("btnDeleteGamePreset");
            Assert.False(File.Exists(file));
            // Deleting the applied preset also brings the slider back to 0.
            Assert.Equal(0, Slider("trkGameEngVolume"));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void NamedPresetKeepsItsUnmutedCompressorFilters()
        {
            Start();
            Slider("trkCompressorHighPassFreq", 3000);
            Slider("trkCompressorLowPassFreq", 700);
            // Word taken after both crossover moves. Loading the preset must bring it back after
            // the low-pass slider has moved to 900.
            uint lowPass = Cram("multiCompressor");
            Assert.NotEqual(0u, lowPass);
            Type("cbGamePreset_", "Crossover");
            App.Click("btnSaveGamePreset_");
            Slider("trkCompressorLowPassFreq", 900);
            DropDownAndPick("cbGamePreset", "Crossover");
            Assert.Equal(lowPass, Cram("multiCompressor"));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void NamedChatMicAndGlobalPresetsSavedAndApplied()
        {
            Start();
            Slider("trkMicEngXBLVolume", -20);
            Slider("trkMasterVolume", -30);
            uint mic = Cram("micVolume2"), main = Cram("mainVolume");
            Type("cbChatMicPreset", "Talk");
            Type("cbGlobalPreset", "Loud");
            App.Click("btnSaveChatMicPreset");
            App.Click("btnSaveGlobalPreset");

            Slider("trkMicEngXBLVolume", 0);
            Slider("trkMasterVolume", 0);
            DropDownAndPick("cbChatMicPreset_", "Talk");
            DropDownAndPick("cbGlobalPreset_", "Loud");
            Assert.Equal(-20, Slider("trkMicEngXBLVolume"));
            Assert.Equal(-30, Slider("trkMasterVolume"));
            Assert.Equal(mic, Cram("micVolume2"));
            Assert.Equal(main, Cram("mainVolume"));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void PresetImageSavedThenRestored()
        {
            Start("XP510");
            Slider("trkGameEngVolume", -40);
            Type("cbGamePreset_", "Shooter");
            App.Click("btnGamePreset_");
            App.Click("btnGamePreset3_");
            // Only the first 32768 bytes are compared after the restore.
            byte[] image = Headset.Eeprom.Take(32768).ToArray();
            App.Click("btnSavePresetsToFile_");
            Assert.True(File.Exists(PX51Form.SavedPresetsDirectory + "/XP510PresetImage.xml"));

            // The whole EEPROM is cleared, so the restore alone must rebuild the image.
            Array.Clear(Headset.Eeprom, 0, Headset.Eeprom.Length);
            App.Click("btnRestorePresetsFromFile_");
            Assert.Equal(image, Headset.Eeprom.Take(32768).ToArray());
            Assert.Equal(-40, Slider("trkGameEngVolume"));
            // The restore also shows a dialog that starts with "Warning".
            Assert.Contains(Ui.Dialogs, d => d.StartsWith("Warning"));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void LowBatteryRefusesEveryWrite()
        {
            App.Start("XP510");
            Headset.BatteryAdc = 300;
            // BatteryAdc 300 must produce a reading above 0 and below 2.0 before any write is
            // tried.
            Assert.True(Ui.WaitFor(() => App.Field<double>("CurrentHeadsetVoltage") is double v && v > 0 && v < 2.0, 5000));
            foreach (string button in new[] { "btnGamePreset_", "btnGamePreset3_", "btnChatPreset_", "btnGlobalPreset_", "btnSavePresetsToFile_", "btnRestorePresetsFromFile_" })
                App.Click(button);
            // Each of the six clicks is refused with its own "Batteries Low" dialog.
            Assert.Equal(6, Ui.Dialogs.Count(d => d.StartsWith("Batteries Low")));
            // The refused save button leaves the countdown at -1.
            Assert.Equal(-1, Ui.Run(() => App.Field<int>("SaveGamePresetCountdownTimer")));
            // Nothing reaches the EEPROM or the presets folder.
            Assert.All(Headset.Eeprom, b => Assert.Equal(0, b));
            Assert.Empty(Directory.GetFiles(PX51Form.SavedPresetsDirectory));
        }

        [Fact]
        public void SlotSavesNeedANameAndARunningCountdown()
        {
            Start();
            Type("cbGamePreset_", "  ");
            App.Click("btnGamePreset_");
            App.Click("btnGamePreset3_");
            // With a name made only of spaces, neither click has any effect: GamePreset stays 0
            // and the EEPROM stays zero.
            Assert.Equal(0, Headset.GamePreset);
            Assert.All(Headset.Eeprom, b => Assert.Equal(0, b));

            // The countdown runs out on the background timer; a slot click after it loads.
            Type("cbGamePreset_", "Shooter");
            App.Click("btnGamePreset_");
            // Shortening the background timer to 10 ms lets the countdown run out within the wait.
            Ui.Run(() => App.Field<Timer>("backgroundTimer").Interval = 10);
            Assert.True(Ui.WaitFor(() => App.Field<int>("SaveGamePresetCountdownTimer") < 0, 5000));
            App.Click("btnGamePreset4_");
            // After the countdown expires, the slot click loads slot 4 (GamePreset 3) and writes
            // nothing.
            Assert.Equal(3, Headset.GamePreset);
            Assert.All(Headset.Eeprom, b => Assert.Equal(0, b));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void PresetNamesAreLimitedTo32CharactersAndRequired()
        {
            Start();
            Type("cbGamePreset", new string('x', 40));
            // Text longer than 32 characters is cut to 32.
            Assert.Equal(32, Ui.Run(() => App.Control<ComboBox>("cbGamePreset").Text.Length));
            var key = new KeyPressEventArgs('y');
            Ui.Run(() => typeof(ComboBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(App.Control<ComboBox>("cbGamePreset"), new object[] { key }));
            // At full length, a further key press is marked handled and so is swallowed.
            Assert.True(key.Handled);

            Type("cbGamePreset", "");
            Ui.Run(() => typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(App.Control<ComboBox>("cbGamePreset"), new object[] { EventArgs.Empty }));
            // Leaving the combo empty brings up an "error:" dialog, which may appear after Leave
            // returns, hence the wait.
            Assert.True(Ui.WaitFor(() => Ui.Dialogs.Any(d => d.StartsWith("error:")), 3000));
        }

        [Fact]
        public void RestoreRefusesAMissingOrForeignImage()
        {
            Start();
            App.Click("btnRestorePresetsFromFile_");
            Assert.Contains(Ui.Dialogs, d => d.StartsWith("File not found"));
            // The file has the form of a saved image (0xFF80 hex characters at address 64) at the
            // Sierra image path, but its description names another model.
            new Settings { Description = "Saved Seven preset image", Setting = new[] { new Setting { address = "64", stringArray = new string('0', 0xFF80) } } }
                .SaveToFile(PX51Form.SavedPresetsDirectory + "/SierraPresetImage.xml");
            App.Click("btnRestorePresetsFromFile_");
            Assert.Contains(Ui.Dialogs, d => d.StartsWith("Invalid preset image"));
            // Neither refused restore writes to the EEPROM.
            Assert.All(Headset.Eeprom, b => Assert.Equal(0, b));
        }
    }
}
