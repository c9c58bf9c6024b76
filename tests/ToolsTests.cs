using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GALSARIA.Tests
{
    /// <summary>
    /// The device maintenance tab (Config) and its debug tools, and the background poll of the headset.
    /// </summary>
    public class ToolsTests
    {
        // Each tick of the background timer reads the headset's diagnostics and the form follows them.
        [Fact]
        public void BackgroundTimerFollowsTheHeadset()
        {
            App.Start();
            var headset = HeadsetStandIn.Current;
            headset.Version = "013";
            headset.MicMuteEnable = 0;
            headset.SpeakerMode = 2;
            headset.GamePreset = 3;
            Assert.True(Ui.WaitFor(() => PX51Preset_Support.CurrentGamePreset == 3 && !App.Control<CheckBox>("cbMicMuteAlert").Checked
                && App.Control<TextBox>("tbHeadsetMode").Text == "Speaker"), "the form did not follow the headset");
            Assert.Equal("1.3", PX51Form.CurrentFirmwareVersion);
            Assert.Equal("3.30v", Ui.Run(() => App.Control<TextBox>("txtBattery").Text));
            Assert.Equal(9856, PX51Preset_Support.presetsGameBaseAddress);
        }

        // Refresh reads what the headset reports now; the 65-byte models report their battery.
        [Theory]
        [InlineData("Sierra", "3.3v")]
        [InlineData("XP510", "2.3v")]
        public void RefreshShowsTheHeadsetInfo(string model, string battery)
        {
            App.Start(model);
            OpenConfigTab();
            HeadsetStandIn.Current.Version = "021";
            HeadsetStandIn.Current.Serial = "AB1234";
            HeadsetStandIn.Current.BatteryAdc = 700;
            // read in the same UI call as the click: the timer writes the battery box in its own format
            var shown = Ui.Run(() =>
            {
                App.Control<Button>("btnRefreshDiag").PerformClick();
                return new[] { "txtFirmware", "txtBluetooth", "txtPONumber", "txtBattery", "txtVersionNum" }.Select(n => App.Control<TextBox>(n).Text).ToArray();
            });
            Assert.Equal(new[] { "2.1", "AB1234", "AB1234", battery, typeof(PX51Form).Assembly.GetName().Version.ToString() }, shown);
        }

        // The gain lists show what the headset holds and send a choice back to it; typing is refused.
        [Fact]
        public void GainsAreReadAndSent()
        {
            App.Start();
            OpenConfigTab();
            var gains = HeadsetStandIn.Current.Gains;
            // before the first read the mic gain is unknown; a chosen voice gain is still sent
            Ui.Run(() => App.Control<ComboBox>("cbVoiceGain").SelectedIndex = 7);
            Assert.Equal(0xE0, gains[0]);
            new byte[] { 0x64, 0x44, 0x22, 0x20, 0x80 }.CopyTo(gains, 0);
            App.Click("btnRefreshGain");
            var names = new[] { "cbMicGain", "cbVoiceGain", "cbLineInGain", "cbBypassGain", "cbADCGain", "cbVoicePrompt" };
            Assert.Equal(new[] { "12db", "15db", "12db", "-3db", "8db", "18db" }, Ui.Run(() => names.Select(n => App.Control<ComboBox>(n).Text).ToArray()));

            Ui.Run(() => App.Control<ComboBox>("cbVoiceGain").SelectedIndex = 7);
            Ui.Run(() => App.Control<ComboBox>("cbADCGain").SelectedIndex = App.Control<ComboBox>("cbADCGain").Items.Count - 1);
            Ui.Run(() => App.Control<ComboBox>("cbBypassGain").SelectedIndex = 0);
            Assert.Equal(new byte[] { 0xE4, 0x44, 0x00, 0xFF, 0x80 }, gains);

            var key = new KeyEventArgs(Keys.A);
            Ui.Run(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(App.Control<ComboBox>("cbMicGain"), new object[] { key }));
            Assert.True(key.SuppressKeyPress);
            Assert.Empty(Ui.Dialogs);
        }

        // The mic-mute alert box turns the headset's alert off and on.
        [Fact]
        public void MicMuteAlertBoxSetsTheHeadset()
        {
            App.Start();
            OpenConfigTab();
            var box = Ui.Run(() => App.Control<CheckBox>("cbMicMuteAlert"));
            Assert.True(Ui.WaitFor(() => box.Checked), "the timer did not show the headset's alert");
            var click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Ui.Run(() => click.Invoke(box, new object[] { EventArgs.Empty }));
            Assert.Equal(0, HeadsetStandIn.Current.MicMuteEnable);
            Ui.Run(() => click.Invoke(box, new object[] { EventArgs.Empty }));
            Assert.Equal(1, HeadsetStandIn.Current.MicMuteEnable);
        }

        // The Q only changes the form's MidQue; the mid-band words in DSP memory change at the next EQ move.
        [Fact]
        public void MidBandQShapesTheNextEqMove()
        {
            App.Start();
            Ui.Run(() => App.Control<CheckBox>("cbxDetailedView").Checked = false);
            var slider = Ui.Run(() => App.Control<ELSAVIATrackBar>("trkGameEngEq1"));
            var cram = HeadsetStandIn.Current.Cram;
            Ui.Run(() => slider.Value = 6);
            var withQ1 = (uint[])cram.Clone();

            Ui.Run(() => App.Control<NumericUpDown>("updnMidEQQue").Value = 4);
            Assert.Equal(4, App.Field<int>("MidQue"));
            Assert.Equal(withQ1, cram);
            Ui.Run(() => { slider.Value = 0; slider.Value = 6; });
            Assert.NotEqual(withQ1, cram);
            Assert.Empty(Ui.Errors);
        }

        // The DSP memory dump writes all 742 words to "DSP CRAM.txt" in the working directory.
        [Theory]
        [InlineData("Sierra")]
        [InlineData("XP510")]
        public void DspMemoryDumpWritesEveryWord(string model)
        {
            App.Start(model);
            OpenConfigTab();
            var cram = HeadsetStandIn.Current.Cram;
            cram[0] = 0x123456;
            cram[100] = 0xABCDEF;
            cram[741] = 0x00FF01;
            InWorkingDirectory(dir =>
            {
                App.Click("btnReadDSPMemory");
                var lines = File.ReadAllLines(Path.Combine(dir, "DSP CRAM.txt"));
                Assert.Equal(742, lines.Length);
                Assert.Equal(new[] { "123456", "ABCDEF", "00FF01", "000000" }, new[] { lines[0], lines[100], lines[741], lines[740] });
            });
            Assert.Empty(Ui.Errors);
        }

        // Preset N (1-based) is written as 24-bit words to ../SavedPresets/N_headset.txt.
        [Fact]
        public void ReadPresetWritesItsWords()
        {
            App.Start();
            OpenConfigTab();
            int address = PX51Preset_Support.presetsGameBaseAddress + 1088;
            new byte[] { 0x12, 0x34, 0x56, 0xAA, 0xBB, 0xCC }.CopyTo(HeadsetStandIn.Current.Eeprom, address);
            HeadsetStandIn.Current.Eeprom[address + 830] = 0x77;
            InWorkingDirectory(dir =>
            {
                Ui.Run(() => App.Control<ComboBox>("cbReadPresets").Text = "2");
                App.Click("btnReadPreset");
                var lines = File.ReadAllLines(Path.Combine(App.InstallDirectory, "SavedPresets", "2_headset.txt"));
                Assert.Equal(277, lines.Length);
                Assert.Equal(new[] { "123456", "aabbcc", "000077" }, new[] { lines[0], lines[1], lines[276] });
            });
            Assert.NotEqual("Error downloading data from headset", Ui.Run(() => App.Control<Label>("lblStatus").Text));

            // a word file shorter than the effects gives the empty effects
            string shortFile = Path.Combine(App.InstallDirectory, "short.txt");
            File.WriteAllText(shortFile, "34120000");
            Assert.Equal(0, App.Field<PX51Preset_Support>("px51PresetSupport").readCRAMFileIntoPX32EffectsStruct(shortFile).Dolby);
        }

        // The voice prompt id is read as hex and sent to the headset; a bad id is shown, not sent.
        [Fact]
        public void PlayVoicePromptSendsTheId()
        {
            App.Start();
            OpenConfigTab();
            Ui.Run(() => App.Control<TextBox>("txtVoicePrompt").Text = "1A");
            App.Click("btnPlayVoicePompt");
            Assert.Equal(0x1A, HeadsetStandIn.Current.PlayedVoicePrompt);

            var messages = Messages();
            Ui.Run(() => App.Control<TextBox>("txtVoicePrompt").Text = "zz");
            App.Click("btnPlayVoicePompt");
            Assert.Single(messages);
            Assert.Equal(0x1A, HeadsetStandIn.Current.PlayedVoicePrompt);
        }

        // The test group is hidden while the registry "Artifact" value is unset: its buttons do nothing.
        // AdvancedView (its radio button is hidden) is the program's own way of showing it.
        [Fact]
        public void TestGroupIsReachedOnlyThroughTheAdvancedView()
        {
            var form = App.Start();
            OpenConfigTab();
            App.Click("button21");
            Assert.False(Ui.Run(() => App.Control<GroupBox>("gbTest").Visible));
            Assert.Equal(0, HeadsetStandIn.Current.Eeprom[PX51Preset_Support.guiBaseAddress]);
            ShowTestGroup(form);
            Assert.True(Ui.Run(() => App.Control<Button>("button21").CanSelect));
        }

        // The EEPROM dump asks for a start and a length and writes ../EEPromCapture.xml.
        [Fact]
        public void EepromDumpWritesTheAskedBytes()
        {
            var form = App.Start();
            OpenConfigTab();
            ShowTestGroup(form);
            new byte[] { 0x01, 0x80, 0xFE }.CopyTo(HeadsetStandIn.Current.Eeprom, 1152);
            InWorkingDirectory(dir =>
            {
                Ui.OnDialog = f =>
                {
                    Ui.AllControls(f).OfType<TextBox>().Single().Text = f.Text.EndsWith("Address") ? "1152" : "3";
                    return false;
                };
                App.Click("btnReadEEProm");
                var settings = Settings.SettingsXMLInit(Path.Combine(App.InstallDirectory, "EEPromCapture.xml"));
                Assert.Equal("1152", settings.Setting[0].address);
                Assert.Equal("0180FE", settings.Setting[0].stringArray);

                var messages = Messages();
                Ui.OnDialog += f => { Ui.AllControls(f).OfType<TextBox>().All(t => (t.Text = "x") != null); return false; };
                App.Click("btnReadEEProm");
                Assert.Equal(new[] { "Bad address" }, messages);
            });
        }

        // button21 writes 768 bytes of 0xAA over the GUI block (0x4540 in headset mode).
        [Fact]
        public void GuiTestPatternFillsTheGuiBlock()
        {
            var form = App.Start();
            OpenConfigTab();
            ShowTestGroup(form);
            App.Click("button21");
            var eeprom = HeadsetStandIn.Current.Eeprom;
            Assert.Equal(0x4540, PX51Preset_Support.guiBaseAddress);
            Assert.True(eeprom.Skip(0x4540).Take(768).All(b => b == 0xAA));
            Assert.Equal(0, eeprom[0x4540 - 1]);
            Assert.Equal(0, eeprom[0x4540 + 768]);

            // a saved GUI block is written out as hex, byte for byte
            InWorkingDirectory(dir =>
            {
                Directory.CreateDirectory(Path.Combine(App.InstallDirectory, "SavedPresets"));
                File.WriteAllBytes(Path.Combine(App.InstallDirectory, "SavedPresets", "GUIPreset1.px32gui"), new byte[] { 0xAA, 0x12, 0xFF });
                Assert.True(App.Field<PX51Preset_Support>("px51PresetSupport").ConvertGUIInfoIntoTextFile(1));
                Assert.Equal("AA12FF", File.ReadAllText(Path.Combine(App.InstallDirectory, "SavedPresets", "GUIPreset1.px32gui.txt")));
            });
        }

        // Error paths: with the headset gone the tools say so and the gain lists show "Unavailable".
        [Fact]
        public void ToolsReportAMissingHeadset()
        {
            App.Start();
            OpenConfigTab();
            App.Click("btnRefreshGain");
            HeadsetStandIn.Detach();
            Assert.True(Ui.WaitFor(() => !App.Control<Button>("btnRefreshDiag").Enabled));
            var messages = Messages();
            InWorkingDirectory(dir =>
            {
                foreach (var button in new[] { "btnReadDSPMemory", "btnReadPreset", "btnPlayVoicePompt", "btnRefreshGain" })
                    App.Click(button);
                Ui.Run(() => App.Control<ComboBox>("cbLineInGain").SelectedIndex = 3);
                Assert.False(File.Exists(Path.Combine(dir, "DSP CRAM.txt")));
            });
            string missing = "It does not appear that headset is attached or in the proper mode at this time";
            Assert.Equal(new[] { missing, missing, "Failure to send 'Play Voice Prompt' message", "Failure to write Read Gain command",
                "Failure to send gain message to Headset" }, messages);
            Assert.Equal("Unavailable", Ui.Run(() => App.Control<ComboBox>("cbMicGain").Text));
        }

        /// <summary>Collects the text of each message box the program shows (Mono's message box draws it).</summary>
        static System.Collections.Generic.List<string> Messages()
        {
            var messages = new System.Collections.Generic.List<string>();
            Ui.OnDialog = f =>
            {
                var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                    messages.Add((string)text.GetValue(f));
                return false;
            };
            return messages;
        }

        static void OpenConfigTab()
        {
            Ui.Run(() => App.Control<TabControl>("tabMain").SelectedTab = App.Control<TabControl>("tabMain").TabPages["tabGain"]);
        }

        static void ShowTestGroup(PX51Form form)
        {
            Ui.Run(() => typeof(PX51Form).GetMethod("AdvancedView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            OpenConfigTab();
        }

        /// <summary>The debug tools write relative to the working directory: run them from a folder in the install folder.</summary>
        static void InWorkingDirectory(Action<string> action)
        {
            string saved = Environment.CurrentDirectory;
            string dir = Path.Combine(App.InstallDirectory, "bin");
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            try { action(dir); }
            finally { Environment.CurrentDirectory = saved; }
        }
    }
}
