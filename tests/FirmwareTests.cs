using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GALSARIA.Tests
{
    public class FirmwareTests
    {
        /// <summary>The update server's folder (stubs/ftp).</summary>
        internal static string Ftp(string name)
        {
            // Goes four levels up from the test binaries' folder to stubs/ftp. GetFullPath
            // resolves the ".." steps, so the resulting path can be checked with File.Exists and
            // typed into the dialog.
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/ftp", name));
        }

        /// <summary>Clicks a button of the device maintenance tab, which is shown first.</summary>
        internal static void Click(string button)
        {
            // The tab is selected in its own UI call before the button is clicked.
            Ui.Run(() => App.Control<TabControl>("tabMain").SelectedTab = App.Field<TabPage>("tabGain"));
            App.Click(button);
        }

        /// <summary>Clicks the button and picks the file in its open dialog.</summary>
        internal static void ChooseFile(string button, string path)
        {
            Assert.True(File.Exists(path), path);
            Ui.OnDialog = f =>
            {
                // The open dialog is the form titled "Open" that has an editable (DropDown) combo
                // box for the file name. Any other form gets false, so the timer presses its
                // Answer button or closes it.
                ComboBox name = Ui.AllControls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (!(f.Text == "Open" && name != null))
                    return false;
                name.Text = path;
                // Button captions may hold "&" mnemonic markers, so these are removed before the
                // caption is compared.
                Ui.AllControls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                return true;
            };
            Click(button);
            // Cleared so that later dialogs fall back to the Ui.Answer button.
            Ui.OnDialog = null;
        }

        /// <summary>
        /// Writes size zero bytes into the install folder and overwrites any file with that name.
        /// The name and size are what the checks below test.
        /// </summary>
        static string MakeFile(string name, int size)
        {
            string path = Path.Combine(App.InstallDirectory, name);
            File.WriteAllBytes(path, new byte[size]);
            return path;
        }

        [Fact]
        public void FirmwareFileIsProgrammedThroughTheBootloader()
        {
            App.Start();
            // The update checks the battery, so the test waits for the timer's first reading.
            Assert.True(Ui.WaitFor(() => App.Control<TextBox>("txtBattery").Text == "3.30v"));
            ChooseFile("btnFindFirmware", Ftp("ELSAVIA_Sierra_Head_Firmware_V1.3_20150101.vtbhex"));
            Assert.Equal("ELSAVIA_Sierra_Head_Firmware_V1.3_20150101.vtbhex", Ui.Run(() => App.Control<TextBox>("txtHexFilename").Text));

            App.Click("btnUpdateFirmware");
            // The programming runs on the controller's own thread, so the test waits up to 90
            // seconds for that thread to end.
            Assert.True(Ui.WaitFor(() => !FirmwareController.CheckHeadsetFirmwareThread.IsAlive, 90000));
            byte[] flash = HeadsetStandIn.Current.Flash;
            // the file's data: 0x40 bytes at 0x1000, byte i = i ^ 0x5A; the rest is erased
            Assert.Equal(Enumerable.Range(0, 0x40).Select(i => (byte)(i ^ 0x5A)), flash.Skip(0x1000).Take(0x40));
            // Everything after the file's 0x40 bytes must stay erased at 0xFF.
            Assert.True(flash.Skip(0x1040).All(b => b == 0xFF));
            Assert.False(HeadsetStandIn.Current.InBootloader);
            Assert.True(Ui.WaitFor(() => App.Control<Button>("btnGamePreset").Enabled && App.Control<Button>("btnUpdateFirmware").Enabled));
            Assert.Equal("Firmware update complete", Ui.Run(() => App.Control<Label>("lblStatus").Text));
        }

        [Fact]
        public void FirmwareUpdateRefusesWrongFileLowBatteryAndNoHeadset()
        {
            App.Start("XP510");
            // This file has a .hex extension rather than .vtbhex. It is refused and the file box
            // stays empty.
            ChooseFile("btnFindFirmware", MakeFile("ELSAVIA_XP510_Head_Firmware_V1.3_20150101.hex", 16));
            Assert.Contains("Incorrect File Type", Ui.Dialogs.Last());
            Assert.Equal("", Ui.Run(() => App.Control<TextBox>("txtHexFilename").Text));

            // The shown voltage scales with the ADC value: 400 gives 1.30v and 800 gives 2.60v.
            HeadsetStandIn.Current.BatteryAdc = 400;
            Assert.True(Ui.WaitFor(() => App.Control<TextBox>("txtBattery").Text == "1.30v"));
            App.Click("btnUpdateFirmware");
            Assert.StartsWith("Battery voltage below minimum for firmware update!", Ui.Dialogs.Last());

            HeadsetStandIn.Current.BatteryAdc = 800;
            Assert.True(Ui.WaitFor(() => App.Control<TextBox>("txtBattery").Text == "2.60v"));
            App.Click("btnUpdateFirmware");
            // At 2.60v the battery check passes, but no file is chosen. The entry starts with ": "
            // because a message box with no title gives an empty Text before the separator.
            Assert.StartsWith(": Please provide a valid", Ui.Dialogs.Last());

            // unplugged as the button is pressed
            Ui.Run(() => { HeadsetStandIn.Detach(); App.Control<Button>("btnUpdateFirmware").PerformClick(); });
            // The headset is detached and the button clicked in the same UI call, so the
            // background timer cannot see the unplug first. The flash must then stay erased.
            Assert.StartsWith("Headset not attached!", Ui.Dialogs.Last());
            Assert.True(HeadsetStandIn.Current.Flash.All(b => b == 0xFF));

            // a controller made without status callbacks reports the device's state, not a null callback
            var boot = App.Field<ZalsavanHIDDevice>("_bootVHID");
            var error = Assert.Throws<Exception>(() => new FirmwareController(boot, boot).resetPX5Mode());
            Assert.Equal("Bootloader device not active for Reset command", error.Message);
        }

        [Fact]
        public void EepromSettingsFileIsWrittenIntoTheHeadset()
        {
            App.Start();
            byte[] eeprom = HeadsetStandIn.Current.Eeprom;
            ChooseFile("btnFindEEPROMFile", Ftp("Sierra_defaultsettings_20150101.xml"));
            App.Click("btnUpdateEEPROMSettings");
            // A defaults file raises a warning and nothing is written.
            Assert.StartsWith("Warning: It does not appear that this is", Ui.Dialogs.Last());

            ChooseFile("btnFindEEPROMFile", Ftp("Sierra_EEPromSettings_20150101.xml"));
            Assert.Equal("Sierra_EEPromSettings_20150101.xml", Ui.Run(() => App.Control<TextBox>("txtEEPROMSettingsFilename").Text));
            // The warning is answered with Cancel, so the EEPROM must still be all zeros.
            Ui.Answer = "Cancel";
            App.Click("btnUpdateEEPROMSettings");
            Assert.StartsWith("Warning: ", Ui.Dialogs.Last());
            Assert.True(eeprom.All(b => b == 0));

            Ui.Answer = "OK";
            App.Click("btnUpdateEEPROMSettings");
            // With OK, the settings file's eight bytes land at 0x10, and they are the only
            // non-zero bytes.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, eeprom.Skip(0x10).Take(8));
            Assert.Equal(8, eeprom.Count(b => b != 0));
        }

        [Fact]
        public void VoicePromptFileIsUploadedIntoTheHeadset()
        {
            App.Start("XP510");
            string file = MakeFile("VPX51XP510_VoicePrompts_20150101.mem", 0x20000);
            // Fills all 0x20000 bytes with the pattern (i * 7) truncated to a byte, so a shifted
            // or partial upload shows up as a mismatch.
            File.WriteAllBytes(file, Enumerable.Range(0, 0x20000).Select(i => (byte)(i * 7)).ToArray());
            ChooseFile("btnFindVoiceFile", file);
            App.Click("btnUpdateVoicePrompt");
            Assert.StartsWith(": Voice Prompt file:", Ui.Dialogs.Last());
            Assert.Equal(File.ReadAllBytes(file), HeadsetStandIn.Current.VoiceImage);
        }

        [Fact]
        public void VoicePromptRefusesWrongSizeNameOrExtension()
        {
            App.Start("XP510");
            // These files are too short, have a wrong name prefix and have a .bin extension.
            foreach (string file in new[] { MakeFile("VPX51XP510_short.mem", 0x100), MakeFile("VTango_VoicePrompts.mem", 0x20000), MakeFile("VPX51XP510_VoicePrompts.bin", 0x20000) })
            {
                ChooseFile("btnFindVoiceFile", file);
                App.Click("btnUpdateVoicePrompt");
                Assert.StartsWith("Invalid Voice Prompt File.", Ui.Dialogs.Last());
            }
            // a chosen file removed before the update: the error is shown and the button comes back
            string gone = MakeFile("VPX51XP510_VoicePrompts_20150101.mem", 0x20000);
            ChooseFile("btnFindVoiceFile", gone);
            // The file is deleted after it was chosen, so only the update itself meets the missing
            // file.
            File.Delete(gone);
            App.Click("btnUpdateVoicePrompt");
            Assert.Contains("VPX51XP510_VoicePrompts_20150101.mem", Ui.Dialogs.Last());
            Assert.True(Ui.Run(() => App.Control<Button>("btnUpdateVoicePrompt").Enabled));
            Assert.True(HeadsetStandIn.Current.VoiceImage.All(b => b == 0xFF));
        }
    }
}
