/*
 * Partial form code that connects buttons, combo boxes and checkboxes to the headset's HID link
 * and to preset and settings files on disk. Browse handlers reuse the shared odOpen dialog to fill
 * filename fields (firmwareHexFileName, eepromSettingsFilename), and later handlers read those
 * fields. The EEPROM upload and the DSP memory dump talk to the device through _headsetVHID and
 * px51PresetSupport. Preset handlers save, load and delete XML files in SavedPresetsDirectory,
 * moving values between currentEffectsSettings, editSettings and the tab controls. The factory
 * restore runs on firmwareUpdateWorker and gets the form back through GetIWin32Window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GALSARIA.Properties;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Timers;
using Ionic.Zip;

namespace GALSARIA
{
    //Manage HID communications and packetization
    public partial class PX51Form : System.Windows.Forms.Form
    {
        private void btnFindFirmware_Click(object sender, EventArgs e)
        {
            // Stays false unless the current user's registry holds a fixed marker string. When it
            // is true, plain ".hex" files are accepted as well as ".vtbhex".
            bool hackEnabled = false;
            // Registry.GetValue returns null when the key is missing and "" when only the value is
            // missing, so the comparison below is simply false in both cases.
            string artifact = (string)Registry.GetValue(Registry.CurrentUser.Name + "\\" + "Software" + "\\" + "Turtle Beach" + "\\" + "Advanced Sound Editor", "Artifact", "");
            if (artifact == "C@rm1n3")
            {
                hackEnabled = true;
            }

            // odOpen is shared with btnFindEEPROMFile_Click, so every property is reset here
            // rather than trusting what the other browse set.
            odOpen.InitialDirectory = DownloadDirectory;
            odOpen.Filter = "ELSAVIA Hex Files|*.vtbhex";
            odOpen.FilterIndex = 1;
            odOpen.RestoreDirectory = true;
            odOpen.DefaultExt = "vtbhex";
            odOpen.FileName = "";

            if (odOpen.ShowDialog() == DialogResult.OK)
            {
                // Only the extension is checked. The file content is not examined at this point.
                if (odOpen.FileName.ToString().Length > 0)
                {
                    if (System.IO.Path.GetExtension(odOpen.FileName) == ".vtbhex" || (hackEnabled && System.IO.Path.GetExtension(odOpen.FileName) == ".hex"))
                    {
                        // Keeps the full path for the update, while the text box shows only the
                        // file name and the tooltip shows the full path.
                        firmwareHexFileName = odOpen.FileName;
                        txtHexFilename.Text = System.IO.Path.GetFileName(odOpen.FileName);
                        toolTip1.SetToolTip(txtHexFilename, firmwareHexFileName);
                    }
                    else
                    {
                        MessageBoxEx.Show("This does not appear to be a valid firmware file for this device", "Incorrect File Type", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Completion callback that re-enables the update button once a firmware update has
        /// finished.
        /// </summary>
        private void FirmwareUpdateComplete(object obj)
        {
            SetButtonEnable(btnUpdateFirmware, true);
        }
        
        private void btnUpdateEEPROMSettings_Click(object sender, EventArgs e)
        {
            // Starts as Abort, so that only an explicit Cancel from the confirmation dialog stops
            // the upload.
            DialogResult dr = DialogResult.Abort;

            // Requires a file chosen earlier through btnFindEEPROMFile_Click. Nothing is sent to
            // the device without one.
            if (String.IsNullOrEmpty(eepromSettingsFilename))
            {
                // Send runs the delegate synchronously on the captured context, so the message is
                // shown before the method returns.
                synchContext.Send(delegate
                {
                    MessageBoxEx.Show("Please provide a valid Contoso EEPROM settings file name.");
                }, null);
                return;
            }

            Settings eepromSettings = new Settings();
            // Any read or XML failure, such as a missing file or the wrong root element, ends the
            // upload before any write has been made.
            try
            {
                System.IO.TextReader reader = new System.IO.StreamReader(eepromSettingsFilename);
                System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(typeof(Settings));
                eepromSettings = (Settings)deserializer.Deserialize(reader);
                reader.Close();
            }
            catch (Exception)
            {
                dr = MessageBoxEx.Show("It does not appear that this is a valid settings file. Please choose another file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // When eepromCancelWarning is set, the overwrite confirmation is skipped and the
            // upload starts at once.
            if (eepromCancelWarning == false)
            {
                string message = String.Format("If you proceed EEPROM based settings in the headset will be overwritten");

                // Because Send is synchronous, dr already holds the user's choice when the Cancel
                // check below runs.
                synchContext.Send(delegate
                {
                    dr = MessageBoxEx.Show(message, "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                }, null);
                

                if (dr == DialogResult.Cancel)
                    return;
            }
            //Write EEPROM
            SetPanelStatusText(String.Format("Started loading EEProm settings"));
            // Settings are uploaded one at a time in file order, and each one writes to its own
            // address parsed as hexadecimal.
            for (int i = 0; i < eepromSettings.Setting.Length; i++)
            {
                SetPanelStatusText(String.Format("Loading {0}", eepromSettings.Setting[i].name));
                Int16 address = Convert.ToInt16(eepromSettings.Setting[i].address, 16);
                
                // Three forms of a setting are handled: an explicit stringArray, the setting's own
                // data bytes, or its first data byte repeated repeatcount times.
                if (!String.IsNullOrEmpty(eepromSettings.Setting[i].stringArray))
                {
                    sbyte[] data = Helper.StringToSByteArray(eepromSettings.Setting[i].stringArray);

                    px51PresetSupport.UploadByteArrayIntoDevice(address, data);
                }
                else
                {
                    if (String.IsNullOrEmpty(eepromSettings.Setting[i].repeatcount))
                    {
                        px51PresetSupport.UploadByteArrayIntoDevice(address, eepromSettings.Setting[i].GetDataBytes());
                    }
                    else
                    {
                        // A repeat-count failure stops the whole loop. Settings already uploaded
                        // stay written, and the completion status is not shown.
                        try
                        {
                            // The count is hexadecimal. For example, repeatcount "10" with a first
                            // data byte of 5 sends 16 bytes of value 5 to the address.
                            int count = Convert.ToInt32(eepromSettings.Setting[i].repeatcount, 16);
                            sbyte[] buffer = new sbyte[count];
                            sbyte value = eepromSettings.Setting[i].GetDataBytes()[0];
                            for (int j = 0; j < count; j++ )
                            {
                                buffer[j] = value;
                            }

                            px51PresetSupport.UploadByteArrayIntoDevice(address, buffer);
                        }
                        catch (Exception)
                        {
                            MessageBoxEx.Show("The repeat count does not appear to be in the correct format.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
            }
            SetPanelStatusText(String.Format("Completed loading EEProm settings"));
        }
        
        private void btnFindEEPROMFile_Click(object sender, EventArgs e)
        {
            odOpen.InitialDirectory = DownloadDirectory;
            odOpen.Filter = "EEPROM Settings Files|*.xml|All files|*.*";
            odOpen.FilterIndex = 1;
            odOpen.RestoreDirectory = true;
            odOpen.DefaultExt = "xml";
            odOpen.FileName = "";
            
            if (odOpen.ShowDialog() == DialogResult.OK)
            {
                if (odOpen.FileName.ToString().Length > 0)
                {
                    eepromSettingsFilename = odOpen.FileName;
                    txtEEPROMSettingsFilename.Text = System.IO.Path.GetFileName(eepromSettingsFilename);
                    toolTip1.SetToolTip(txtEEPROMSettingsFilename, eepromSettingsFilename);
                }
            }
        }

        private void btnReadPreset_Click(object sender, EventArgs e)
        {
            // Reading a preset requires an attached device. Otherwise the user is warned and
            // nothing is sent.
            if (!_headsetVHID.isDeviceAttached)
            {
                MessageBoxEx.Show("It does not appear that headset is attached or in the proper mode at this time", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _headsetVHID.ResetHandles();
           
            // The combo text must parse as an unsigned number. Non-numeric text makes Convert
            // throw.
            UInt32 preset = Convert.ToUInt32(cbReadPresets.Text);
            
            px51PresetSupport.DownloadCRAMDeviceIntoFile(preset);
        }

        /// <summary>
        /// Dumps 742 24-bit words of device memory to "DSP CRAM.txt" in the working directory, one
        /// six-digit hex value per line.
        /// </summary>
        private void btnReadDSPMemory_Click(object sender, EventArgs e)
        {
            byte[] SendToDevice = new byte[PX51HIDBlocks.sizeHIDBlock];
            byte[] ReceiveFromDevice = new byte[PX51HIDBlocks.sizeHIDBlock];
            Int16 StartAddress = 0;
            // A reply carries as many 24-bit words as fit after the report ID: 21 in 65 bytes, 8 in 25.
            Int16 WordsPerRead = (Int16)((PX51HIDBlocks.sizeHIDBlock - 1) / 3);
            // Integer division. With 21 words per read this gives 35 full reads covering 735
            // words, and the final read after the loop fetches the remaining 7.
            Int16 NumOfReads = (Int16)(742 / WordsPerRead);
            // Set by each raw read and checked against the full block size. A short reply throws
            // and aborts the dump.
            Int32 numBytesRead=0;

            if (!_headsetVHID.isDeviceAttached)
            {
                MessageBoxEx.Show("It does not appear that headset is attached or in the proper mode at this time", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            SetPanelStatusText("DSP CRAM read started...");
            SetProgressBarValue(0);

            _headsetVHID.ResetHandles();

            float x;
            float percentDone;
            String filename = "DSP CRAM.txt";

            // Create text for log file.
            StreamWriter logFile = new StreamWriter(filename);

            for (x = 0; x < NumOfReads; x++)
            {
                // Progress is the fraction of full reads done. For example, x = 5 of 35 gives
                // 14.28, shown as 14.
                percentDone = x;
                percentDone /= NumOfReads;
                percentDone *= 100;
                SetProgressBarValue((int)percentDone);

                SendToDevice[0] = 0;
                SendToDevice[1] = 18;
                // The start address is sent high byte first. Address 21, for instance, goes out as
                // 0x00 followed by 0x15.
                SendToDevice[2] = (byte)((StartAddress >> 8) & 0xFF);
                SendToDevice[3] = (byte)((StartAddress >> 0) & 0xFF);
                
                _headsetVHID.writeRawReportToDevice(SendToDevice);

                // The address advances by words, not bytes, so the next request starts right after
                // the words just requested.
                StartAddress += WordsPerRead;
                    
                _headsetVHID.readRawReportFromDevice(ref ReceiveFromDevice, ref numBytesRead);
                    
                if (numBytesRead != PX51HIDBlocks.sizeHIDBlock)
                    throw new Exception("Insufficient recieve count of READ_EFFECT");

                // Each reply carries WordsPerRead words of 24 bits, packed from byte 1 onward (i = 1,
                // 4, …). That matches StartAddress advancing by WordsPerRead on each request.
                for(int i = 1; i < 1 + 3 * WordsPerRead; i+=3)
                {
                    // The three bytes are combined high byte first. For example, 0x12, 0x34 and
                    // 0x56 give 0x123456, written as "123456".
                    int value = (ReceiveFromDevice[i]<<16);
                    value |= (ReceiveFromDevice[i+1]<<8);
                    value |= (ReceiveFromDevice[i+2]);
                    logFile.WriteLine(value.ToString("X6"));
                }
            }

            // Last read of the whole DSP CRAM
            SendToDevice[0] = 0;
            // Same request layout as in the loop, now starting at the first word that the full
            // reads did not cover.
            SendToDevice[1] = 18;
            SendToDevice[2] = (byte)((StartAddress >> 8) & 0xFF);
            SendToDevice[3] = (byte)((StartAddress >> 0) & 0xFF);

            _headsetVHID.writeRawReportToDevice(SendToDevice);

            _headsetVHID.readRawReportFromDevice(ref ReceiveFromDevice, ref numBytesRead);

            if (numBytesRead != PX51HIDBlocks.sizeHIDBlock)
                throw new Exception("Insufficient recieve count of READ_EFFECT");

            // Only the words left of the 742 are written from the final block; the rest of the
            // reply is ignored.
            for (int i = 1; i < 1 + 3 * (742 % WordsPerRead); i += 3)
            {
                int value = (ReceiveFromDevice[i] << 16);
                value |= (ReceiveFromDevice[i + 1] << 8);
                value |= (ReceiveFromDevice[i + 2]);
                logFile.WriteLine(value.ToString("X6"));
            }

            // Closing flushes the writer. Until this point, buffered lines may not have reached
            // the file.
            logFile.Close();

            SetProgressBarValue(100);
            SetPanelStatusText("DSP CRAM read complete");
        }

        /// <summary>
        /// A change of effect type re-applies the current game preset by replaying a click on its
        /// preset button.
        /// </summary>
        private void rbEffectType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            // Searches all nested controls for a button named after the current game preset
            // number. Exactly one match is required, and anything else throws.
            Control[] c = Controls.Find("btnPreset" + PX51Preset_Support.CurrentGamePreset.ToString(), true);
            if (c != null && c.Length == 1)
            {
                Button b = (Button)c[0];
                btnGamePreset_Click(b, new System.EventArgs());
            }
            else
                throw new Exception("rbEffectType_CheckedChanged():Unable to located preset button");
        }
        /// <summary>
        /// Sets the checkbox from the stored Dolby value, treating any positive value as enabled,
        /// then calls the click handler so the settings and the device match the box.
        /// </summary>
        public void UpdateDolby()
        {
            if (currentEffectsSettings.Dolby > 0)
                cbDolby.Checked = true;
            else
                cbDolby.Checked = false;

            // Called directly with a null EventArgs. Dolby_Clicked reads only the sender's Checked
            // state.
            Dolby_Clicked(cbDolby, null);
        }
        private void Dolby_Clicked(object sender, System.EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            DolbyEnableHIDPacket pack = new DolbyEnableHIDPacket();

            if (cb.Checked == true)
            {
                // Both setting objects get the same value: 0x01010101 when enabled and 0 when
                // disabled.
                editSettings.Dolby = currentEffectsSettings.Dolby = (int)0x01010101;
                    
                pack.EnableDolby = 1;
                
            }
            else
            {
                editSettings.Dolby = currentEffectsSettings.Dolby = 0;
                pack.EnableDolby = 0;
                
            }
            // The settings are updated even with no device attached. Only the HID packet is
            // skipped in that case.
            if (_headsetVHID.isDeviceAttached)
            {
              _headsetVHID.writeRawReportToDevice(pack.DataPacket);
            }
        }
        
        /// <summary>
        /// RCM is built with the form's window handle, given its frame images, and only then
        /// started. After that the base height is computed from the same images.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // RCM Stuff
            Rcm = new RCM(Handle);

            LoadFrameImages();

            Rcm.Start();

            CalculateRelativeHeight();
        }

        #region Rcm Stuff

        private void LoadFrameImages()
        {
            Rcm.RightFrameGraphic = Resources.vienna_FrameRight;
            Rcm.LeftFrameGraphic = Resources.vienna_FrameLeft;
            Rcm.CaptionBarGraphic = Resources.vienna_FrameTop;
            Rcm.BottomFrameGraphic = Resources.vienna_FrameBottom;
            Rcm.CloseButtonGraphic = Resources.vienna_closebutton;
            Rcm.MaximizeButtonGraphic = Resources.vienna_maxbutton;
            Rcm.RestoreButtonGraphic = Resources.vienna_restorebutton;
            Rcm.MinimizeButtonGraphic = Resources.vienna_minbutton;
        }

        private void CalculateRelativeHeight()
        {

            // Half of each frame edge is added to 100 using integer division. For example, a top
            // of 31 and a bottom of 20 give 100 + 15 + 10 = 125.
            _iBaseHeight = 100 + (Resources.vienna_FrameTop.Height / 2 +
                                  Resources.vienna_FrameBottom.Height / 2);

        }
        #endregion


        #region File Menu

        /// <summary>
        /// Shared handler for the delete buttons. The button name selects which combo supplies the
        /// file name and which view is refreshed.
        /// </summary>
        private void btnDeleteGroupPresets(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            String path = SavedPresetsDirectory;
            String prefix = "";
            String filename = "";
            PX51PresetXML.PresetType type = PX51PresetXML.PresetType.none;
               
            // Each preset kind has two buttons, one with a trailing underscore and one without.
            // Each button reads the combo whose name matches its own suffix.
            switch (b.Name)
            {
                case "btnDeleteGamePreset_":
                    filename = (cbGamePreset_.Text + ".xml");
                    prefix = "game";
                    type = PX51PresetXML.PresetType.gameHeadset;
                    break;
                case "btnDeleteGamePreset":
                    filename = (cbGamePreset.Text + ".xml");
                    prefix = "game";
                    type = PX51PresetXML.PresetType.gameHeadset;
                    break;
                case "btnDeleteChatMicPreset_":
                    filename = (cbChatMicPreset_.Text + ".xml");
                    prefix = "chatmic";
                    type = PX51PresetXML.PresetType.chat;
                    break;
                case "btnDeleteChatMicPreset":
                    filename = (cbChatMicPreset.Text + ".xml");
                    prefix = "chatmic";
                    type = PX51PresetXML.PresetType.chat;
                    break;
                case "btnDeleteGlobalPreset_":
                    filename = (cbGlobalPreset_.Text + ".xml");
                    prefix = "global";
                    type = PX51PresetXML.PresetType.global;
                    break;
                case "btnDeleteGlobalPreset":
                    filename = (cbGlobalPreset.Text + ".xml");
                    prefix = "global";
                    type = PX51PresetXML.PresetType.global;
                    break;
                default:
                    break;
            }

            try
            {
                // Nothing is deleted unless the user presses OK. The caption shows the preset kind
                // and the file name.
                DialogResult dr = MessageBoxEx.Show("If you have not saved this preset, upon deletion, the current ASE settings will be lost and the current preset will be reloaded... Press \"ok\" to continue", "Deleting " + prefix + " preset " + filename + " ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (dr == DialogResult.OK)
                {
                    // File.Delete does not throw for a file that is not there. It does throw for a
                    // read-only file, a bad path or a lack of access, which leads to the message
                    // below.
                    File.Delete(path + "\\" + filename);

                    // After a deletion, the matching view is reloaded. Chat and game views are
                    // reloaded with the preset that is current in PX51Preset_Support.
                    switch (type)
                    {
                        case PX51PresetXML.PresetType.global:
                            UpdateGlobalView();
                            break;

                        case PX51PresetXML.PresetType.chat:
                            UpdateChatView(PX51Preset_Support.CurrentChatMicPreset);
                            break;

                        case PX51PresetXML.PresetType.gameHeadset:
                        case PX51PresetXML.PresetType.gameSpeaker:
                            UpdateGameView(PX51Preset_Support.CurrentGamePreset);
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("There appears to be a problem in trying to delete " + path, "Please check the files attributes..");
            }
        }
        /// <summary>
        /// Every save follows the same steps: copy effect values from currentEffectsSettings, fill
        /// a GUI object from the tab controls, combine both into a preset XML object, then
        /// SaveToFile into SavedPresetsDirectory.
        /// </summary>
        private void btnSaveGroupPresets(object sender, EventArgs e)
        {
            String path = SavedPresetsDirectory;
            String presetName = "";
            
            Button b = (Button)sender;

            switch (b.Name)
            {
                case "btnSaveGamePreset_":
                case "btnSaveGamePreset":
                    // Each save button takes the name from its own panel's combo, as the delete
                    // buttons do. The chat/mic and global saves below follow the same pattern.
                    presetName = (b.Name == "btnSaveGamePreset" ? cbGamePreset : cbGamePreset_).Text.Trim();

                    PX51GameEffects fx = new PX51GameEffects(currentEffectsSettings); 
                    PX51GuiPreset.GALSARIA_GUI_Game_Effects gameGUI = new PX51GuiPreset.GALSARIA_GUI_Game_Effects(presetName);

                    GetGameTabValues(ref gameGUI);

                    PX51GamePresetXML gp = new PX51GamePresetXML(presetName, fx, gameGUI);

                    // SaveToFile returns false when the save does not complete, and the status bar
                    // then reports it as cancelled.
                    if (gp.SaveToFile(path))
                    {
                        SetPanelStatusText("Saved Game Preset: " + presetName);
                        updateTabPageTabText("tabGameEng", "Game Preset - " + presetName);
                    }
                    else
                    {
                        SetPanelStatusText("Game Preset save cancelled");
                    }
                    break;
                case "btnSaveChatMicPreset_":
                case "btnSaveChatMicPreset":
                    presetName = (b.Name == "btnSaveChatMicPreset" ? cbChatMicPreset : cbChatMicPreset_).Text.Trim();

                    PX51ChatMicEffects effect = new PX51ChatMicEffects(currentEffectsSettings);   
                    PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects chatmicGUI = new PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects(presetName);

                    GetChatMicTabValues(ref chatmicGUI);

                    PX51ChatMicPresetXML cmp = new PX51ChatMicPresetXML(presetName, effect, chatmicGUI);

                    if (cmp.SaveToFile(path))
                    {
                        SetPanelStatusText("Saved Chat/Mic Preset: " + presetName);

                        // Chat and mic share one preset, so both tab captions get the new name.
                        updateTabPageTabText("tabChatEng", "Chat Preset - " + presetName);
                        updateTabPageTabText("tabMicEng", "Mic Preset - " + presetName);
                    }
                    else
                    {
                        SetPanelStatusText("Chat/Mic Preset save cancelled");
                    }
                    break;
                case "btnSaveGlobalPreset_":
                case "btnSaveGlobalPreset":
                    presetName = (b.Name == "btnSaveGlobalPreset" ? cbGlobalPreset : cbGlobalPreset_).Text.Trim();

                    PX51GlobalEffects feffect = new PX51GlobalEffects(currentEffectsSettings);

                    PX51GuiPreset.GALSARIA_GUI_Global_Effects globalGUI = new PX51GuiPreset.GALSARIA_GUI_Global_Effects(presetName);

                    GetGlobalValues(ref globalGUI);

                    PX51GlobalPresetXML gPresetXML = new PX51GlobalPresetXML(presetName, feffect, globalGUI);

                    if (gPresetXML.SaveToFile(path))
                    {
                        // Global presets have no tab caption, so only the status text changes.
                        SetPanelStatusText("Saved Global Preset: " + presetName);
                    }
                    else
                    {
                        SetPanelStatusText("Global Preset save cancelled");
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Renames a tab if it exists. Otherwise the text is stored in tabpageTextMap under the
        /// tab's key.
        /// </summary>
        private void updateTabPageTabText(String tabPage, String tabText)
        {
            // The TabPages string indexer returns null when no tab currently has that key.
            TabPage tp = tabMain.TabPages[tabPage];
            if (tp != null)
            {
                tp.Text = tabText;
            }
            else // Most likely this is a "PreLoad" situation.
            {
                // Removing before adding keeps only the latest text for each tab key.
                if (tabpageTextMap.ContainsKey(tabPage))
                    tabpageTextMap.Remove(tabPage);

                tabpageTextMap.Add(tabPage, tabText);
            }
        }
        #region Global

        /// <summary>
        /// Loads the chosen preset file and applies it. The effect values go into
        /// currentEffectsSettings, editSettings is assigned from it, and the GUI values are pushed
        /// onto the tab controls.
        /// </summary>
        private void cbPresets_ValueChanged(Object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Presets are loaded with the ".xml" extension they are saved and deleted with.
            String presetName = SavedPresetsDirectory + "\\" + cb.Text + ".xml";

            switch (cb.Name)
            {
                case "cbChatMicPreset_":
                case "cbChatMicPreset":
                    // The Init call is given the full path built above. This is the same directory
                    // and name as the save and delete handlers use.
                    PX51ChatMicPresetXML cmp = PX51ChatMicPresetXML.PX51ChatMicPresetXMLInit(presetName);

                    cmp.ChatMicPresetEffectsField.UpdateEffects(ref currentEffectsSettings);

                    editSettings = currentEffectsSettings;

                    // The second argument is passed as true to every Set*TabValues call in this
                    // handler.
                    SetChatMicTabValues(cmp.ChatMicPresetGUIField, true);

                    updateTabPageTabText("tabMicEng", "Mic Preset - " + cb.Text);
                    updateTabPageTabText("tabChatEng", "Chat Preset - " + cb.Text);
                    break;
                case "cbGamePreset_":
                case "cbGamePreset":
                    PX51GamePresetXML gp = PX51GamePresetXML.PX51GamePresetXMLInit(presetName);

                    gp.GamePresetEffectsField.UpdateEffects(ref currentEffectsSettings);

                    editSettings = currentEffectsSettings;
                    editSettings.Dolby = currentEffectsSettings.Dolby;

                    SetGameTabValues(gp.GamePresetGUIField, true);

                    updateTabPageTabText("tabGameEng", "Game Preset - " + cb.Text);
                    break;
                case "cbGlobalPreset_":
                case "cbGlobalPreset":
                    PX51GlobalPresetXML global = PX51GlobalPresetXML.PX51GlobalPresetXMLInit(presetName);

                    global.GlobalPresetEffectsField.UpdateEffects(ref currentEffectsSettings);

                    editSettings = currentEffectsSettings;

                    SetGlobalValues(global.GlobalPresetGUIField, true);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        ///  For comboboxes.
        /// </summary>
        private void cbPresets_KeyPress(object sender, KeyPressEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            // Once the text reaches ComboBoxLength, every further key press is marked handled and
            // therefore ignored.
            if (cb.Text.Length >= ComboBoxLength) // Length of text must be 32 characters or less
            {
                e.Handled = true; 
            }
            else
            {
                e.Handled = false;
            }
        }

        private void cbPresets_TextChanged(Object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            
            // Catches text that did not come from typing, such as a paste. For example, with a
            // limit of 32, a 40-character paste is cut to its first 32 characters.
            if (cb.Text.Length > ComboBoxLength)
            {
                 cb.Text = cb.Text.Substring(0, ComboBoxLength);
            }
        }
        
        /// <summary>
        /// For combo boxes
        /// </summary>
        private void cbPresets_Leave(Object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
           
            // IsNullOrWhiteSpace also covers null and empty text, so a blank name always triggers
            // the message and focus returns to the box.
            if (String.IsNullOrWhiteSpace(cb.Text) || String.IsNullOrEmpty(cb.Text))
            {
                MessageBoxEx.Show("you must provide a name", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb.Focus();
            }
        }
        /// <summary>
        /// The list is repopulated every time it opens, so presets saved or deleted since the last
        /// opening show up.
        /// </summary>
        private void cbPresets_DropDown(Object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            if (cb.Name == "cbChatMicPreset" || cb.Name == "cbChatMicPreset_")
            {
                PresetManager.PopulatePresetCombos(PX51PresetXML.PresetType.chat, cb, true);
            }
            else if (cb.Name == "cbGamePreset" || cb.Name == "cbGamePreset_")
            {
                // The game list holds headset presets or speaker presets, depending on the current
                // effects mode.
                PresetManager.PopulatePresetCombos((px51PresetSupport.EffectsMode == PX51Preset_Support.GALSARIA_Effects_Mode.EffectsHeadset) ? PX51PresetXML.PresetType.gameHeadset : PX51PresetXML.PresetType.gameSpeaker, cb, true);
            }
            else if (cb.Name == "cbGlobalPreset" || cb.Name == "cbGlobalPreset_")
            {
                PresetManager.PopulatePresetCombos(PX51PresetXML.PresetType.global, cb, true);
            }
        }
        #endregion

        private void btnRestoreDefaults_Click(object sender, EventArgs e)
        {
            // A caller may pass a bool as sender to ask for an EEPROM-only restore. A normal
            // button click leaves this false.
            bool eepromOnly = false;
            
            if (sender is bool)
            {
                eepromOnly = (bool)sender;
            }
            // Does nothing while the worker is busy, so a second restore cannot start while a
            // firmware update or restore is running.
            if (!firmwareUpdateWorker.IsBusy)
            {
                DialogResult dr = MessageBoxEx.Show("This process will update the " + CurrentDeviceName + " to the "+
                    "most up-to-date firmware and will factory restore presets, firmware, voice prompts, and general settings.\nContinue?",
                    "Restore factory defaults", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    userMetrics.SessionRestoreDefaults++;

                    // Controls are disabled and diagnostics are flagged to stop before the worker
                    // starts.
                    btnRestoreDefaults.Enabled = false;
                    btnUpdateFirmware.Enabled = false;
                    stopDiagnostics = true;
                    cbxDetailedView.Enabled = false;

                    firmwareUpdateWorker.DoWork += RestoreAllDefaultsThread;
                    // The worker receives the sync context, a delegate that returns the owner
                    // window, and the EEPROM-only flag, packed in an object array in that order.
                    firmwareUpdateWorker.RunWorkerAsync(new object[] { synchContext, new IWin32WindowDelegate(GetIWin32Window), eepromOnly });
                }
            }
        }
        /// <summary>
        /// Returns the form as a dialog owner. When called from another thread, it invokes itself
        /// on the UI thread and returns that result.
        /// </summary>
        public System.Windows.Forms.IWin32Window GetIWin32Window()
        {
            System.Windows.Forms.IWin32Window owner;
            owner = null;
            if (this.InvokeRequired)
            {
                owner = (System.Windows.Forms.IWin32Window)this.Invoke(new Func<System.Windows.Forms.IWin32Window>(() => GetIWin32Window()));
                return owner;
            }
            owner = this;
            return owner;
        }
    }
}
