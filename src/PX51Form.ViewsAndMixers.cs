/*
 * Restores a headset's factory defaults and handles the form's view switching, control enabling
 * and live DSP effect editing. The restore runs on a background worker: it fetches the newest
 * defaults manifest over FTP, downloads and saves each file it names, then applies firmware,
 * EEPROM settings and voice prompts in that order. It reaches the UI thread through `synchContext`
 * or the caller's context. The effect handlers turn slider or checkbox values into DSP
 * coefficients, store them in the shared `editSettings`, and push each changed block with
 * `UpdateRealTimeEffect`. The compressor mute handlers park a band's filters in the
 * `compressor1`–`compressor4` fields while the band is muted, and put them back on unmute.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Drawing;
using System.Threading;
using System.ComponentModel;

namespace GALSARIA
{
    public partial class PX51Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// BackgroundWorker DoWork handler. `args.Argument` must be an object[] holding a
        /// SynchronizationContext, an IWin32WindowDelegate and a bool, in that order. These casts
        /// come before the try block, so a malformed argument throws out of the method instead of
        /// reaching the status panel. Every download finishes before anything is applied to the
        /// headset, so a failed download leaves the device untouched.
        /// </summary>
        private void RestoreAllDefaultsThread(object obj, DoWorkEventArgs args)
        {
            DialogResult myResult = DialogResult.OK;
            DefaultSettingsManifest defaultSettings = null;
            object[] arr = args.Argument as object[];
            SynchronizationContext callerContext = (SynchronizationContext)arr[0];
            IWin32WindowDelegate IWin32Del = (IWin32WindowDelegate)arr[1];
            bool logRestore = (bool)arr[2];

            try
            {
                // The window delegate is invoked once here and its return value is unused. Later
                // calls use it as the owner for message boxes shown on the caller's context.
                IWin32Del();

                // `myResult` starts as OK and nothing in this method changes it, so this branch
                // always runs.
                if (myResult == DialogResult.OK)
                {
                    // The FTP credentials and address come from the application settings. Progress
                    // goes to `SetProgressBarValue` through the caller's context.
                    FTPController myFTPController = new FTPController(SetProgressBarValue, Properties.Settings.Default.HeadsetUpdateUserID, Properties.Settings.Default.HeadsetUpdatePassword, Properties.Settings.Default.ftpIPAddress, callerContext);

                    // For example, a device named "X" gives the listing pattern
                    // "/X_defaultsettings*.*".
                    string filter = "/" + CurrentDeviceName + "_defaultsettings*.*";

                    string[] result = myFTPController.listFTPDirectory(filter);

                    // An empty listing, or one whose first entry is blank or whitespace, falls
                    // through to the "manifest not found" message instead of throwing.
                    if (result.Length > 0 && (!string.IsNullOrEmpty(result[0]) && !string.IsNullOrWhiteSpace(result[0])))
                    {
                        //Flags used to determine which restore items exist
                        bool VP = false, EEPromSettings = false, Firmware = false;

                        // Sorting lets the manifest be taken from the end of the array. Of
                        // "X_defaultsettings_01.xml" and "X_defaultsettings_02.xml", the _02 file
                        // sorts last and is used.
                        Array.Sort(result);

                        //Get the lates defaultsettings manifest file
                        string defaultSettingsManifestName = result[result.Length - 1];

                        // `SynchronizationContext.Send` blocks this worker until the status text
                        // has been set on the UI thread.
                        synchContext.Send(delegate { SetPanelStatusText("Initiating download of " + defaultSettingsManifestName); }, null);

                        //Get the manifest first
                        if (!myFTPController.DownLoadFTPFile(defaultSettingsManifestName))
                        {
                            throw new Exception("Error downloading default settings manifest:" + defaultSettingsManifestName);
                        }

                        //Deserialize the XML file
                        XmlSerializer s1 = new XmlSerializer(typeof(DefaultSettingsManifest));
                        // The manifest is parsed from `DownloadData` before any other download
                        // starts. Each later section likewise reads `DownloadData` right after its
                        // own download.
                        defaultSettings = (DefaultSettingsManifest)s1.Deserialize(new MemoryStream(myFTPController.DownloadData));
                        synchContext.Send(delegate { SetPanelStatusText("Completed downloading " + defaultSettingsManifestName); }, null);

                        // Each of the three sections follows the same steps: validate the name,
                        // download it, save it under `DownloadDirectory`, record the local path,
                        // and set its flag. Any failure throws to the catch block at the end.
                        if (defaultSettings.Firmware != null && !String.IsNullOrEmpty(defaultSettings.Firmware.Value))
                        {
                            synchContext.Send(delegate { SetPanelStatusText("Starting firmware download: " + defaultSettings.Firmware.Value); }, null);
                            // The file name comes from the downloaded manifest. This check stops
                            // names such as "..\\x.hex" from resolving outside the download
                            // folder.
                            if (!IsInDownloadDirectory(defaultSettings.Firmware.Value))
                            {
                                throw new Exception("Invalid firmware file name:" + defaultSettings.Firmware.Value);
                            }
                            if (!myFTPController.DownLoadFTPFile(defaultSettings.Firmware.Value))
                            {
                                throw new Exception("Error downloading firmware file:" + defaultSettings.Firmware.Value);
                            }
                            //SAVE THE FIRMWARE TO LOCAL STORAGE
                            else if (!Helper.SaveToFile(DownloadDirectory, defaultSettings.Firmware.Value, myFTPController.DownloadData, false))
                            {
                                throw new Exception("Unable to save firmware file to local storage:" + defaultSettings.Firmware.Value);
                            }

                            // The full local path is kept in a form field because the update
                            // handlers called below take no file argument.
                            this.firmwareHexFileName = DownloadDirectory + "\\" + defaultSettings.Firmware.Value;

                            synchContext.Send(delegate { SetPanelStatusText("Saving Firmware: " + defaultSettings.Firmware.Value); }, null);

                            Firmware = true;
                        }

                        if (defaultSettings.EEPromSettings != null && !String.IsNullOrEmpty(defaultSettings.EEPromSettings.Value))
                        {
                            synchContext.Send(delegate { SetPanelStatusText("Starting settings download: " + defaultSettings.EEPromSettings.Value); }, null);
                            if (!IsInDownloadDirectory(defaultSettings.EEPromSettings.Value))
                            {
                                throw new Exception("Invalid settings file name:" + defaultSettings.EEPromSettings.Value);
                            }
                            if (!myFTPController.DownLoadFTPFile(defaultSettings.EEPromSettings.Value))
                            {
                                throw new Exception("Error downloading settings file:" + defaultSettings.EEPromSettings.Value);
                            }
                            //**Save EEPRom settings file  to local storage
                            else if (!Helper.SaveToFile(DownloadDirectory, defaultSettings.EEPromSettings.Value, myFTPController.DownloadData, false))
                            {
                                throw new Exception("Unable to save settings local storage:" + defaultSettings.EEPromSettings.Value);
                            }

                            this.eepromSettingsFilename = DownloadDirectory + "\\" + defaultSettings.EEPromSettings.Value;

                            synchContext.Send(delegate { SetPanelStatusText("Completed settings download: " + defaultSettings.EEPromSettings.Value); }, null);

                            EEPromSettings = true;
                        }

                        // `defaultSettings` was already dereferenced above, so its null test here
                        // is always true.
                        if (defaultSettings!=null && defaultSettings.VoicePrompt != null && !String.IsNullOrEmpty(defaultSettings.VoicePrompt.Value))
                        {
                            synchContext.Send(delegate { SetPanelStatusText("Starting voice prompt download: " + defaultSettings.VoicePrompt.Value); }, null);
                            if (!IsInDownloadDirectory(defaultSettings.VoicePrompt.Value))
                            {
                                throw new Exception("Invalid voice prompt file name:" + defaultSettings.VoicePrompt.Value);
                            }
                            if (!myFTPController.DownLoadFTPFile(defaultSettings.VoicePrompt.Value))
                            {
                                throw new Exception("Error downloading voice prompt file:" + defaultSettings.VoicePrompt.Value);
                            }
                            //SAVE VOICE PROMPT FILE TO LOCAL STORAGE
                            else if (!Helper.SaveToFile(DownloadDirectory, defaultSettings.VoicePrompt.Value, myFTPController.DownloadData, false))
                            {
                                throw new Exception("Unable to save voice prompt file to local storage:" + defaultSettings.VoicePrompt.Value);
                            }

                            this.voicePromptFileName = DownloadDirectory + "\\" + defaultSettings.VoicePrompt.Value;

                            synchContext.Send(delegate { SetPanelStatusText("Completed voice prompt download: " + defaultSettings.VoicePrompt.Value); }, null);

                            VP = true;
                        }

                        // The items are applied after all downloads, in a fixed order: firmware,
                        // then EEPROM settings, then voice prompt, then the serial number packet.
                        if (Firmware)
                        {
                            synchContext.Send(delegate { SetPanelStatusText("Starting firmware update: " + defaultSettings.Firmware.Value); }, null);

                            // The event is reset before the update starts, so a signal left over
                            // from an earlier run cannot count as completion of this one.
                            firmwareDownloadComplete.Reset();
                            // The button handler is called directly on the worker thread with a
                            // null sender and null event args.
                            btnUpdateFirmware_Click(null, null);

                            synchContext.Send(delegate { SetPanelStatusText("Waiting for headset to reset...."); }, null);

                            // `WaitOne` takes milliseconds, so this waits up to 120 seconds. On
                            // timeout the method returns early and skips EEPROM, voice prompt,
                            // serial number and logging.
                            if (firmwareDownloadComplete.WaitOne(120000) == true)
                            {
                                synchContext.Send(delegate { SetPanelStatusText("Completed firmware update: " + defaultSettings.Firmware.Value); }, null);
                            }
                            else
                            {
                                synchContext.Send(delegate { SetPanelStatusText("Error: updating firmware"); }, null);
                                callerContext.Send(delegate { MessageBoxEx.Show(IWin32Del(), "There was an error when trying to update firmware. Cycle power and try again.", "Firmware update error!", MessageBoxButtons.OK, MessageBoxIcon.Error); }, null);
                                return;
                            }
                        }

                        if (EEPromSettings)
                        {
                            // The flag is raised only for the duration of the handler call.
                            this.eepromCancelWarning = true;
                            btnUpdateEEPROMSettings_Click(null, null);
                            this.eepromCancelWarning = false;
                            synchContext.Send(delegate { SetPanelStatusText("EEProm settings complete"); }, null);
                        }

                        if (VP)
                        {
                            // Same bracketing as for EEPROM: the flag is true only while the voice
                            // prompt handler runs.
                            voicePromptCancelWarning = true;
                            btnUpdateVoicePrompt_Click(null, null);
                            voicePromptCancelWarning = false;

                            synchContext.Send(delegate { SetPanelStatusText("Voice Prompt update complete"); }, null);
                        }

                        // This runs whenever the manifest was found and the firmware wait did not
                        // time out, even when the manifest named none of the three items.
                        btnUpdateSerialNum_Click(null, null);

                        callerContext.Send(delegate { MessageBoxEx.Show(IWin32Del(), "Default factory settings restored", "Restore completed!", MessageBoxButtons.OK); }, null);

                        //Log this operation if requested
                        if (logRestore)
                        {
                            // `roleID` stays 0 unless the attached platform is TB_Sierra or
                            // TB_Tango. The role is uploaded for the current user's email.
                            int userID = SQLQueries.GetUserID(Properties.Settings.Default.userEmail);
                            int roleID = 0;
                            if (this.hsConnectionMgr.GetPlatform(this._headsetVHID) == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Sierra)
                                roleID = 6;
                            else if (this.hsConnectionMgr.GetPlatform(this._headsetVHID) == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Tango)
                                roleID = 7;

                            SQLQueries.UploadRole(userID, roleID);
                        }
                    }
                    else
                    {
                        callerContext.Send(delegate { MessageBoxEx.Show(IWin32Del(), "Default factory manifest not found", "Restore aborted!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception in the try block ends up only as status panel text. This
                // includes download, save, deserialization, handler and SQL failures, and none of
                // them shows a message box.
                synchContext.Send(delegate { SetPanelStatusText(ex.Message); }, null);
            }
        }

        /// <summary>
        /// Both paths are resolved with `GetFullPath`, so ".." segments are collapsed before
        /// comparing. The base path keeps its trailing separator, so a sibling folder such as
        /// "DownloadsX" does not match. Example: "fw.hex" gives base + "fw.hex", which is accepted.
        /// "..\\fw.hex" resolves above the base and is rejected. An empty name resolves to the base
        /// itself and fails the length test.
        /// </summary>
        private bool IsInDownloadDirectory(string fileName)
        {
            string baseDir = Path.GetFullPath(DownloadDirectory + "\\");
            string target = Path.GetFullPath(DownloadDirectory + "\\" + fileName);
            return target.Length > baseDir.Length && target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }
        #region PX Main form events

        /// <summary>
        /// Sends a single UpdateSerialNumbersHIDPacket report. A write failure or a missing device
        /// only updates the status text; nothing is thrown.
        /// </summary>
        private void btnUpdateSerialNum_Click(object sender, System.EventArgs e)
        {
            UpdateSerialNumbersHIDPacket managementPacket = new UpdateSerialNumbersHIDPacket();

            // send the packet to the device
            if(_headsetVHID.isDeviceAttached)
            {
                bool fSucceeded = _headsetVHID.writeRawReportToDevice(managementPacket.DataPacket);
                if (!fSucceeded)
                {
                    SetPanelStatusText("Device failed to respond to Update command");
                }
            }
            else
            {
                SetPanelStatusText("No device conected");
            }
        }

        /// <summary>
        /// Prompts for a start address and a byte count, reads that EEPROM range, and writes it as
        /// a one-entry Settings XML file.
        /// </summary>
        private void btnReadEEProm_Click(object sender, System.EventArgs e)
        {
            string addr = String.Empty;
            if (Helper.InputBox("Read EEProm Starting Address", "Enter Start address in decimal", ref addr, "OK", "Cancel") == DialogResult.Cancel)
                return;

            if (!Helper.IsNumeric(addr))
            {
                MessageBoxEx.Show("Bad address");
                return;
            }

            // `addr` is reused as the ref buffer for the second prompt, so the address is copied
            // here first. That prompt opens prefilled with the address.
            string strAddr = addr;

            if (Helper.InputBox("Read EEProm Length", "Enter number of bytes to read in decimal", ref addr, "OK", "Cancel") == DialogResult.Cancel)
                return;

            if (!Helper.IsNumeric(addr))
            {
                MessageBoxEx.Show("Bad length");
                return;
            }

            string strLen = addr;

            // `Convert.ToUInt16` throws for addresses outside 0–65535, and `Convert.ToInt32`
            // throws for lengths beyond int range. Nothing here catches these.
            sbyte[] data = px51PresetSupport.DownLoadDataIntoBuffer(Convert.ToUInt16(strAddr), Convert.ToInt32(strLen));
            Settings mySettings = new Settings();
            mySettings.Setting = new Setting[1];
            mySettings.Setting[0] = new Setting();
            mySettings.Setting[0].address = strAddr.ToString();
            mySettings.Setting[0].stringArray = Helper.SByteArrayToString(data);
            mySettings.Setting[0].name = "Eeprom dump";
            // The relative path resolves against the parent of the process's current working
            // directory.
            mySettings.SaveToFile(Path.GetFullPath("..\\EEPromCapture.xml"));
        }
        #endregion

        #region View Management

        /// <summary>
        /// A view is rebuilt only when the checked button differs from `PX51GuiPreset.displayType`,
        /// so clicking the active view does nothing. The highlight colours are swapped to mark the
        /// active button.
        /// </summary>
        private void rbView_Click(object sender, EventArgs e)
        {
            if (rbBasicView.Checked && PX51GuiPreset.displayType != PX51GuiPreset.DisplayType.Basic)
            {
                this.BasicView();
                rbBasicView.BackColor = Color.LightSkyBlue;
                rbAdvancedView.BackColor = Color.DarkGray;
            }
            else if (rbAdvancedView.Checked && PX51GuiPreset.displayType != PX51GuiPreset.DisplayType.Advanced)
            {
                this.AdvancedView();
                rbBasicView.BackColor = Color.DarkGray;
                rbAdvancedView.BackColor = Color.LightSkyBlue;
            }
        }

        /// <summary>
        /// Checked means Basic view. `basicViewMode` is updated after the view switch, so
        /// `BasicView` and `AdvancedView` still see the previous mode while they run.
        /// </summary>
        private void cbBasicAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox basicAdvCheckbox = (CheckBox)sender;
            if (basicAdvCheckbox.Checked)
            {
                basicAdvCheckbox.Text = "Basic";
                basicAdvCheckbox.BackColor = Color.LightSkyBlue;

                BasicView();
            }
            else
            {
                basicAdvCheckbox.Text = "Advanced";
                basicAdvCheckbox.BackColor = Color.Red;

                AdvancedView();
            }
            basicViewMode = basicAdvCheckbox.Checked;
        }
        /// <summary>
        /// The control is removed from the source group box before being added to the destination.
        /// `location` is in the destination group box's coordinates.
        /// </summary>
        private void MoveTrackBar(Control tb, GroupBox gbSrc, GroupBox gbDest, Point location)
        {
            gbSrc.Controls.Remove(tb);
            gbDest.Controls.Add(tb);
            tb.Location = location;

        }
        private void InitializeLocations()
        {
            locations = new Locations();
            locations.Add(Name, this);
        }
        /// <summary>
        /// The editor pages are enabled for TB_GALSARIA, TB_XP510 and TB_XP510CODP only when not in
        /// wired mode and not in movie or music mode. Other platforms always get them. When the
        /// condition fails, the pages are left as they were rather than disabled.
        /// </summary>
        private void EnableGui()
        {
            btnGamePreset.Enabled = true;
            btnChatPreset.Enabled = true;
            btnGlobalPreset.Enabled = true;
            btnSavePresetsToFile.Enabled = true;
            btnRestorePresetsFromFile.Enabled = true;

            btnGamePreset_.Enabled = true;
            btnChatPreset_.Enabled = true;
            btnGlobalPreset_.Enabled = true;
            btnSavePresetsToFile_.Enabled = true;
            btnRestorePresetsFromFile_.Enabled = true;

            btnUpdateVoicePrompt.Enabled = true;
            btnUpdateEEPROMSettings.Enabled = true;

            btnRefreshDiag.Enabled = true;

            if ((CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_GALSARIA) || (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510) || (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510CODP))
            {
                if (!WiredMode && OperatingModes != HeadsetModes.movie && OperatingModes != HeadsetModes.music)
                    EnableEditorPages(true);
            }
            else
                EnableEditorPages(true);

            cbMicMuteAlert.Enabled = true;

        }
        private void EnableEditorPages(bool enable)
        {
            tpChat.Enabled = enable;
            tpGame.Enabled = enable;
            tpMic.Enabled = enable;
            tpNotch.Enabled = enable;
            tpCompressor.Enabled = enable;
            tpMaster.Enabled = enable;
        }

        /// <summary>
        /// Unlike `EnableGui`, this disables the editor pages on every platform, whatever the mode.
        /// </summary>
        private void DisableGui()
        {

            btnGamePreset.Enabled = false;
            btnChatPreset.Enabled = false;
            btnGlobalPreset.Enabled = false;
            btnSavePresetsToFile.Enabled = false;
            btnRestorePresetsFromFile.Enabled = false;

            btnGamePreset_.Enabled = false;
            btnChatPreset_.Enabled = false;
            btnGlobalPreset_.Enabled = false;
            btnSavePresetsToFile_.Enabled = false;
            btnRestorePresetsFromFile_.Enabled = false;

            btnUpdateVoicePrompt.Enabled = false;
            btnUpdateEEPROMSettings.Enabled = false;

            btnRefreshDiag.Enabled = false;

            cbMicMuteAlert.Enabled = false;

            EnableEditorPages(false);
        }


        #endregion

        /// <summary>
        /// The upload dialog is modal to this form and is disposed once it closes.
        /// </summary>
        private void btnWebUpload_Click(object sender, EventArgs e)
        {
            PresetUpload pu = new PresetUpload();
            
            pu.ShowDialog(this);
            pu.Dispose();
        }

        /// <summary>
        /// The timer is stopped around the write and always restarted, even when no device is
        /// attached and nothing is sent.
        /// </summary>
        private void cbMicMuteAlert_Click(object sender, EventArgs e)
        {
            backgroundTimer.Stop(); //Stop the background timer so it will not interfere with the HID update write.

            // The checkbox state becomes a single byte: 1 when checked, 0 otherwise.
            MicMuteAlertHIDPacket userMixPacket = new MicMuteAlertHIDPacket((byte)(cbMicMuteAlert.Checked? 1:0));

            // send the packet to the device
            if (_headsetVHID.isDeviceAttached)
            {
                _headsetVHID.writeRawReportToDevice(userMixPacket.DataPacket);
            }
            backgroundTimer.Start();
        }

        #region Center Boost

        /// <summary>
        /// Clamps the slider value to its range and converts it to a mixer coefficient. The
        /// sender's name picks the `editSettings` field and DSP address to update. Any other sender
        /// name updates nothing.
        /// </summary>
        private void CenterBoost_ValueChanged(object sender, decimal value)
        {

            ELSAVIATrackBar elsavia = (ELSAVIATrackBar)sender;
            PX51DSPEffects_Addresses address = PX51DSPEffects_Addresses.none;

            if (value < elsavia.Minimum)
                value = elsavia.Minimum;
            else if (value > elsavia.Maximum)
                value = elsavia.Maximum;

            Trace.WriteLine("CenterBoost_ValueChanged:" + value.ToString());

            uint outV1;

            // On a decimal, `Convert.ToInt32` rounds half to even, so 2.5 becomes 2 and 3.5
            // becomes 4.
            pxDSP.Mixer_Functions(Convert.ToInt32(value), out outV1);

            switch (elsavia.Name.ToString())
            {
                case "trkGameEngCenterBoostLplusR":

                    address = PX51DSPEffects_Addresses.CenterBoost_L_R;

                    editSettings.centerBoost.L_R.outV = outV1;

                    UpdateRealTimeEffect(editSettings, address);
                    break;

                case "trkGameEngCenterBoostLminusR":

                    address = PX51DSPEffects_Addresses.CenterBoost_LRMix;

                    editSettings.centerBoost.L_RMix.outV = outV1;

                    UpdateRealTimeEffect(editSettings, address);
                    break;
            }
        }
        #endregion

        #region Tone Generator
        /// <summary>
        /// Clamps first. The casts to ushort (frequency) and short (mix gain) then drop any
        /// fractional part, so 440.9 becomes 440.
        /// </summary>
        private void trkToneGeneratorFreq_ValueChanged(object sender, decimal value)
        {
            ELSAVIATrackBar elsavia = (ELSAVIATrackBar)sender;
            PX51DSPEffects_Addresses address = PX51DSPEffects_Addresses.none;

            if (value < elsavia.Minimum)
                value = elsavia.Minimum;
            else if (value > elsavia.Maximum)
                value = elsavia.Maximum;

            Trace.WriteLine("trkToneGeneratorFreq_ValueChanged:" + value.ToString());

            uint result1;
            uint result2;

            switch (elsavia.Name.ToString())
            {
                case "trkToneGeneratorFreq":
                    {
                        address = PX51DSPEffects_Addresses.ToneGenerator_BeepFreq;
                        pxDSP.ToneGenerator_Freq((ushort)value, out result1);
                        editSettings.toneGenerator.BeepFreq = result1;
                        UpdateRealTimeEffect(editSettings, address);
                    }

                    break;
                case "trkToneGeneratorMix":
                    {
                        pxDSP.ToneGenerator_Gain((short)value, out result2);
                        address = PX51DSPEffects_Addresses.ToneGenerator_MixAmplitude;
                        editSettings.toneGenerator.MixAmplitude = result2;
                        UpdateRealTimeEffect(editSettings, address);
                    }
                    break;
            }
        }

        #endregion Tone Generator

        #region Ring Modulator
        /// <summary>
        /// The slider value is scaled by 10 before the calculation, so 12.3 is passed as 123. Only
        /// "trkMicEngRingFreq1" stores a result. For any other sender, `address` stays none when
        /// `UpdateRealTimeEffect` is called.
        /// </summary>
        private void trkRingMixer_Changed(object sender, decimal value)
        {
            ELSAVIATrackBar elsavia = (ELSAVIATrackBar)sender;
            PX51DSPEffects_Addresses address = PX51DSPEffects_Addresses.none;

            Trace.WriteLine("trkRingMixer_Changed:" + value.ToString());

            int result;

            pxDSP.RingModulatorCalculation(Convert.ToInt32(value * 10), out result);

            switch (elsavia.Name.ToString())
            {
                case "trkMicEngRingFreq1":
                    address = PX51DSPEffects_Addresses.ringModulator_osc1;
                    editSettings.ringModulator.OscFreq1 = (uint)result;
                    break;

            }

            UpdateRealTimeEffect(editSettings, address);

        }

        #endregion Ring Modulator

        #region Bypass Mixer
        /// <summary>
        /// Crossfades between the effect path and the bypass path in dB, with -90 dB standing in
        /// for silence at each end. The end checks use the `value` argument, while the in-between
        /// formula reads `tb.Value`. Example: Maximum 100, Value 25. The bypass gain is
        /// 20·log10(75/100) ≈ -2.5 dB and the mixer gain is 20·log10(25/100) ≈ -12.0 dB.
        /// </summary>
        public void Bypass_mixer(int value, ELSAVIATrackBar tb, out uint mixer, out uint byPassMixer)
        {
            double mixer1 = 0;
            double mixer2 = 0;

            if (value == tb.Maximum)
            {
                mixer2 = 0.0;
                mixer1 = -90.0;
            }
            else
            {
                if (value == tb.Minimum)
                {
                    mixer2 = -90.0;
                    mixer1 = 0.0;
                }
                else
                {
                    mixer1 = 20 * Math.Log((tb.Maximum - tb.Value) / (double)tb.Maximum, 10.0);
                    mixer2 = 20 * Math.Log(1 - (tb.Maximum - tb.Value) / (double)tb.Maximum, 10.0);
                }
            }

            // `mixer2` drives the `mixer` output and `mixer1` drives `byPassMixer`.
            pxDSP.Mixer_Functions(mixer2, out mixer);
            pxDSP.Mixer_Functions(mixer1, out byPassMixer);
        }
        #endregion

        #region HRTF
        /// <summary>
        /// Both HRTF blocks are built fresh on every click. Checked uses the left and right
        /// responses; unchecked uses the constant one on both sides. Both are sent together through
        /// the single bothHRTF address.
        /// </summary>
        private void cbHRTF_Click(object sender, EventArgs e)
        {
            PX51DSPEffects_Addresses address = PX51DSPEffects_Addresses.none;
            HRTF leftHRTF = new HRTF();
            HRTF rightHRTF = new HRTF();

            CheckBox cb = (CheckBox)sender;

            if (cb.Checked)
            {
                hrtfController.Enabled = true;
                leftHRTF.InitLeft();
                rightHRTF.InitRight();
            }
            else
            {
                hrtfController.Enabled = false;
                leftHRTF.InitConst();
                rightHRTF.InitConst();
            }

            editSettings.leftHRTF = leftHRTF;
            editSettings.rightHRTF = rightHRTF;

            address = PX51DSPEffects_Addresses.bothHRTF;

            UpdateRealTimeEffect(editSettings, address);

        }
        #endregion

        #region Compressor
        /// <summary>
        /// Packs each checkbox into one bit, with array index i in bit i. Example: {checked,
        /// unchecked, checked} gives binary 101, which is 5.
        /// </summary>
        private short GetCheckBoxState(CheckBox[] cbArray)
        {
            short result = 0;
            int i = 0;

            foreach (CheckBox cb in cbArray)
            {
                result |= (short)((cb.Checked ? 1 : 0) << i++);
            }

            return result;
        }

        /// <summary>
        /// Each combo's handler is detached before its text is set to "None", so the reset raises
        /// no handler call. Detaching first also keeps repeated calls from stacking duplicate
        /// subscriptions.
        /// </summary>
        private void InitNotchCombos()
        {
            ComboBox[] cbArray = {cbNotch2Ratio,
                cbNotch3Ratio,
                cbNotch4Ratio,
                cbNotch5Ratio,
                cbNotch6Ratio,
                cbNotch7Ratio,
                cbNotch8Ratio 
                                  };

            foreach (ComboBox cb in cbArray)
            {

                cb.SelectedValueChanged -= new EventHandler(this.cbNotchRatio_SelectedValueChanged);

                cb.Text = "None";

                cb.SelectedValueChanged += new EventHandler(this.cbNotchRatio_SelectedValueChanged);

            }
        }
        /// <summary>
        /// Maps 0 and above to 0. Below 0 it returns 1 − 61·log₁₀₁(1 − val). Example: -100 gives
        /// log₁₀₁(101) = 1, so -60. -1 gives about 1 − 9.16 = -8.16.
        /// </summary>
        private double LogThreshold(int val)
        {
            if (val >= 0)
            {
                return 0.0;
            }

            double value = 61 * Math.Log(-(val - 1)) / Math.Log(101);

            return (-1 * (value - 1));
        }
        /// <summary>
        /// Bit 0 is band 1, bit 1 is band 2 and bit 2 is band 3, the same layout
        /// `UpdateCompressorState` reads.
        /// </summary>
        public short GetCompressorMuteState()
        {
            CheckBox[] cbArray = { cbCompressor1Mute,
                cbCompressor2Mute,
                cbCompressor3Mute };

            return GetCheckBoxState(cbArray);
        }
        /// <summary>
        /// Sets each mute checkbox from its bit, starting at bit 0 for band 1. Setting `Checked` in
        /// code does not raise Click, so when `update` is true the mute handler is called
        /// explicitly for each muted band.
        /// </summary>
        public void UpdateCompressorState(short compressorMutesStates, bool update)
        {
            CheckBox[] cbArray = { cbCompressor1Mute,
                cbCompressor2Mute,
                cbCompressor3Mute };


            int currentBit = 1;

            foreach (CheckBox mutecb in cbArray)
            {
                if ((compressorMutesStates & currentBit) > 0)
                {
                    mutecb.Checked = true;
                }
                else
                {
                    mutecb.Checked = false;
                }
                currentBit <<= 1;

                // Unmuting restores the filters saved when the band was muted; a loaded band that
                // is not muted keeps the filters it came with.
                if(update && mutecb.Checked)
                    cbCompressorMute_Click(mutecb, null);

            }
        }

        /// <summary>
        /// Slider positions are inverted before the exponential mapping: with Minimum 0 and Maximum
        /// 100, a value of 30 becomes 70. One frequency feeds a matching low-pass and high-pass
        /// pair at Q 0.707. The low-pass slider sets band 1's low-pass and band 2's high-pass. The
        /// high-pass slider sets band 3's high-pass and band 2's low-pass.
        /// </summary>
        private void elsaviaCompressorFilter_ValueChanged(object sender, decimal value)
        {
            ELSAVIATrackBar elsavia = (ELSAVIATrackBar)sender;
            int Value1 = 0;
            SinglePrec lp;
            SinglePrec hp;
            float freq = 0;
            Trace.WriteLine("elsaviaCompressorFilter_ValueChanged:" + value.ToString());

            int expRatio = (elsavia.Name.ToString() == "trkCompressorLowPassFreq") ? 20 : 21;

            Value1 = (int)(elsavia.Maximum - value + elsavia.Minimum);

            freq = Convert.ToSingle(expFader(4000, Value1, 9979, expRatio));

            lp = pxDSP.LowPass12dbOctaveSinglePrec(0.707f, freq);
            hp = pxDSP.HighPass12dbOctaveSinglePrec(0.707f, freq);

            var filterLP = new SPEqualizer(lp);
            var filterHP = new SPEqualizer(hp);

            switch (elsavia.Name.ToString())
            {
                case "trkCompressorLowPassFreq":
                    {

                        // Keeps the high-pass slider at least one step above the low-pass slider,
                        // so the crossover points cannot cross.
                        trkCompressorHighPassFreq.DynamicMinimum = (int)value + 1;

                        // While a band is muted, the new filter goes only into its saved slot and
                        // is not sent. Unmuting then applies the latest setting.
                        if (cbCompressor1Mute.Checked)
                        {
                            compressor1 = filterLP;
                        }
                        else
                        {
                            editSettings.multiCompressor.comp1Lp0 = filterLP;
                            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor_lp0);

                            editSettings.multiCompressor.comp1Lp1 = filterLP;
                            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor_lp1);
                        }

                        if (cbCompressor2Mute.Checked)
                        {
                            compressor3 = filterHP;
                        }
                        else
                        {

                            editSettings.multiCompressor.comp2Hp0 = filterHP;
                            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor_hp2);

                            editSettings.multiCompressor.comp2Hp1 = filterHP;
                            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor_hp3);
                        }

                        lblCompressorLowPassFreq.Text = freq.ToString("f0") + "Hz";
                    }
                    break;

                case "trkCompressorHighPassFreq":
                    {

                        // The mirror rule of the low-pass case: the low-pass slider must stay at
                        // least one step below this one.
                        trkCompressorLowPassFreq.DynamicMaximum = (int)value - 1;

                        if (cbCompressor3Mute.Checked)
                        {
                            compressor4 = filterHP;
                        }
                        else
                        {

                            editSettings.multiCompressor.comp3Hp0 = filterHP;
                            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor_hp0);

                            editSettings.multiCompressor.comp3Hp1 = filterHP;
                            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor_hp1);
                        }

                        if (cbCompressor2Mute.Checked)
                        {
                            compressor2 = filterLP;
                        }
                        else
                        {

                            editSettings.multiCompressor.comp2Lp0 = filterLP;
                            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor_lp2);

                            editSettings.multiCompressor.comp2Lp1 = filterLP;
                            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor_lp3);
                        }
                        lblCompressorHighPassFreq.Text = freq.ToString("f0") + "Hz";
                    }
                    break;
            }
        }
        /// <summary>
        /// Uses the same inversion as the filter handler: with Minimum 0 and Maximum 100, a value
        /// of 30 becomes position 70. The label uses its own fixed maximum and ratio.
        /// </summary>
        private void CompressorLabel(ELSAVIATrackBar tb, Label lbl)
        {

            int Value1 = tb.Maximum - tb.Value + tb.Minimum;

            float freq = Convert.ToSingle(expFader(
                4000, // power
                Value1, // knob position
                19979, // maximum frequency
                21 // ratio
                ));

            lbl.Text = freq.ToString("f0") + " hz";

        }

        /// <summary>
        /// Muting saves the first live filter and replaces both live filters with an empty
        /// SPEqualizer. Unmuting copies the saved filter back into both. The refs point into
        /// `editSettings`, so the change lands there before both addresses are resent. Calls must
        /// alternate between checked and unchecked, since a second checked call saves the empty
        /// filter.
        /// </summary>
        private void SwapFiltervalues(CheckBox cb,
            ref SPEqualizer tempNotch, ref SPEqualizer currentNotch1, ref SPEqualizer currentNotch2,
            PX51DSPEffects_Addresses updateEffect1, PX51DSPEffects_Addresses updateEffect2)
        {
            SPEqualizer nullFilter = new SPEqualizer();

            if (cb.Checked)
            {
                tempNotch = currentNotch1;
                currentNotch1 = nullFilter;
                currentNotch2 = nullFilter;
            }
            else
            {
                currentNotch1 = tempNotch;
                currentNotch2 = tempNotch;
            }

            UpdateRealTimeEffect(editSettings, updateEffect1);
            UpdateRealTimeEffect(editSettings, updateEffect2);
        }
        /// <summary>
        /// Band 2 carries both a low-pass and a high-pass filter, so it needs two swaps with
        /// separate saved slots: `compressor2` and `compressor3`.
        /// </summary>
        private void cbCompressorMute_Click(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            switch (cb.Name)
            {
                case "cbCompressor1Mute":

                    SwapFiltervalues(cb, ref compressor1, ref editSettings.multiCompressor.comp1Lp0, ref editSettings.multiCompressor.comp1Lp1, PX51DSPEffects_Addresses.multiCompressor_lp0, PX51DSPEffects_Addresses.multiCompressor_lp1);

                    break;
                case "cbCompressor2Mute":

                    SwapFiltervalues(cb, ref compressor2, ref editSettings.multiCompressor.comp2Lp0, ref editSettings.multiCompressor.comp2Lp1, PX51DSPEffects_Addresses.multiCompressor_lp2, PX51DSPEffects_Addresses.multiCompressor_lp3);
                    SwapFiltervalues(cb, ref compressor3, ref editSettings.multiCompressor.comp2Hp0, ref editSettings.multiCompressor.comp2Hp1, PX51DSPEffects_Addresses.multiCompressor_hp2, PX51DSPEffects_Addresses.multiCompressor_hp3);
                    break;

                case "cbCompressor3Mute":

                    SwapFiltervalues(cb, ref compressor4, ref editSettings.multiCompressor.comp3Hp0, ref editSettings.multiCompressor.comp3Hp1, PX51DSPEffects_Addresses.multiCompressor_hp0, PX51DSPEffects_Addresses.multiCompressor_hp1);

                    break;
            }
        }


        #endregion Compressor
    }
}
