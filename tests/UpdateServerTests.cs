/*
 * Exercises firmware checks, factory-default restores and the editor version check against the
 * address in the ftpIPAddress setting. WithServer swaps that address for a single action, and
 * Unreachable makes every request fail to connect. The tests wait until the firmware thread or
 * firmwareUpdateWorker has finished, then compare the last dialog, the status label and the
 * headset's flash, EEPROM and voice image.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GALSARIA.Tests
{
    public class UpdateServerTests
    {
        /// <summary>
        /// Port 1 on loopback, where the tests expect nothing to answer.
        /// </summary>
        const string Unreachable = "ftp://127.0.0.1:1";

        /// <summary>Runs the action with the update server address pointed elsewhere.</summary>
        static void WithServer(string address, Action action)
        {
            string saved = Properties.Settings.Default.ftpIPAddress;
            Properties.Settings.Default["ftpIPAddress"] = address;
            // The previous address is written back in finally, even when an assertion inside the
            // action throws.
            try { action(); }
            finally { Properties.Settings.Default["ftpIPAddress"] = saved; }
        }

        static bool Busy(string worker)
        {
            return App.Field<BackgroundWorker>(worker).IsBusy;
        }

        static string Status()
        {
            return Ui.Run(() => App.Control<Label>("lblStatus").Text);
        }

        static void CheckForUpdates()
        {
            FirmwareTests.Click("btnCheckForUpdates");
            // The check runs on FirmwareController's thread, so waiting for that thread to end,
            // with a 90000 timeout, makes the dialogs it raised available to read.
            Assert.True(Ui.WaitFor(() => !FirmwareController.CheckHeadsetFirmwareThread.IsAlive, 90000));
        }

        [Fact]
        public void CheckForUpdatesProgramsTheNewerFirmwareFromTheServer()
        {
            App.Start();
            Assert.True(Ui.WaitFor(() => PX51Form.CurrentFirmwareVersion == "1.2"));
            CheckForUpdates();
            Assert.Contains(Ui.Dialogs, d => d.StartsWith("New firmware available!: ") && d.EndsWith(" OK Cancel"));
            // The path is joined by plain concatenation, so InstallDirectory must already end with
            // a separator.
            Assert.True(File.Exists(App.InstallDirectory + "Downloads/ELSAVIA_Sierra_Head_Firmware_V1.3_20150101.vtbhex"));
            Assert.Equal(Enumerable.Range(0, 0x40).Select(i => (byte)(i ^ 0x5A)), HeadsetStandIn.Current.Flash.Skip(0x1000).Take(0x40));
            Assert.True(Ui.WaitFor(() => App.Control<Button>("btnGamePreset").Enabled));
        }

        [Fact]
        public void CheckForUpdatesOffersNothingForTheSameVersionOrWithoutServer()
        {
            App.Start();
            // The reported version "013" is shown as 1.3, the same version the server offers, so
            // this check finds nothing newer.
            HeadsetStandIn.Current.Version = "013";
            Assert.True(Ui.WaitFor(() => PX51Form.CurrentFirmwareVersion == "1.3"));
            CheckForUpdates();
            Assert.StartsWith("No updates available: ", Ui.Dialogs.Last());

            WithServer(Unreachable, CheckForUpdates);
            Assert.StartsWith("Error Checking for Latest Firmware!: ", Ui.Dialogs.Last());
            Assert.DoesNotContain(Ui.Dialogs, d => d.StartsWith("New firmware available!"));
            Assert.True(HeadsetStandIn.Current.Flash.All(b => b == 0xFF));
        }

        [Fact]
        public void FirstConnectionRestoresFirmwareSettingsAndVoicePrompts()
        {
            Properties.Settings.Default.userEmail = "";
            // the user reads the notice while the headset's battery is polled
            FieldInfo voltage = typeof(PX51Form).GetField("CurrentHeadsetVoltage", BindingFlags.Instance | BindingFlags.NonPublic);
            App.Start("XP510", firstConnection: true, onDialog: f => f.Text == "Updating unit" && (double)voltage.GetValue(Application.OpenForms.OfType<PX51Form>().Last()) == 0);
            Assert.True(Ui.WaitFor(() => !Busy("firmwareUpdateWorker"), 150000));
            // Each recorded dialog begins with its title and a colon, and Distinct collapses
            // repeats, so this checks which windows appeared and in what order. A dialog without a
            // colon would make Substring throw.
            Assert.Equal(new[] { "Credentials", "Updating unit", "Restore factory defaults", "Restore completed!" },
                Ui.Dialogs.Select(d => d.Substring(0, d.IndexOf(':'))).Distinct());
            string downloads = App.InstallDirectory + "Downloads/";
            Assert.Equal(Enumerable.Range(0, 0x40).Select(i => (byte)(i ^ 0x5A)), HeadsetStandIn.Current.Flash.Skip(0x1000).Take(0x40));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, HeadsetStandIn.Current.Eeprom.Skip(0x10).Take(8));
            Assert.Equal(File.ReadAllBytes(downloads + "VPX51XP510_VoicePrompts_20150101.mem"), HeadsetStandIn.Current.VoiceImage);
            Assert.True(File.Exists(downloads + "ELSAVIA_XP510_Head_Firmware_V1.3_20150101.vtbhex") && File.Exists(downloads + "XP510_EEPromSettings_20150101.xml"));
        }

        [Fact]
        public void RestoreDefaultsStopsWithoutManifestOrServer()
        {
            // For this model the restore is expected to abort with no server involved; only the
            // second click, against Unreachable, reaches the connection error.
            App.Start("Seven");
            FirmwareTests.Click("btnRestoreDefaults");
            Assert.True(Ui.WaitFor(() => !Busy("firmwareUpdateWorker")));
            Assert.StartsWith("Restore aborted!: ", Ui.Dialogs.Last());

            WithServer(Unreachable, () =>
            {
                FirmwareTests.Click("btnRestoreDefaults");
                Assert.True(Ui.WaitFor(() => !Busy("firmwareUpdateWorker")));
            });
            Assert.StartsWith("Restore factory defaults: ", Ui.Dialogs.Last());
            Assert.Equal("Unable to connect to the remote server", Status());
            // A failed restore leaves the EEPROM untouched at all zeros.
            Assert.True(HeadsetStandIn.Current.Eeprom.All(b => b == 0));
        }

        [Fact]
        public void VersionCheckPromptsOnlyForANewerEditor()
        {
            PX51Form form = App.Start();
            MethodInfo hourly = typeof(PX51Form).GetMethod("versionCheck_ProgressChanged", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo checkVersion = typeof(PX51Form).GetMethod("CheckVersion", BindingFlags.Instance | BindingFlags.NonPublic);
            Ui.Run(() => hourly.Invoke(form, new object[] { null, new ProgressChangedEventArgs(0, null) }));
            Assert.Equal("Checking for new versions...", Status());
            Assert.Empty(Ui.Dialogs);

            string folder = Path.Combine(App.InstallDirectory, "server");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "ASEVersion.xml"), "<DefaultSettingsManifest><ASEEditor>1.0.1.0</ASEEditor></DefaultSettingsManifest>");
            // The folder is passed as a file URI in place of a server address; its ASEVersion.xml
            // lists the editor version that CheckVersion compares.
            WithServer(new Uri(folder).AbsoluteUri, () => Ui.Run(() => checkVersion.Invoke(form, null)));
            Assert.StartsWith("Newer version of editor available: ", Ui.Dialogs.Last());

            WithServer(Unreachable, () => Ui.Run(() => checkVersion.Invoke(form, null)));
            Assert.Equal("Unable to locate version info. Please try again later.", Status());
        }
    }
}
