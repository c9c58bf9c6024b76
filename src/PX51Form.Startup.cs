/*
 * Startup and connection handling for the main editor form. The constructor builds the button
 * arrays, colors, paths and two HID device objects (bootloader and headset). The Shown handler
 * then locates the attached unit and starts the background worker. WndProc forwards OS
 * device-change messages either to a full FindDevices search or to the HID objects, whose usbEvent
 * drives the two receivers that enable or disable the preset GUI. The preset button handlers and
 * save helpers move game, chat/mic and global presets between the GUI, px51PresetSupport and XML
 * files. The save-countdown fields decide whether a preset click saves or loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using GALSARIA.Properties;

/// <summary>
    /// The main form of the SelriMex PX51GUI application
    /// </summary>
    /// 
namespace GALSARIA
{
    public partial class PX51Form : Form
    {
        /// <summary>
        /// Selects the text DisplayHeadsetMode shows through OperatingModes. nop takes the next
        /// value, 3, and has no case in that switch, so it leaves the mode text as it was.
        /// </summary>
        enum HeadsetModes
        {
            game = 0,
            movie = 1,
            music = 2,
            nop
        }

        /// <summary>
        /// Starts as no_connection. FindDevices calls SetUnConnected when no device is found, and
        /// the same object is handed to the RunOnce dialog.
        /// </summary>
        private ConnectionState connectionState = new ConnectionState(ConnectionState.HeadsetConnectionState.no_connection);

        /// <summary>
        /// These defaults are overwritten in the constructor with the designer colors of
        /// btnGamePreset_. The preset click handlers use them to reset every preset button before
        /// highlighting the chosen one.
        /// </summary>
        private Color btnForeColor = Color.White;           // store Default Preset Button Colors
        private Color btnBackColor = Color.Black;

        private Color presetSelectedForeColor = Color.White;
        private Color presetSelectedBackColor = Color.DodgerBlue;  // Selected Preset Button Color

        private Color btnSelectedColor = Color.CornflowerBlue;

        private int _iBaseHeight = 144 + 9;

        /// <summary>
        /// While a countdown is above zero, the next click on a preset button of that kind saves to
        /// the headset instead of loading. The click handler sets it back to 0 after saving, and
        /// the initial -1 means load.
        /// </summary>
        private int SaveGamePresetCountdownTimer = -1;
        private int SaveChatMicPresetCountdownTimer = -1;

        /// <summary>
        /// default multiplier to get from slider increments to notch increments.  
        /// Used to get around the precision limitations of the Controls.Trackbar object.
        /// </summary>
        public int MidQue = 1;

        /// <summary>
        /// The .hex format firmware that should be programmed into the bootloader
        /// </summary>
        string firmwareHexFileName = "";

        /// <summary>
        /// The .xml format file containing the tabpage/page settings.
        /// </summary>
        string eepromSettingsFilename = "";

        string voicePromptFileName = "";

        /// <summary>
        /// Version of the firmware that is currently in the headset.
        /// </summary>
        string FirmwareVersion = "0.0";

        /// <summary>
        /// Headset Operating Modes - only applies to XP series, always set to game in PX5 series.
        /// </summary>
        HeadsetModes OperatingModes = HeadsetModes.game;

        /// <summary>
        /// Indicates if headset is connected via USB or via Wireless Dongle 
        /// </summary>
        bool WiredMode = true;


        /// <summary>
        /// Set at construction, so versionCheck_DoWork reports its first check only once more than
        /// an hour has passed since the form was created.
        /// </summary>
        private DateTime versionLastChecked = DateTime.Now;


        private UserMetrics userMetrics = UserMetrics.Initialize();

        private Locations locations = new Locations();

        private Dictionary<string, string> tabpageTextMap = new Dictionary<string, string>();

        private float Notch1Que = 1f;
        private float Notch2Que = 1f;
        private float Notch3Que = 1f;
        private float Notch4Que = 1f;
        private float Notch5Que = 1f;
        private float Notch6Que = 1f;
        private float Notch7Que = 1f;
        private float Notch8Que = 1f;
        
        public PX51Form()
        {
            InitializeComponent();

            // Read after InitializeComponent so the default preset colors are whatever the
            // designer gave btnGamePreset_.
            btnForeColor = btnGamePreset_.ForeColor;
            btnBackColor = btnGamePreset_.BackColor;

            var version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            var applicationVersion = new Version(version.FileMajorPart, version.FileMinorPart, version.FileBuildPart,version.FilePrivatePart);
            Text = @"Advanced Sound Editor V" + applicationVersion.ToString(4);

            // The preset button arrays must exist before any preset click handler runs, because
            // those handlers index them with Array.IndexOf.
            InitializePresets();
            InitNotchTrackbars();
            InitNotchCombos();
            InitGainComboBoxes();
            InitViews();

            // Captured while on the UI thread. RunOnceThread later posts its UI work through
            // synchContext so that work runs on this thread.
            this.synchContext = System.ComponentModel.AsyncOperationManager.SynchronizationContext;
            this.syncContextSingleton = SynchContext.CreateInstance(AsyncOperationManager.SynchronizationContext, this.FirmwareUpdateComplete, this.SetProgressBarValue, this.SetStatusText);

            mainForm = this;

            // The timer stays off while the rest of setup runs and is switched back on as the
            // constructor's last step.
            formSize = this.Size;
            this.backgroundTimer.Enabled = false;

            pxDSP = new PX5DSP(44100);

            // Must run before anything that uses the directory fields. It can show a message box
            // if the registry has no install location.
            InitializePaths();

            // Disable EEPROM GUI controls
            DisablePresetGUI();

            // The config buttons start disabled and are only enabled by EnableConfigButtons(true)
            // from a device event.
            btnCheckForUpdates.Enabled    = false;
            btnUpdateFirmware.Enabled     = false;
            btnRestoreDefaults.Enabled    = false;

            // Both HID objects start with the same vendor id and product id 0. FindDevices later
            // assigns their product ids from the detected platform, and each object's usbEvent is
            // routed to its own receiver.
            _bootVHID = new ZalsavanHIDDevice(selrimexVID, 0);
            _bootVHID.usbEvent += VHIDBootEvent_receiver;  //register for hid  events
            _bootVHID.ID = "boot";

            _headsetVHID = new ZalsavanHIDDevice(selrimexVID, 0);
            _headsetVHID.usbEvent += VHIDHeadsetEvent_receiver;  //register for hid  events
            _headsetVHID.ID = "headset";


            // The preset support object gets the headset HID object by ref. The two base addresses
            // are static, so every PX51Preset_Support instance shares them.
            px51PresetSupport = new PX51Preset_Support(ref _headsetVHID, this);
            PX51Preset_Support.presetsGameBaseAddress = 64;
            PX51Preset_Support.guiBaseAddress = 17728;

            // default value
            VolEXpEQPassThru = cbVolExEQPassThru_.Checked;

            Thread.CurrentThread.Name = @"Main Thread";


            cbPresetView.Visible = false;
            cbChatView.Visible = false;
            cbGameView.Visible = false;
            cbMicView.Visible = false;

            string detail = (string) Registry.GetValue(@"HKEY_CURRENT_USER\Software\SelriMex\Advanced Sound Editor", @"Detailed", @"");
            // The detailed view is checked unconditionally here, whatever the registry lookup
            // above returned.
            cbxDetailedView.Checked = true;
            int border = SystemInformation.Border3DSize.Height;
            // Turns the timer back on after it was disabled earlier in the constructor.
            backgroundTimer.Enabled = true;
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending. A worker stops when it next checks that flag;
        /// versionCheck_DoWork checks it before each ten-minute sleep.
        /// </summary>
        private void PX51Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            houseKeeping.CancelAsync();
            firmwareUpdateWorker.CancelAsync();
        }

        /// <summary>
        /// DoEvents lets the form finish painting before the device search, which can show message
        /// boxes.
        /// </summary>
        private void PX51Form_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            // The connection manager is created here rather than in the constructor, and
            // FindDevices depends on it, so this order must be kept.
            hsConnectionMgr = new HeadsetConnectionManager(this);
            FindDevices();
            // Registering the window handle is what makes WndProc receive WM_DEVICECHANGE messages
            // for later plug and unplug events.
            ZalsavanHIDDevice.registerForDeviceNotifications(Handle);
            houseKeeping.RunWorkerAsync();
        }

        private void CheckRegistration()
        {
            // The credentials dialog appears only when the stored userEmail is null, empty or
            // whitespace. It is modal to this form and disposed once closed.
            if (String.IsNullOrWhiteSpace(GALSARIA.Properties.Settings.Default.userEmail))
            {
                var credentials = new CredentialsForm();
                credentials.ShowDialog(this);
                credentials.Dispose();
            }
        }

        /// <summary>
        /// Runs on the worker thread. ReportProgress raises versionCheck_ProgressChanged through
        /// the context captured when the worker started, so the version check itself does not run
        /// on this thread.
        /// </summary>
        private void versionCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            while (true)
            {
                if ((DateTime.Now - versionLastChecked).TotalHours > 1.0)
                {
                    worker.ReportProgress(0);
                }
                if (worker.CancellationPending)
                {
                    return;
                }
                // 600000 ms is ten minutes, so a check becomes due just over an hour after the
                // last one and is reported at the next ten-minute wake-up.
                Thread.Sleep(600000);
            }
        }

        private void versionCheck_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The timestamp is reset before the slow network check, so the worker loop does not
            // report again while this handler is still running.
            versionLastChecked = DateTime.Now;
            CheckVersion();
            CheckMetrics();
        }

        /// <summary>
        /// Downloads ASEVersion.xml from the configured address using the stored update
        /// credentials, deserializes it as DefaultSettingsManifest and compares ASEEditor.Value
        /// with the executable's file version. The WebClient call is synchronous, so the form waits
        /// until it finishes or fails. Any exception from the download, the XML or the version
        /// parse ends in the status message in the catch block.
        /// </summary>
        private void CheckVersion()
        {
            try
            {
                SetPanelStatusText(@"Checking for new versions...");
                var wc = new WebClient();
                wc.Credentials = new NetworkCredential(Properties.Settings.Default.HeadsetUpdateUserID, Properties.Settings.Default.HeadsetUpdatePassword);
                const string cFilename = @"/ASEVersion.xml";

                Byte[] versionXML = wc.DownloadData(new Uri(Properties.Settings.Default.ftpIPAddress + cFilename));

                var serializer = new XmlSerializer(typeof (DefaultSettingsManifest));
                var settings = (DefaultSettingsManifest) serializer.Deserialize(new MemoryStream(versionXML));

                if (!String.IsNullOrEmpty(settings.ASEEditor.Value))
                {
                    var version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                    var applicationVersion = new Version(version.FileMajorPart, version.FileMinorPart, version.FileBuildPart,version.FilePrivatePart);
                    var webVersion = new Version(settings.ASEEditor.Value);
                    if (webVersion > applicationVersion)
                    {
                        MessageBoxEx.Show(@"For the latest version of this editor please login at http://www.headsets.example/customize and download the install program.", @"Newer version of editor available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception)
            {
                SetPanelStatusText("Unable to locate version info. Please try again later.");
            }
        }

        /// <summary>
        /// check for and capture any UX metrics:
        ///    - Number of saved presets
        ///    - Time in the editor (accumulate from session to session)
        /// </summary>
        private void CheckMetrics()
        {
            userMetrics.Update();
        }

        /// <summary>
        /// Initializes drivers, catering to provide a base default values
        /// </summary>
        /// <param name="currentHeadsetPlatform"> indicates the currently plugged in series.</param>
        private void InitDrivers(HeadsetConnectionManager.PX51HeadsetPlatforms currentHeadsetPlatform)
        {
            // Acts only for a real platform (not TB_None) that the connection manager reports as
            // not yet initialized. The driver queued is the form's CurrentHeadsetPlatform field,
            // which FindDevices also passes in as the argument.
            if (!HeadsetConnectionManager.HasHeadsetBeenInitialized(currentHeadsetPlatform) &&
                currentHeadsetPlatform != HeadsetConnectionManager.PX51HeadsetPlatforms.TB_None)
            {
                // Setting TopMost true and then false brings the form to the front without leaving
                // it above other windows.
                TopMost = true;
                TopMost = false;
                // stopDiagnostics stays set while registration and driver queuing run and is
                // cleared afterwards.
                stopDiagnostics = true;
                CheckRegistration();
                hsConnectionMgr.AddDriverDriverInitList(CurrentHeadsetPlatform);
                stopDiagnostics = false;

                MessageBoxEx.Show(@"The unit will be updated with the latest firmware and settings. This will take a few minutes...", @"Updating unit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Passes true as the sender, so the restore handler receives a boolean instead of
                // a control.
                btnRestoreDefaults_Click(true, null);
            }
        }

        /// <summary>
        /// Shows the run-once dialog. If it is confirmed, the headset driver is queued for
        /// initialization; afterwards the defaults are restored on the UI thread.
        /// </summary>
        private void RunOnceThread()
        {
            // let the device fully enumerate itself before we try to use it
            Thread.Sleep(2000);

            // RunOnce gets getter delegates rather than the devices themselves, so it reads
            // whatever _bootVHID and _headsetVHID hold at the moment it calls them.
            var runOnce = new RunOnce(connectionState, GetCurrentBootloaderHIDDevice, GetCurrentHeadsetHIDDevice);
            runOnce.TopMost = true;
            // ShowDialog blocks this thread until the dialog closes. The driver is queued only if
            // the user confirms with OK.
            runOnce.ShowDialog();
            if (runOnce.DialogResult == DialogResult.OK)
            {
                hsConnectionMgr.AddDriverDriverInitList(CurrentHeadsetPlatform);
            }
            runOnce.Dispose();
            stopDiagnostics = false;

            // Post queues the restore and the re-enabling of the form on the UI context captured
            // in the constructor, whichever thread runs this method. It does not wait for that
            // work to run.
            synchContext.Post(delegate
                {
                    btnRestoreDefaults_Click(null, null);
                    Enabled = true;
                    stopDiagnostics = false;
                },
                              null);
        }

        private void MyMethod()
        {
            Thread.Sleep(3000);
        }

        /// <summary>
        /// A registry value found under the class root is saved into the settings. If none is
        /// found, the previously saved setting is used for the paths.
        /// </summary>
        private void InitializePaths()
        {
            // First Get the install location from the registry.
            string installLocation = (string) Registry.GetValue(@"HKEY_CLASSES_ROOT\SelriMex\Advanced Sound Editor", @"Installation Directory", @"");
            // Registry.GetValue returns null when the key is missing and the "" default when the
            // value is missing. IsNullOrEmpty covers both cases.
            if (string.IsNullOrEmpty(installLocation))
            {
                MessageBoxEx.Show(@"Unable to Determine Install directory", @"Certain actions may cause the program to operate eractically. It is recommendedthat the program be reinstalled", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                Properties.Settings.Default.InstallDirectory = installLocation;
                Properties.Settings.Default.Save();
            }

            InstallDirectory = Properties.Settings.Default.InstallDirectory;
            // Subdirectory names are appended directly to the stored directory. With a stored
            // value of C:\App\ this gives C:\App\SavedPresets.
            SavedPresetsDirectory = InstallDirectory + @"SavedPresets";
            SettingsDirectory = InstallDirectory + @"Settings";
            DownloadDirectory = InstallDirectory + @"Downloads";

            // Each directory is created only when it is missing, so a repeated start does nothing
            // here. CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(InstallDirectory))
            {
                SetStatusText(@"Creating 'Install' directory");
                Directory.CreateDirectory(InstallDirectory);
            }
            if (!Directory.Exists(SettingsDirectory))
            {
                SetStatusText(@"Creating 'Settings' directory");
                Directory.CreateDirectory(SettingsDirectory);
            }
            if (!Directory.Exists(SavedPresetsDirectory))
            {
                SetStatusText(@"Creating 'SavedPresets' directory");
                Directory.CreateDirectory(SavedPresetsDirectory);
            }
            if (!Directory.Exists(DownloadDirectory))
            {
                SetStatusText(@"Creating 'Download' directory");
                Directory.CreateDirectory(DownloadDirectory);
            }
        }

        /// <summary>
        /// Each array holds ten buttons, and two parallel sets exist: the plain controls and the
        /// underscore controls. The click handlers use Array.IndexOf on the plain array to decide
        /// which combo supplies the preset name.
        /// </summary>
        private void InitializePresets()
        {
            gamePresetButtons = new[] { btnGamePreset, btnGamePreset1, btnGamePreset2, btnGamePreset3, btnGamePreset4, btnGamePreset5, btnGamePreset6, btnGamePreset7, btnGamePreset8, btnGamePreset9 };
            chatPresetButtons = new[] { btnChatPreset, btnChatPreset1, btnChatPreset2, btnChatPreset3, btnChatPreset4, btnChatPreset5, btnChatPreset6, btnChatPreset7, btnChatPreset8, btnChatPreset9 };

            gamePresetButtons_ = new[] {btnGamePreset_, btnGamePreset1_, btnGamePreset2_, btnGamePreset3_, btnGamePreset4_, btnGamePreset5_, btnGamePreset6_, btnGamePreset7_, btnGamePreset8_, btnGamePreset9_};
            chatPresetButtons_ = new[] {btnChatPreset_, btnChatPreset1_, btnChatPreset2_, btnChatPreset3_, btnChatPreset4_, btnChatPreset5_, btnChatPreset6_, btnChatPreset7_, btnChatPreset8_, btnChatPreset9_};
        }

        private void UpdateEffectSettings()
        {
            SetPanelStatusText(@"Retrieving Current Preset.");
            // Both effect fields are set from one GetCurrentEffects result before UpdateGUIEffects
            // refreshes the controls.
            currentEffectsSettings = px51PresetSupport.GetCurrentEffects();
            editSettings = currentEffectsSettings;

            UpdateGUIEffects();
            SetPanelStatusText(@"Retrieved Current Preset.");
        }

        private void GetHeadsetInfo()
        {
            // Without an attached headset only a message is shown, and the text boxes and
            // FirmwareVersion keep their old values.
            if (!_headsetVHID.isDeviceAttached)
            {
                MessageBoxEx.Show(@"Please attach the Headset via USB and try again", @"Headset not attached!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            var assemblyInfo = Assembly.GetExecutingAssembly().GetName();
            // Shows the assembly version, not the file version used in the window title.
            Version currentVersion = assemblyInfo.Version;

            var diagnostics = new Diagnostics(_headsetVHID);
            diagnostics.GetDiagnosticsData();
            SetTextBoxValue(txtBattery, diagnostics.BatteryVoltage.ToString() + @"v");

            SetTextBoxValue(txtFirmware, diagnostics.SoftwareVersion.ToString());
            SetTextBoxValue(txtBluetooth, diagnostics.SerialNumber.ToString());
            // FirmwareVersion is refreshed from the diagnostics read each time headset info is
            // fetched.
            FirmwareVersion = diagnostics.SoftwareVersion;

            SetTextBoxValue(txtPONumber, diagnostics.PONumber.ToString());
            SetTextBoxValue(txtVersionNum, currentVersion.ToString());
        }

        /// <summary>
        /// Handed to RunOnce as a delegate, so the dialog can reach the current bootloader device
        /// object.
        /// </summary>
        private ZalsavanHIDDevice GetCurrentBootloaderHIDDevice()
        {
            return _bootVHID;
        }

        private ZalsavanHIDDevice GetCurrentHeadsetHIDDevice()
        {
            return _headsetVHID;
        }

        /// <summary>
        /// Locates all the USB devices attached to the system, determines the properties
        /// of the target device and intializes the USB HID interface to it.
        /// </summary>
        private void FindDevices()
        {
            // With more than one unit attached only a message is shown and no state changes. With
            // none, the connection state is cleared.
            List<ZalsavanHIDDevice> devices = hsConnectionMgr.FindDevices();

            if (devices.Count > 1)
            {
                MessageBoxEx.Show(@"This program requires 1 headset only, to be attached to the host system  - Please remove uneffected headsets.", @"Multiple SelriMex headsets attached", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if(devices.Count == 1)
            {
                ZalsavanHIDDevice device = devices[0];
                HeadsetConnectionManager.HeadsetInfo info = hsConnectionMgr.GetPlatformInfo(device);
                // When the same platform is seen again, the product ids, block size and platform
                // UI are left as they are and only the current platform is set. A different
                // platform reconfigures all of them.
                if (info.headsetType == PreviousHeadsetPlatform)
                {
                    CurrentHeadsetPlatform = info.headsetType;
                    
                }
                else
                {
                PreviousHeadsetPlatform = CurrentHeadsetPlatform = info.headsetType;   

                CurrentDeviceName = info.name;
                _bootVHID.ProductId =(ushort) info.bootPID;
                _headsetVHID.ProductId =(ushort) info.headsetPID;

                if (
                    (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Seven)
                    ||
                    (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Sierra))
                {
                    // Seven and Sierra platforms use a 25-byte HID block and seven-series
                    // diagnostics. Every other platform uses 65 bytes and xp51 diagnostics.
                    PX51HIDBlocks.sizeHIDBlock = 25;
                    Diagnostics.Platform = Diagnostics.SeriesPlatform.seven;
                }
                else
                {                                       
                    PX51HIDBlocks.sizeHIDBlock = 65;
                    Diagnostics.Platform = Diagnostics.SeriesPlatform.xp51;
                }

                UpdatePlatformUI();
                }
                // The bootloader is searched first, and the headset is searched only if no
                // bootloader was found, so a unit in bootloader mode is not also looked up as a
                // headset.
                _bootVHID.findTargetDevice();
                if (!_bootVHID.isDeviceAttached)
                    _headsetVHID.findTargetDevice();

                // only initialize after device is enumerated
                if (!firmwareUpdateWorker.IsBusy)
                {
                    // Skipped while a firmware update is running, so a device that re-enumerates
                    // during flashing does not start driver initialization.
                    InitDrivers(CurrentHeadsetPlatform);
                }
            }
            else
            {
                //found no attached target devices...
                connectionState.SetUnConnected();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // These are the standard Windows device-change message and event codes.
            const int WM_DEVICECHANGE = 0x0219;
            const int DBT_DEVICEARRIVAL = 0x8000;
            const int DBT_DEVICEREMOVEPENDING = 0x8003;
            const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
            const int DBT_CONFIGCHANGED = 0x0018;

            /* Note: Preferred method is to receive WM_DEVICECHANGE messages for both arrival 
             * and removal of devices. However the 8.1 OS categorizes SelriMex USB HID
             * class of devices as a specialty 1394 bus-type nested device. This causes only
             * an arrival message when the device is connected, and both arrival and removal
             * messages for the 1394 added device.  In order to catch this, we need to watch for
             * both messages as well as additional indicator messages that new devices have been
             * added to the system.
             */
            if ((m.Msg == WM_DEVICECHANGE) &&
                (((int) m.WParam == DBT_DEVICEARRIVAL) ||
                 ((int) m.WParam == DBT_DEVICEREMOVEPENDING) ||
                  ((int) m.WParam == DBT_DEVICEREMOVECOMPLETE) ||
                   ((int) m.WParam == DBT_CONFIGCHANGED)))
            {
                // With no known platform the product ids may not be set yet, so a full search runs
                // instead. Otherwise each HID object handles the message itself and raises
                // usbEvent on a change.
                if (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_None)
                    FindDevices();
                else
                {
                    if (_headsetVHID != null) _headsetVHID.handleDeviceNotificationMessages(m);
                    if (_bootVHID != null) _bootVHID.handleDeviceNotificationMessages(m);
                }
            }
            // Every message, device-related or not, still goes to the default window procedure.
            base.WndProc(ref m);
        }

        /// <summary>
        ///  USB Events handler, handles USB headset messages from the system
        /// </summary>
        /// <param name="o">Event source</param>
        /// <param name="e">event agrument</param>
        void VHIDHeadsetEvent_receiver (object o, EventArgs e)
        {
            // On attach, any thread waiting on waitForHeadset is released, the platform is re-read
            // and the diagnostics, effects and GUI are refreshed in that order. Config buttons are
            // enabled only when no firmware update is running.
            if (_headsetVHID.isDeviceAttached)
            {
                waitForHeadset.Set(); // unblock any threads waiting for a headset connection
                toolStripStatusLabel1.Text = string.Concat(CurrentDeviceName, @" is attached");
                statusStrip.Update();

                CurrentHeadsetPlatform = hsConnectionMgr.GetPlatform(_headsetVHID);

                GetHeadsetInfo();
                UpdateEffectSettings();
                backgroundTimer.Enabled = true;
                EnableGui();
                if (!firmwareUpdateWorker.IsBusy)
                {
                    EnableConfigButtons(true);
                }
            }
            else
            {
                // A headset detach clears the UI only if the bootloader is also gone, because
                // CheckDeviceConnectionStatus requires both to be detached.
                CheckDeviceConnectionStatus();
            }
        }

        /// <summary>
        /// USB HID Target device handler - processes state transitions as reported by the OS
        /// </summary>
        /// <param name="o">Event source</param>
        /// <param name="e">event agrument</param>
        void VHIDBootEvent_receiver(object o, EventArgs e)
        {
            // In bootloader mode the preset GUI is disabled and threads waiting on
            // waitForBootLoader are released.
            if (_bootVHID.isDeviceAttached)
            {
                toolStripStatusLabel1.Text = string.Concat(CurrentDeviceName, @" bootloader is attached");
                statusStrip.Update();
                waitForBootLoader.Set(); // unblock any threads waiting for a bootloader connection
                DisablePresetGUI();
                if (!firmwareUpdateWorker.IsBusy)
                {
                    EnableConfigButtons(true);
                }
                // This runs after EnableConfigButtons(true), so the update-check button ends
                // disabled even though the other config buttons are enabled.
                btnCheckForUpdates.Enabled = false;
                tbHeadsetMode.Text = "";
            }
            else
            {
                CheckDeviceConnectionStatus();
            }
        }

        /// <summary>
        /// Marks gains and presets as unavailable and disables the rest of the GUI.
        /// </summary>
        private void DisablePresetGUI()
        {
            // Gaming tab
            GainUnavailable();
            PresetsUnavailable();
            DisableGui();
        }

        private void EnableConfigButtons(bool enable)
        {
            SetButtonEnable(btnUpdateFirmware, enable);
            SetButtonEnable(btnRestoreDefaults, enable);
            SetButtonEnable(btnCheckForUpdates, enable);
        }

        private void CheckDeviceConnectionStatus()
        {
            // Nothing changes while either the bootloader or the headset is still attached.
            if (!_bootVHID.isDeviceAttached && !_headsetVHID.isDeviceAttached)
            {
                CurrentHeadsetPlatform = HeadsetConnectionManager.PX51HeadsetPlatforms.TB_None;
                toolStripStatusLabel1.Text = @"no headsets attached";
                statusStrip.Update();

                DisablePresetGUI();
                //If we are not connected, users cannot go to Firmware update, 
                // so keep the features disabled
                EnableConfigButtons(false);
            }
        }

        private void UpdatePlatformUI()
        {
            // Seven and Sierra enable the chat mixer, hide the voice-prompt panel and show the
            // headset mode. Other platforms do the reverse and do not refresh the mode text here.
            if ((CurrentHeadsetPlatform ==HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Seven)
                || (CurrentHeadsetPlatform ==HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Sierra))
            {
                trkChatEngBTMixer.Enabled = true;            
                panelUpdateVoicePrompts.Visible = false;
                DisplayHeadsetMode();
            }
            else
            {
                trkChatEngBTMixer.Enabled = false;
                panelUpdateVoicePrompts.Visible = true;
            }

        }

        private void DisplayHeadsetMode()
        {
            // With no platform only tbHeadsetMode is cleared. The indicator labels keep their
            // previous text.
            if (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_None)
            {
                tbHeadsetMode.Text = "";
                return;
            }
            if ((CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Seven)
                || (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Sierra))
            {
                // EffectsMode 0 shows Headset, and any other value shows Speaker.
                if (px51PresetSupport.EffectsMode == 0)
                {
                    tbHeadsetMode.Text = @"Headset";
                    operatingModeIndicator.Text = "Headset";
                }
                else
                {
                    tbHeadsetMode.Text = @"Speaker";
                    operatingModeIndicator.Text = "Speaker";
                }
            }
            // The link indicator is cleared for every platform and only refilled for the three
            // platforms checked below.
            linkedIndicator.Text = "";
            if ((CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_GALSARIA) ||
                (CurrentHeadsetPlatform ==HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510) ||
                (CurrentHeadsetPlatform ==HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510CODP))
            {
                if (Linked)
                    linkedIndicator.Text = "Linked";
                else
                    linkedIndicator.Text = "No Link";
 
                // In wired mode only the indicator label changes, and tbHeadsetMode keeps its
                // previous text.
                if (WiredMode)
                    operatingModeIndicator.Text = "Wired Mode";
                else
                {
                    switch (OperatingModes)
                    {
                        case HeadsetModes.game:
                            tbHeadsetMode.Text = @"Game";
                            operatingModeIndicator.Text = "Game Mode";
                            break;
                        case HeadsetModes.movie:
                            tbHeadsetMode.Text = @"Movie";
                            operatingModeIndicator.Text = "Movie Mode";
                            break;
                        case HeadsetModes.music:
                            tbHeadsetMode.Text = @"Music";
                            operatingModeIndicator.Text = "Music Mode";
                            break;
                    }
                }
            }
        }

        private void PresetsUnavailable()
        { 
            // Called from another thread, it re-queues itself on the UI thread with BeginInvoke
            // and returns without waiting.
            if (InvokeRequired)
            {
                MethodInvoker del = delegate { PresetsUnavailable(); };
                BeginInvoke(del);
                return;
            }

            const string unavailable = @"Unavailable";
            cbGamePreset.Text = unavailable;
            cbChatMicPreset.Text = unavailable;
            cbGlobalPreset.Text = unavailable;

            cbGamePreset_.Text = unavailable;
            cbChatMicPreset_.Text = unavailable;
            cbGlobalPreset_.Text = unavailable;
        }

        /// <summary>
        /// Refreshes game, chat/mic and global views in that order, each from the headset.
        /// </summary>
        void UpdateView(uint gameId, uint chatId)
        {
            UpdateGameView(gameId);
            UpdateChatView(chatId);
            UpdateGlobalView();
        }

        private void UpdateGameView(uint gameId)
        {
            // The preset handler is detached while the combo text is set, so writing the preset
            // name does not fire cbPresets_ValueChanged as if the user had picked a preset.
            DisableComboBoxEvents();
            SByte[] roBuffer = px51PresetSupport.DownloadGameViewIntoBuffer(gameId);
            var p = new PX51GuiPreset.GALSARIA_GUI_Game_Effects(roBuffer);
            SetGameTabValues(p, false);

            cbGamePreset.Text = p.name;
            cbGamePreset_.Text = p.name;
            updateTabPageTabText(@"tabGameEng", @"Game Preset - " + p.name);

            EnableComboBoxEvents();
        }

        private void UpdateChatView(uint chatId)
        {
            DisableComboBoxEvents();

            SByte[] roBuffer = px51PresetSupport.DownloadChatMicViewIntoBuffer(chatId);
            var c = new PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects(roBuffer);
            SetChatMicTabValues(c, false);

            cbChatMicPreset.Text = c.name;
            cbChatMicPreset_.Text = c.name;
            // One chat/mic preset feeds both the mic and chat tabs, so both titles get the same
            // name.
            updateTabPageTabText(@"tabMicEng", @"Mic Preset - " + c.name);
            updateTabPageTabText(@"tabChatEng", @"Chat Preset - " + c.name);

            EnableComboBoxEvents();
        }

        private void UpdateGlobalView()
        {
            DisableComboBoxEvents();
            SByte[] roBuffer = px51PresetSupport.DownloadGlobalViewIntoBuffer();
            var g = new PX51GuiPreset.GALSARIA_GUI_Global_Effects(roBuffer);
            SetGlobalValues(g, false);

            cbGlobalPreset.Text = g.name;
            cbGlobalPreset_.Text = g.name;

            EnableComboBoxEvents();
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, but adding it twice makes it fire
        /// twice, so every Disable call must be matched by exactly one Enable call.
        /// </summary>
        private void DisableComboBoxEvents()
        {
            cbChatMicPreset.SelectedValueChanged -= cbPresets_ValueChanged;
            cbGamePreset.SelectedValueChanged -= cbPresets_ValueChanged;
            cbGlobalPreset.SelectedValueChanged -= cbPresets_ValueChanged;

            cbChatMicPreset_.SelectedValueChanged -= cbPresets_ValueChanged;
            cbGamePreset_.SelectedValueChanged -= cbPresets_ValueChanged;
            cbGlobalPreset_.SelectedValueChanged -= cbPresets_ValueChanged;
        }

        private void EnableComboBoxEvents()
        {
            cbChatMicPreset.SelectedValueChanged += cbPresets_ValueChanged;
            cbGamePreset.SelectedValueChanged += cbPresets_ValueChanged;
            cbGlobalPreset.SelectedValueChanged += cbPresets_ValueChanged;
            cbChatMicPreset_.SelectedValueChanged += cbPresets_ValueChanged;
            cbGamePreset_.SelectedValueChanged += cbPresets_ValueChanged;
            cbGlobalPreset_.SelectedValueChanged += cbPresets_ValueChanged;
        }

        private void btnGlobalPreset_Save(object sender, EventArgs e)
        {
            // Is headset connected and has battery
            if (!_headsetVHID.isDeviceAttached)
            {
                // Requires an attached headset and a passing battery check before anything is
                // written.
                MessageBoxEx.Show("Headset not attached! Please attach headset/controller or replace batteries to continue this operation.", "Batteries Low", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!CheckBattery()) return;

            // The name comes from the global combo paired with the button that was clicked.
            string presetName = (sender == btnGlobalPreset ? cbGlobalPreset : cbGlobalPreset_).Text.Trim();

            if (String.IsNullOrWhiteSpace(presetName))
            {
                SetPanelStatusText("Your presets have an invalid name - operation aborted");
            }
            else
            {
                SetPanelStatusText("Saving global to Headset");

                // save current effects to the headset
                px51PresetSupport.UploadPX51GlobalEffectIntoDevice(currentEffectsSettings);

                // save New GUI settings to the user's gameMode preset    
                px51PresetSupport.UploadGlobalGUISettingsIntoDevice(presetName, this);

                editSettings = currentEffectsSettings = px51PresetSupport.GetCurrentEffects();
                SetPanelStatusText("Saved global preset to Headset");
            }

            // Runs even when the name was blank, so the combos are refilled from what the headset
            // holds.
            UpdateGlobalView();
        }

        private void btnGamePreset_Click(object sender, EventArgs e)
        {
            // Is headset connected and has battery
            if (_headsetVHID == null || !_headsetVHID.isDeviceAttached)
            {
                MessageBoxEx.Show("Please attach headset to continue this operation.", "Headset not attached!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!CheckBattery()) return;

            var selectedButton = (Button) sender;

            uint presetId;

            // The "Main" button maps to slot 9, and every other button's text is parsed as its
            // slot, so "3" gives slot 3. Text that is not a number makes Convert.ToUInt32 throw.
            if (selectedButton.Text == @"Main")
            {
                presetId = 9;
            }
            else
            {
                presetId = Convert.ToUInt32(selectedButton.Text);
            }

            // Both button sets are reset to the default colors before only the clicked button is
            // highlighted.
            SetPresetButtonColors(gamePresetButtons, btnForeColor, btnBackColor);
            SetPresetButtonColors(gamePresetButtons_, btnForeColor, btnBackColor);
            SetActivePresetButton(selectedButton);

            if (SaveGamePresetCountdownTimer > 0)
            {
                // Buttons from the plain array take their name from cbGamePreset, and underscore
                // buttons take it from cbGamePreset_.
                string presetName = (Array.IndexOf(gamePresetButtons, selectedButton) >= 0 ? cbGamePreset : cbGamePreset_).Text.Trim();

                if (String.IsNullOrWhiteSpace(presetName))
                {
                    SetPanelStatusText("Your presets have an invalid name - operation aborted");
                }
                else
                {
                    SetPanelStatusText(string.Concat("Saving preset ", presetId.ToString(), " to Headset"));

                    // save current effects to the headset
                    px51PresetSupport.UploadPX51GameEffectIntoDevice(presetId, currentEffectsSettings);

                    // set ASE to use this Preset
                    px51PresetSupport.ChangeGamePreset(presetId);

                    // save New GUI settings to the user's gameMode preset    
                    px51PresetSupport.UploadGameGUISettingsIntoDevice(presetName, Convert.ToInt32(presetId), this);

                    editSettings = currentEffectsSettings = px51PresetSupport.GetCurrentEffects();
                    SetPanelStatusText(string.Concat("Saved game preset ", presetId.ToString(), " to Headset"));
                }
                // Resetting to 0 makes the next click load again.
                SaveGamePresetCountdownTimer = 0;
            }
            else
            {
                // user wants to load from EEPROM
                SetPanelStatusText(string.Concat("Loading game preset ", presetId.ToString(), " from headset"));

                // Set the new preset
                px51PresetSupport.ChangeGamePreset(presetId);

                // ASSUMPTION -> HEADSET WILL *NEVER* CHANGE A GAME PRESET

                editSettings = currentEffectsSettings = px51PresetSupport.GetCurrentEffects();
                SetPanelStatusText(string.Concat("Loaded game preset ", presetId.ToString(), " from headset"));
            }
            // The view is refreshed from PX51Preset_Support.CurrentGamePreset rather than from the
            // local presetId, so it shows whatever slot the support class records as current.
            UpdateGameView(PX51Preset_Support.CurrentGamePreset);
        }

        private void btnChatMicPreset_Click(object sender, EventArgs e)
        {
            // Is headset connected and has battery
            if (_headsetVHID == null || !_headsetVHID.isDeviceAttached)
            {
                MessageBoxEx.Show("Please attach headset to continue this operation.", "Headset not attached!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!CheckBattery()) return;

            var selectedButton = (Button) sender;

            uint presetId;

            // Uses the same slot mapping as the game buttons: "Main" is 9 and any other text is
            // parsed as a number.
            if (selectedButton.Text == @"Main")
            {
                presetId = 9;
            }
            else
            {
                presetId = Convert.ToUInt32(selectedButton.Text);
            }

            SetPresetButtonColors(chatPresetButtons, btnForeColor, btnBackColor);
            SetPresetButtonColors(chatPresetButtons_, btnForeColor, btnBackColor);
            SetActivePresetButton(selectedButton);

            // Saving follows the same order as game presets, using the chat/mic upload and change
            // calls and the chat/mic name combos.
            if (SaveChatMicPresetCountdownTimer > 0)
            {
                string presetName = (Array.IndexOf(chatPresetButtons, selectedButton) >= 0 ? cbChatMicPreset : cbChatMicPreset_).Text.Trim();

                if (String.IsNullOrWhiteSpace(presetName))
                {
                    SetPanelStatusText("Your presets have an invalid name - operation aborted");
                }
                else
                {
                    SetPanelStatusText(string.Concat("Saving chat/mic preset ", presetId.ToString(), " to Headset"));

                    // save current effects to the headset
                    px51PresetSupport.UploadPX51ChatEffectIntoDevice(presetId, currentEffectsSettings);

                    // set ASE to use this Preset
                    px51PresetSupport.ChangeChatMicPreset(presetId);

                    // save New GUI settings to the user's gameMode preset    
                    px51PresetSupport.UploadChatMicGUISettingsIntoDevice(presetName, Convert.ToInt32(presetId), this);

                    editSettings = currentEffectsSettings = px51PresetSupport.GetCurrentEffects();
                    SetPanelStatusText(string.Concat("Saved chat/mic preset ", presetId.ToString(), " to Headset"));
                }
                SaveChatMicPresetCountdownTimer = 0;
            }
            else
            {
                // user wants to load from EEPROM
                SetPanelStatusText(string.Concat("Loading chat/mic preset ", presetId.ToString(), " from headset"));

                // Set the new preset
                px51PresetSupport.ChangeChatMicPreset(presetId);

                // ASSUMPTION -> HEADSET WILL *NEVER* CHANGE A GAME PRESET

                editSettings = currentEffectsSettings = px51PresetSupport.GetCurrentEffects();
                SetPanelStatusText(string.Concat("Loaded chat/mic preset ", presetId.ToString(), " from headset"));
            }
            // Like the game view, it refreshes from the support class's recorded current chat/mic
            // slot.
            UpdateChatView(PX51Preset_Support.CurrentChatMicPreset);
        }

        /// <summary>
        /// Reads slot idx's GUI view and its effect values from the headset, packs both into one
        /// XML container, writes it to path and returns the container.
        /// </summary>
        private PX51GamePresetXML SaveHeadsetGamePreset(uint idx, string path)
        {
            var rdBuffer = px51PresetSupport.DownloadGameViewIntoBuffer(idx);
            var presetGui = new PX51GuiPreset.GALSARIA_GUI_Game_Effects(rdBuffer);
            var presetEffects = px51PresetSupport.DownloadCRAMIntoPX51GameEffect(idx);

            var gamePresetContainer = new PX51GamePresetXML();
            gamePresetContainer.name = presetGui.name;
            gamePresetContainer.GamePresetGUIField = presetGui;
            gamePresetContainer.GamePresetEffectsField = presetEffects;

            gamePresetContainer.SaveToFile(path);
            return gamePresetContainer;
        }

        /// <summary>
        /// Builds the chat/mic container from slot idx's view buffer and effect values, then writes
        /// it to path.
        /// </summary>
        private PX51ChatMicPresetXML SaveHeadsetChatMicPreset(uint idx, string path)
        {
            var rdBuffer = px51PresetSupport.DownloadChatMicViewIntoBuffer(idx);
            var presetGui = new PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects(rdBuffer);
            var presetEffects = px51PresetSupport.DownloadCRAMIntoPX51ChatMicEffect(idx);
            var chatMicPresetContainer = new PX51ChatMicPresetXML();
            chatMicPresetContainer.ChatMicPresetGUIField = presetGui;
            chatMicPresetContainer.ChatMicPresetEffectsField = presetEffects;

            chatMicPresetContainer.SaveToFile(path);
            return chatMicPresetContainer;
        }

        /// <summary>
        /// The global preset has no slot index. Its view and effects are read once, saved to path
        /// and returned.
        /// </summary>
        private PX51GlobalPresetXML SaveHeadsetGlobalPreset(string path)
        {
            var rdBuffer = px51PresetSupport.DownloadGlobalViewIntoBuffer();
            var presetGui = new PX51GuiPreset.GALSARIA_GUI_Global_Effects(rdBuffer);
            var presetEffects = px51PresetSupport.DownloadCRAMIntoPX51GlobalEffect();

            var globalPresetContainer = new PX51GlobalPresetXML();
            globalPresetContainer.GlobalPresetGUIField = presetGui;
            globalPresetContainer.GlobalPresetEffectsField = presetEffects;

            globalPresetContainer.SaveToFile(path);
            return globalPresetContainer;
        }
    }
}
