/*
 * Updates the firmware of a headset that is reached through HID devices. It finds the newest
 * firmware file on an FTP server, downloads it, switches the headset into its bootloader and
 * writes the image through the bootloader's HID interface. The work runs on a background thread
 * started by CheckHeadsetFirmware. Status text, progress and message boxes reach the GUI through
 * the captured SynchronizationContext. The device steps keep a fixed order: request update mode
 * and wait on PX51Form's event, query the memory regions, load the hex records, erase and program,
 * then reset. The query must come first because it fills memoryRegions, bytesPerAddress and
 * bytesPerPacket, which loading and programming both read.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Collections.Generic;
using System.ComponentModel;

namespace GALSARIA
{
    class FirmwareController
    {
        #region Constants
        /// <summary>
        /// Device family codes are compared with byte 3 of the bootloader's query response.
        /// queryPX5 uses them to choose bytesPerAddress.
        /// </summary>
        const int DEVICE_FAMILY_PIC18 = 1;
        const int DEVICE_FAMILY_PIC24 = 2;
        const int DEVICE_FAMILY_PIC32 = 3;
        #endregion
        #region Declarations
        /// <summary>
        /// Holds the firmware image. The download completion handler sets it, and the HexUpdateData
        /// property can set it too. updatePX51HeadsetFirmware polls it for non-null to detect that
        /// the download has finished.
        /// </summary>
        byte[] hexUpdateData = null;
        /// <summary>
        /// bootVHID is the bootloader interface, which receives the query, erase, program,
        /// program-complete and reset packets. headsetVHID is the application interface and only
        /// receives the request to enter update mode.
        /// </summary>
        ZalsavanHIDDevice bootVHID = null;
        ZalsavanHIDDevice headsetVHID = null;
        private string ftpURL = "";
        private string userId = "";
        private string passWd = "";
        private string updateFirmwareFilename = "";
        private string currentFirmwareVersion = "";
        private string latestFirmwareVersion = "";
        /// <summary>
        /// queryPX5 appends to this list, one entry per region descriptor it reads. programPX5
        /// iterates its first memoryRegionsDetected entries, and LoadHexFileIntoMemoryRegions walks
        /// every entry.
        /// </summary>
        List<MemoryRegion> memoryRegions = new List<MemoryRegion>();
        int memoryRegionsDetected = 0;
        /// <summary>
        /// This field holds bytes per device address (1 or 2), set from the device family code. For
        /// 2, each address spans two data bytes, so programPX5 advances the address every second
        /// byte.
        /// </summary>
        int bytesPerAddress = 0;
        /// <summary>
        /// This field holds the data bytes carried by one program packet, taken from byte 2 of the
        /// query response.
        /// </summary>
        int bytesPerPacket = 0;

        private Diagnostics diag;

        /// <summary>
        /// This field is static, so every controller instance shares the one update thread.
        /// CheckHeadsetFirmware uses it to avoid starting a second update while one is still alive.
        /// </summary>
        static Thread checkHeadsetFirmwareThread = null;

        //
        //********************************
        // events let the calling application synchronize to completion of the update
        //********************************
        //
        ProgramUpdateCompleteDelegate updateComplete = null;
        //
        //********************************
        // allow communication back to the PATT GUI in a controlled manner
        //********************************
        //
        ProgressBarUpdate pbUpdate = null; // can range from 0 - 100, 0 = progress indicator invisible 
        /// <summary>
        /// Both of these GUI callbacks are optional. The View* helpers skip them when they are
        /// null.
        /// </summary>
        Statustext statusText = null;   // text is sent back to the patt GUI to display
        /// <summary>
        /// Only the BackgroundWorker constructor stores this worker. No member shown here reads it.
        /// </summary>
        System.ComponentModel.BackgroundWorker px51Worker = null;
        //
        // to capture the synchronization context to use for sending messages back
        // to the parent form
        //
        private SynchronizationContext synchContext;
        private IWin32WindowDelegate IWin32Del;

        /// <summary>
        /// The update sequences that take an image from outside read it from this property.
        /// HeadsetUpdateFirmwareSequence and BootloaderUpdateFirmwareSequence pass it to the hex
        /// loader as-is, while updatePX51HeadsetFirmware decrypts its own download first.
        /// </summary>
        public byte[] HexUpdateData
        {
            get
            {
                return hexUpdateData;
            }
            set
            {
                hexUpdateData = value;
            }
        }

        public String UpdateFirmwareFilename
        {
            get { return updateFirmwareFilename; }
            set { updateFirmwareFilename = value; }
        }
        /// <summary>
        /// Exposes the shared update thread so that callers can check or join it. The property has
        /// no setter; only CheckHeadsetFirmware replaces the thread.
        /// </summary>
        public static Thread CheckHeadsetFirmwareThread
        {
            get { return checkHeadsetFirmwareThread; }
            
        }
        #endregion
        #region Constructors
        /// <summary>
        /// The parameterless constructor is private and both public constructors chain to it. It
        /// loads the FTP credentials and server address from application settings for use by
        /// downloadFileFTPAsync.
        /// </summary>
        FirmwareController()
        {
            userId = GALSARIA.Properties.Settings.Default.HeadsetUpdateUserID;
            passWd = GALSARIA.Properties.Settings.Default.HeadsetUpdatePassword;
            ftpURL = GALSARIA.Properties.Settings.Default.ftpIPAddress;
        }

        //
        //************************
        // To support use in threads invoked by Background Worker
        //************************
        //
        public delegate void ProgramUpdateCompleteDelegate(object obj);
        public delegate void ProgramUpdateDelegate();
        public delegate void ProgressBarUpdate(int val);
        public delegate void Statustext(string text);

        /// <summary>
        /// This overload stores the worker but sets no synchronization context or GUI delegates.
        /// ViewStatusText and ViewProgressIndicator therefore do nothing for an instance built this
        /// way.
        /// </summary>
        public FirmwareController(ZalsavanHIDDevice headset, ZalsavanHIDDevice boot, System.ComponentModel.BackgroundWorker _backgroundWorker):
            this()
        {
            bootVHID = boot;
            headsetVHID = headset;
            px51Worker = _backgroundWorker;
        }

        /// <summary>
        /// Every GUI hook is optional here. The status and progress helpers tolerate nulls through
        /// null-conditional calls.
        /// </summary>
        public FirmwareController(ZalsavanHIDDevice headset, ZalsavanHIDDevice boot, ProgressBarUpdate _pbUpdate = null, Statustext _statusText = null, SynchronizationContext _syncContext = null, IWin32WindowDelegate _IWin32Del = null):
            this()
        {
            bootVHID = boot;
            headsetVHID = headset;
            pbUpdate = _pbUpdate;
            statusText = _statusText;
            synchContext = _syncContext;
            IWin32Del = _IWin32Del; 
        }
        #endregion

        //
        // These procedures send information back to the GUI to display
        //
        #region updateParentFormProcedures
        private void ViewStatusText(string text)
        {
            // Send is synchronous, so the worker thread blocks until the UI thread has run the
            // status callback. Messages therefore appear in order.
            synchContext?.Send(obj => statusText?.Invoke(text), null);
        }

        private void ViewProgressIndicator(int val)
        {
            // The value is shown on a 0–100 scale. As the field comment above explains, 0 hides
            // the indicator.
            synchContext?.Send(obj => pbUpdate?.Invoke(val), null);
        }

        #endregion
        /// <summary>
        /// Waits up to driverDelayTime for the event, one slice at a time, updating a countdown and
        /// progress each second. Each timed-out slice removes 1000 ms from the budget. Each signal
        /// is counted, and the third signal ends the wait early. The method returns the number of
        /// signals seen, so 0 means the device never answered within 30 s. Example: one signal
        /// arriving at 5 s, then silence, gives a return of 1 after the budget runs out.
        /// </summary>
        private int WaitForEvent(AutoResetEvent are)
        {
            ViewProgressIndicator(0);

            int loopCount = 0; // track failure to respond to State change

            int delayTime = driverDelayTime; // Headset is responsive, wait for drivers to reconfigure
            while (delayTime > 0)
            {
                ViewStatusText("Verifying device drivers! " + (delayTime / 1000).ToString("D") + " seconds.");
                // Exits on timing out or after the event has been set repeatedly
                if (!are.WaitOne(driverDelayTimeSlice))
                {
                    // Progress is the fraction of the budget already used. On the first timeout
                    // delayTime is still 30000, giving 0. On the next it is 29000, giving (1 −
                    // 29000/30000) × 100 = 3.
                    ViewProgressIndicator((int)( (1.0 - (((float)delayTime) / driverDelayTime)) *100 ));
                    delayTime -= driverDelayTimeSlice;
                }
                else
                {
                    if (loopCount++ > 1) break;
                }
            }
            return loopCount;
        }

        /// <summary>
        /// Budget and step for WaitForEvent: 30 slices of one second each, which also means 30
        /// status refreshes.
        /// </summary>
        int driverDelayTime = 30000; // milliseconds
        int driverDelayTimeSlice = 1000; // milliseconds

        /// <summary>
        /// Returns the signal count from WaitForEvent, so callers treat 0 as failure to reach
        /// bootloader mode. updateHeadsetMode throws if the headset interface is detached or the
        /// write fails.
        /// </summary>
        private int waitForBootloader()
        {
            ViewStatusText("Setting device up for update");
            // The event is cleared before the update command is sent, so any stale signal is
            // discarded and only an acknowledgment after this command counts. Resetting after the
            // send could erase a fast reply.
            PX51Form.waitForBootLoader.Reset();
            updateHeadsetMode();


            // Wait for state change to bootloader/update mode
            ViewStatusText("Waiting for update mode acknowledge");
            int loopCount = WaitForEvent(PX51Form.waitForBootLoader);
            //          
            // If no response from the headset after download and reset, inform user and abort
            //
            if (loopCount == 0)
            {
                ViewStatusText("Headset failed to enter bootloader mode. Aborting!");
            }
            return loopCount;
        }

        /// <summary>
        /// Runs the interactive update on the update thread. It checks for a headset, finds the
        /// newest server file and compares its version with the current one, then asks the user. It
        /// downloads, saves a local copy, enters the bootloader, decrypts, loads and programs the
        /// image, then resets. Every exit after the version check ends with a wait of up to 45 s
        /// for the headset to come back.
        /// </summary>
        public void updatePX51HeadsetFirmware()
        {
            bool retVal = false; // assume Net socket failure
            DialogResult dr = DialogResult.Cancel;
            // Both the prompt and the file prefix carry a % placeholder, which is replaced with
            // the model name of the detected platform.
            String prompt = "A newer version of the % headset firmware has been detected - do you want to upgrade?";

            String updatePrefix = "ELSAVIA_%_Head_Firmware_V";
            if(PX51Form.CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_None)
            {
                // This early return skips the final 45 s wait and never sets
                // firmwareDownloadComplete.
                synchContext.Send(new SendOrPostCallback((a) => MessageBoxEx.Show(IWin32Del(), "Aborting update procedure", "There is no headset detected!", MessageBoxButtons.OK, MessageBoxIcon.Error)), null);
                return;
            }
            String headsetModel = HeadsetConnectionManager.GetDeviceName(PX51Form.CurrentHeadsetPlatform);
            prompt = prompt.Replace("%", headsetModel);
            updatePrefix = updatePrefix.Replace("%", headsetModel);

            currentFirmwareVersion = PX51Form.CurrentFirmwareVersion;

            updateFirmwareFilename = checkForFirmwareUpdates(updatePrefix);
            String abortString = "Unable to retrieve the latest firmware from Northwind Audio";
            String errorString = "Error Checking for Latest Firmware!";

            //
            // abort update procedure if no firmware file name was found
            //
            if (string.IsNullOrEmpty(updateFirmwareFilename))
            {
                synchContext.Send(new SendOrPostCallback( (a) => MessageBoxEx.Show(IWin32Del(),abortString, errorString, MessageBoxButtons.OK, MessageBoxIcon.Error)),null);
                return;
            }
            // The version is whatever remains after removing the prefix and the .vtbhex extension,
            // minus its last nine characters. Example: prefix + "2.10" + nine more characters +
            // ".vtbhex" yields "2.10".
            latestFirmwareVersion = updateFirmwareFilename.Replace(updatePrefix, "").Replace(".vtbhex", "");
            latestFirmwareVersion = latestFirmwareVersion.Substring(0, latestFirmwareVersion.Length - 9);


            // abort update procedure if version number downloaded is invalid
            //
            if (!Helper.IsNumeric(latestFirmwareVersion))
            {
                synchContext.Send(new SendOrPostCallback( (a) => MessageBoxEx.Show(IWin32Del(), abortString, errorString, MessageBoxButtons.OK, MessageBoxIcon.Error)),null);
                return;
            }

            //
            // prompt user to continue update
            if (Convert.ToSingle(latestFirmwareVersion) > Convert.ToSingle(currentFirmwareVersion))
            {
                int downloadTimeout = 30000;

                // dr is assigned inside the lambda. Because Send blocks until the UI thread has
                // closed the box, dr holds the user's answer on the next line.
                synchContext.Send(new SendOrPostCallback((a) => dr = MessageBoxEx.Show(prompt, "New firmware available!", MessageBoxButtons.OKCancel)),null);                                  
                //
                // continuing
                //
                if (dr == DialogResult.OK)
                {
                    //
                    // download firmware update file
                    //
                    WebClient ftp = downloadFileFTPAsync(updateFirmwareFilename);
                    //
                    // synchronize wait for download to complete to continue (with a timeout)
                    //
                    TimeSpan tm = new TimeSpan(0);
                    // This loop spins until the completion handler sets hexUpdateData or 30 s have
                    // passed. A failed or cancelled download leaves the field null, so it ends by
                    // timeout.
                    DateTime saveTime = DateTime.Now;
                    while (hexUpdateData == null && tm.TotalMilliseconds < downloadTimeout) 
                    {
                        tm = DateTime.Now - saveTime;
                    }
                    //
                    // check for timeout
                    //

                    if (tm.TotalMilliseconds > downloadTimeout && hexUpdateData == null)
                    {
                        synchContext.Send(new SendOrPostCallback( (a) => MessageBoxEx.Show(IWin32Del(), "Download of new firmware timed out - try again later.", "Firmware Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error)),null);                        
                    }
                    else
                    //
                    // continue with the update
                    //
                    {
                        // When saving fails, the user can still choose to go ahead, since the
                        // image remains in memory in hexUpdateData.
                        retVal = Helper.SaveToFile(PX51Form.DownloadDirectory, updateFirmwareFilename, hexUpdateData, false);
                        //
                        // provide the user with a chance to confirm the update - even a bad update
                        //
                        if (!retVal)
                        {
                            synchContext.Send(new SendOrPostCallback((a) => dr = MessageBoxEx.Show(IWin32Del(), "Unable to save file to the local download directory. Continue with update?", "Unable to save firmware file!", MessageBoxButtons.OKCancel)),null);
                            if (dr == DialogResult.OK)
                            {
                                retVal = true;
                            }
                            else 
                            {
                                ViewStatusText("Update aborted.");
                            }
                        }
                        if(retVal)
                            //
                            //******************** ready to update the headset **********************
                            //
                        {
                            //
                            //****** This tries to place the headset into update mode
                            //
                            if(waitForBootloader() == 0)
                            {
                                // This return happens when the headset never acknowledged update
                                // mode. waitForBootloader has already shown the abort message, and
                                // the final wait is skipped.
                                return;
                            }


                                ViewStatusText("Querying device for memory regions");
                                //
                                // we can only get here if the headset has responded to the update command
                                // and is in update mode.
                                //
                                queryPX5();


                                // The downloaded image is encrypted and must be decrypted before
                                // parsing as hex records. The sequences that use HexUpdateData
                                // directly skip this step.
                                hexUpdateData = Encrypt.DecryptDESByteArray(hexUpdateData);
                                ViewStatusText("Loading hex file data");
                                LoadHexFileIntoMemoryRegions(hexUpdateData);
                                //
                                //***** update the firmware
                                ViewStatusText("Programming device");
                                programPX5();
                                //
                                //***** place the headset back in nomral mode
                                //
                                ViewStatusText("Switching back to application mode");
                                // The event is cleared before the reset command, so the final
                                // WaitOne only succeeds on a signal raised after the device
                                // restarts.
                                PX51Form.waitForHeadset.Reset();
                                resetPX5Mode();
                                ViewStatusText("Headset update complete!");

                        }
                    }
                    ftp.Dispose();
                }
            }
            else
            {
                // The event is signalled here so the final WaitOne returns at once and
                // firmwareDownloadComplete is set even though nothing was programmed.
                PX51Form.waitForHeadset.Set();
                synchContext.Send(new SendOrPostCallback( (n) => MessageBoxEx.Show(IWin32Del(),"Your device has the current firmware version", "No updates available", MessageBoxButtons.OK, MessageBoxIcon.Information)),null);
            }

            //
            //*********
            // if the update fails, the headset will stall in update mode
            // close the app and wait for it to resume when the app restarts
            //
            //
            ViewStatusText("Waiting for headset to reset....");
            // Waits up to 45 s for the headset to report back after reset.
            // firmwareDownloadComplete is set only if it does.
            if(PX51Form.waitForHeadset.WaitOne(45000)) PX51Form.firmwareDownloadComplete.Set();
            ViewStatusText("Upload complete.");
        }

        /// <summary>
        /// Non-interactive update using an image already placed in HexUpdateData. It runs the same
        /// bootloader, query, load, program and reset steps without a version check or decryption.
        /// updateComplete(0) is raised on every path, including early failure, so a waiting dialog
        /// can close.
        /// </summary>
        public void HeadsetUpdateFirmwareSequence()
        {
            // used for both update and to recover 
            //
            int waitForHeadsetPeriod = driverDelayTime;

            // try block for entire update procedure
            try
            {
                // If the bootloader never acknowledges, the completion callback still fires before
                // returning, so the caller is not left waiting.
                if (waitForBootloader() == 0)
                {
                    if (updateComplete != null)
                    {
                        synchContext.Send(new SendOrPostCallback((a) => updateComplete((0))), null);
                    }
                    return;
                }
                //
                // we can only get here if the headset has responded to the update command
                // and is in update mode.
                //
                ViewStatusText("Querying device");
                queryPX5();

                ViewStatusText("Loading hex file");
                LoadHexFileIntoMemoryRegions(hexUpdateData);

                programPX5();

                ViewStatusText("Waiting for device to reset");

                // The event is cleared before the reset command, so only the restart after
                // programming can satisfy the wait.
                PX51Form.waitForHeadset.Reset();
                resetPX5Mode();
                //
                // update complete
                // 
                if(PX51Form.waitForHeadset.WaitOne(waitForHeadsetPeriod))
                {
                    PX51Form.firmwareDownloadComplete.Set();
                    // waitForHeadset is an AutoResetEvent, so the successful WaitOne above
                    // consumed the signal. Dropping the period to 1 ms makes the second wait below
                    // nearly instant. If the first wait timed out or an exception occurred, the
                    // second wait gets the full 30 s.
                    waitForHeadsetPeriod = 1;
                }
                    
            }
            catch (Exception ex)
            {
                // Any exception from the device steps lands here, including the throws from
                // updateHeadsetMode, queryPX5, programPX5 and resetPX5Mode. The user is then told
                // to power-cycle the headset.
                synchContext.Send(new SendOrPostCallback((a) => MessageBoxEx.Show("There has been a problem downloading the new firmware. Please cycle the power on the headset.=\r\nMsg: "+ex.Message.ToString())), null);                        
            }
            //
            // If no response from the headset after download and reset, inform user and abort
            //
            if (PX51Form.waitForHeadset.WaitOne(waitForHeadsetPeriod))
            {
                PX51Form.firmwareDownloadComplete.Set();
            }
            //
            // declare all done
            //

            
            ViewStatusText("Firmware update complete");

            //
            // Send a Progress 100% to exit the active extended dialog box to access the patt
            //
            if (updateComplete != null)
            {
                synchContext.Send(new SendOrPostCallback((a) => updateComplete((0))), null);
            }
        }

        /// <summary>
        /// Programs a device that is already in bootloader mode, with no update-mode request first.
        /// It queries, loads HexUpdateData, programs and resets, then uses WaitForEvent to check
        /// that the application signals waitForHeadset again. updateComplete(0) is raised whether
        /// or not a step failed.
        /// </summary>
        public void BootloaderUpdateFirmwareSequence()
        {
            try
            {
                ViewStatusText("Querying device for memory regions");
                //
                // we can only get here if the headset has responded to the update command
                // and is in update mode.
                //
                queryPX5();


                ViewStatusText("Loading hex file data");
                LoadHexFileIntoMemoryRegions(hexUpdateData);
                //
                //***** update the bootloader firmware
                //
                ViewStatusText("Programming device");
                programPX5();

                ViewStatusText("Switching back to application mode");
                resetPX5Mode();
                //
                // wait for a confirmation that the headset is back alive and responding to normal commands
                //


                int loopCount = WaitForEvent(PX51Form.waitForHeadset);

                // Any signal counted by WaitForEvent means the headset came back in normal mode.
                // Zero signals after 30 s means it did not.
                if (loopCount > 0)
                {
                    PX51Form.firmwareDownloadComplete.Set();
                }
                else
                {
                    ViewStatusText("Device never returned to normal mode");
                    synchContext.Send(new SendOrPostCallback((a) => MessageBoxEx.Show("We suggest you cycle the power on the unit to start in normal mode", "Device not responsive", MessageBoxButtons.OK, MessageBoxIcon.Error)), null);
                }
            }
            catch (Exception)
            {
                //
                // inform user that there's a problem and advise a cycling of the power
                //
                synchContext.Send(new SendOrPostCallback((a) => MessageBoxEx.Show("There has been a problem downloading the new firmware. Please cycle the power on the headset")), null);
            }
            //
            // close the Update Dialog form - even if problem encountered
            //
            if (updateComplete != null)
            {
                synchContext.Send(new SendOrPostCallback((a) => updateComplete((0))), null);
            }
        }

        /// <summary>
        /// Lists the FTP directory for files matching "/" + refName + "*.vtbhex", sorts the names
        /// and returns the last one in sort order. It returns an empty string when the listing is
        /// empty or any exception prevents it.
        /// </summary>
        public string checkForFirmwareUpdates(string refName)
        {
            string [] fnList = null;
            try
            {
                ViewStatusText("Waiting for web site to respond...");
                // A fresh FTP client is built on each call from the application settings, not from
                // the fields loaded by the constructor.
                FTPController ftpclient = new FTPController(null, GALSARIA.Properties.Settings.Default.HeadsetUpdateUserID, GALSARIA.Properties.Settings.Default.HeadsetUpdatePassword, GALSARIA.Properties.Settings.Default.ftpIPAddress, null);
                fnList = ftpclient.listFTPDirectory("/" + refName + "*" + ".vtbhex");
                ViewStatusText("Firmware list downloaded.");
            }
            catch (Exception e)
            {
            }

            if (fnList != null && fnList.Length > 0)
            {
                Array.Sort(fnList);
                return (fnList[fnList.Length - 1]);
            }
            return ("");
        }

        /// <summary>
        /// Starts an asynchronous download and returns the WebClient immediately, so the caller can
        /// dispose it. Results arrive through the event handlers on another thread.
        /// </summary>
        WebClient downloadFileFTPAsync(string filename)
        {
            WebClient ftpClient = new WebClient();
            ftpClient.Credentials = new NetworkCredential(userId, passWd);

            // Only a successful download stores e.Result. On error or cancellation hexUpdateData
            // stays null, which the caller's polling loop treats as "not finished" until its
            // timeout.
            ftpClient.DownloadDataCompleted += (object o, DownloadDataCompletedEventArgs e) => 
            {
                if (e.Error != null || e.Cancelled)
                {
                    ViewStatusText("Firmware download failed.");
                    return;
                }
                hexUpdateData = e.Result;
                ViewStatusText("Firmware download complete.");
            };
            ftpClient.DownloadProgressChanged += (object o, DownloadProgressChangedEventArgs e) => 
            {
                ViewProgressIndicator(e.ProgressPercentage);
            };
            // The URL is built from the updateFirmwareFilename field, which
            // updatePX51HeadsetFirmware sets to the same name it passes in.
            ftpClient.DownloadDataAsync(new Uri(ftpURL + "//" + updateFirmwareFilename));
            return (ftpClient);
        }

        //
        //********************************
        // The next group of procedures handle reading and writing to the PART of the headset controlling the headset electronics
        //******************************
        //
        public void updateHeadsetMode()
        {
            // Sent to the application interface (headsetVHID), because the bootloader interface
            // does not exist until the headset switches modes. The acknowledgment arrives
            // separately, through PX51Form.waitForBootLoader.
            ViewStatusText("Placing headset in update mode.");
            DeviceUpdateHIDPacket update = new DeviceUpdateHIDPacket();
            if (!headsetVHID.isDeviceAttached)
            {
                throw new Exception("Headset device not active for Update command");
            }
            bool retVal = headsetVHID.writeRawReportToDevice(update.DataPacket);
            if (!retVal)
            {
                throw new Exception("Device failed to respond to Update command");
            }
        }

        //********************************
        // The next group of procedures handle reading and writing to the PARTS of the headset controlling bootloader
        //******************************
        //
        public void resetPX5Mode()
        {
            // Sent through the bootloader interface to restart the device into its application.
            // Callers clear waitForHeadset first so they can detect the restart.
            ViewStatusText("Resetting headset.");
            if (!bootVHID.isDeviceAttached)
            {
                throw new Exception("Bootloader device not active for Reset command");
            }

            ResetDeviceHIDPacket reset = new ResetDeviceHIDPacket();
            bool retVal = bootVHID.writeRawReportToDevice(reset.DataPacket);
            if (!retVal)
            {
                throw new Exception("Device failed to respond to reset command");
            }
        }

        private void erasePX5Mode()
        {
            ViewStatusText("Erasing firmware sectors in headset.");
            if (!bootVHID.isDeviceAttached)
            {
                throw new Exception("Bootloader device not active for Erase command");
            }

            EraseDeviceHIDPacket erase = new EraseDeviceHIDPacket();
            bool retVal = bootVHID.writeRawReportToDevice(erase.DataPacket);
            if (!retVal)
            {
                throw new Exception("Device failed to respond to erase command");
            }
        }

        /// <summary>
        /// Starts updateProgram on the shared static thread, unless that thread is still alive, in
        /// which case the running thread is returned and no new work starts. updateComplete is
        /// stored in either case, so the latest caller's callback is the one the sequences raise.
        /// </summary>
        public Thread CheckHeadsetFirmware(ProgramUpdateDelegate updateProgram, ProgramUpdateCompleteDelegate _updateComplete)
        {
            updateComplete = _updateComplete;

            if (checkHeadsetFirmwareThread != null)
            {
                if (checkHeadsetFirmwareThread.IsAlive == false)
                {
                    checkHeadsetFirmwareThread = null;
                }
                else
                {
                    return checkHeadsetFirmwareThread;
                }
            }
            checkHeadsetFirmwareThread = new Thread(new ThreadStart(updateProgram));
            checkHeadsetFirmwareThread.Name = "checkheadset";
            checkHeadsetFirmwareThread.Start();
            return checkHeadsetFirmwareThread;
        }

        //******************************
        // this can be called from the firmware update manager or directly from the patt GUI
        //******************************
        public void programPX5()
        {
            // Erases the device, re-queries it, then streams each region's data in packets of
            // bytesPerPacket bytes. Packets that are all 0xFF are skipped, since they match erased
            // flash. Before the first packet that follows a skipped gap, a program-complete packet
            // is sent, and another follows the end of each region. Any write failure throws.
            ViewStatusText("Programming headset.");
            int length = 0;
            uint address = 0;
            uint bytesProgrammed = 0;
            int progress = 0;
            byte[] bytesRead = new byte[65];
            bool first = false;
            bool lastOperation = false;
            bool skip = true;
            bool programComplete = false;

            ViewProgressIndicator(progress);

            EraseDeviceHIDPacket erase = new EraseDeviceHIDPacket();
            bool retVal = bootVHID.writeRawReportToDevice(erase.DataPacket);
            if (!retVal)
            {
                throw new Exception("Device failed program erase command");
            }

            QueryDeviceHIDPacket query = new QueryDeviceHIDPacket();
            retVal = bootVHID.writeRawReportToDevice(query.DataPacket);
            if (!retVal)
            {
                throw new Exception("Device failing to respond to query command after erase command.");
            }
            // The query response read here is not parsed. It only confirms that the device answers
            // after the erase.
            retVal = bootVHID.readRawReportFromDevice(ref bytesRead, ref length);
            if(!retVal)
            {
                throw new Exception("Device failing to respond to query command after erase command.");
            }
            // With first already true, the while body runs once: it programs every region that is
            // not MEMORY_REGION_CONFIG, then sets lastOperation, which ends the loop.
            first = true;

            while ((!first) || (!lastOperation))
            {
                for (int memoryRegion = 0; memoryRegion < memoryRegionsDetected; memoryRegion++)
                {
                    if (first)
                    {
                        if (memoryRegions[memoryRegion].Type == MemoryRegion.MemoryRegionType.MEMORY_REGION_CONFIG) 
                            continue;
                    }
                    else
                    {
                        if (memoryRegions[memoryRegion].Type != MemoryRegion.MemoryRegionType.MEMORY_REGION_CONFIG)
                            continue;
                    }
                    address = memoryRegions[memoryRegion].Address;
                    // regionEnd is in device addresses, not bytes. For bytesPerAddress 2, a region
                    // of Size addresses consumes Size × 2 bytes of pData.
                    uint regionEnd = memoryRegions[memoryRegion].Address + memoryRegions[memoryRegion].Size;
                    bytesProgrammed = 0;

                    skip = true;
                    programComplete = false;
                    // offsetByte counts the bytes within the current address, from 1 up to
                    // bytesPerAddress. The address advances only after the last byte of that
                    // address.
                    byte offsetByte = 1;
                    
                    while(address < regionEnd)
                    {
                        ProgramHIDPacket program = new ProgramHIDPacket();
                        program.Address = address;
                        // Percentage through the current region. Example: Address 0x1000, Size
                        // 0x800, current address 0x1400 gives 100 × 0x400 / 0x800 = 50.
                        progress = (int)((100 * (address - memoryRegions[memoryRegion].Address)) / memoryRegions[memoryRegion].Size);
                        ViewProgressIndicator(progress);
                        byte j;
                        
                        for (j = 0; j < bytesPerPacket; j++)
                        {
                            byte val = memoryRegions[memoryRegion].pData[bytesProgrammed++];
                            // Data is placed at the tail of the packet, starting at
                            // DataPacketLength − bytesPerPacket, so a full packet ends exactly at
                            // the packet's last byte.
                            program[j + (program.DataPacketLength - bytesPerPacket)] = val;
                            // Any byte other than 0xFF makes the packet worth sending. With two
                            // bytes per address, a non-0xFF second byte of an odd address is
                            // written as 0 and does not by itself clear skip.
                            if (val != 255)
                            {
                                if (bytesPerAddress == 2)
                                {
                                    if ((address % 2) != 0)
                                    {
                                        if (offsetByte == 2)
                                        {
                                            program[j + (program.DataPacketLength - bytesPerPacket)] = 0;
                                        }
                                        else
                                        {
                                            skip = false;
                                        }
                                    }
                                    else
                                    {
                                        skip = false;
                                    }
                                }
                                else
                                {
                                    skip = false;
                                }
                            }

                            if (offsetByte == bytesPerAddress)
                            {
                                address++;
                                offsetByte = 1;
                            }
                            else
                            {
                                offsetByte++;
                            }


                            // Reaching the region end mid-packet turns j into the count of bytes
                            // filled. The loop then shifts those j bytes so they end at the
                            // packet's last byte and zeroes everything before them. Example: j =
                            // 10 moves the filled bytes to the final 10 positions.
                            if (address >= regionEnd)
                            {
                                j++;
                                for (byte zeroOut = 0; zeroOut < program.DataPacketLength; zeroOut++)
                                {
                                    if (zeroOut < j)
                                    {
                                        program[program.DataPacketLength - 1 - zeroOut] = program[j + (program.DataPacketLength - bytesPerPacket) - 1 - zeroOut];
                                    }
                                    else
                                    {
                                        program[program.DataPacketLength - 1 - zeroOut] = 0;
                                    }
                                }

                                break;
                            }
                        }
                        // A full packet leaves j equal to bytesPerPacket. A packet cut short at
                        // the region end carries the shorter count computed above.
                        program.BytesPerPacket = j;
                        if (!skip)
                        {
                            // programComplete is true only when packets were skipped since the
                            // last send. The device is told the previous run of data ended before
                            // a packet at a non-contiguous address arrives.
                            if (programComplete)
                            {
                                ProgramCompleteHIDPacket pomp = new ProgramCompleteHIDPacket();
                                retVal = bootVHID.writeRawReportToDevice(pomp.DataPacket);
                                if (!retVal)
                                {
                                    throw new Exception("Device failing to respond after Program Complete command.");
                                }
                                programComplete = false;
                            }
                            retVal = bootVHID.writeRawReportToDevice(program.DataPacket);
                            if (!retVal)
                            {
                                throw new Exception(String.Format("Program Write failed at address {0}", address));
                            }
                            skip = true;
                        }
                        else
                        {
                            // This packet is all 0xFF and is not sent. The flag makes the next
                            // non-blank packet close the previous write run first.
                            programComplete = true;
                            skip = true;
                        }
                    }
                    // Sent after every region, so each region's data is finished before the next
                    // region starts.
                    ProgramCompleteHIDPacket pomplete = new ProgramCompleteHIDPacket();
                    retVal = bootVHID.writeRawReportToDevice(pomplete.DataPacket);
                    if (!retVal)
                    {
                        throw new Exception("Device failing to respond after Program Complete command.");
                    }
                }
                if (!first)
                {
                    first = true;
                }
                else
                {
                    lastOperation = true;
                }
            }
            ViewProgressIndicator(100);
        }

        //
        //************* private procedure to read memory regions
        //
        private void queryPX5()
        {
            // Sends a query packet and parses the 65-byte reply. Byte 2 holds bytes per packet and
            // byte 3 the device family. Region descriptors start at offset 4, one every 9 bytes,
            // until a MEMORY_REGION_END entry appears or no full descriptor fits. A failed write
            // or read throws.
            ViewStatusText("Querying headset.");
            int length = 0;
            byte[] bytesRead = new byte[65];
            QueryDeviceHIDPacket query = new QueryDeviceHIDPacket();
            bool retVal = bootVHID.writeRawReportToDevice(query.DataPacket);
            if (!retVal)
            {
                throw new Exception("Headset not responding to Query command");
            }
            retVal = bootVHID.readRawReportFromDevice(ref bytesRead, ref length);
            if (retVal)
            {
                memoryRegionsDetected = 0;
                // Descriptors are read at offsets 4, 13, 22 and so on. The bound keeps each
                // descriptor of MemoryRegionEnum.size bytes inside the 65-byte reply.
                for (int region = 4; region + (int)MemoryRegion.MemoryRegionEnum.size <= 65; region += 9)
                {
                    MemoryRegion mr = new MemoryRegion(bytesRead, region);
                    if (mr.Type == MemoryRegion.MemoryRegionType.MEMORY_REGION_END) 
                        break;

                    memoryRegions.Add(mr);
                    memoryRegionsDetected++;
                }
                // Only the DEVICE_FAMILY_PIC24 code gives 2 bytes per address. The other two known
                // codes give 1, and an unknown code leaves bytesPerAddress unchanged.
                switch (bytesRead[3])
                {
                    case (DEVICE_FAMILY_PIC18):
                        {
                            bytesPerAddress = 1;
                            break;
                        }
                    case (DEVICE_FAMILY_PIC24):
                        {
                            bytesPerAddress = 2;
                            break;

                        }
                    case (DEVICE_FAMILY_PIC32):
                        {
                            bytesPerAddress = 1;
                            break;
                        }
                }
                bytesPerPacket = bytesRead[2];
            }
            else
            {
                throw new Exception("Query Read Failed");
            }
        }
        /// <summary>
        /// Parses the byte image into hex records and fills the queried memory regions. queryPX5
        /// must have run first so that memoryRegions and bytesPerAddress are set.
        /// </summary>
        public void LoadHexFileIntoMemoryRegions(byte[] hexData)
        {
            HexFile hex = new HexFile(hexData);
            LoadHexFileIntoMemoryRegions(hex);
        }
        public void LoadHexFileIntoMemoryRegions()
        {
            // Builds a HexFile with its parameterless constructor and loads it the same way as the
            // byte-image overload.
            HexFile hex = new HexFile();
            LoadHexFileIntoMemoryRegions(hex);
        }
        /// <summary>
        /// Walks the records in order, tracking the current base address. Each data record is
        /// copied into every region whose byte span fully contains it. A record that crosses a
        /// region edge or falls outside all regions is not copied.
        /// </summary>
        public void LoadHexFileIntoMemoryRegions(HexFile hexFile)
        {
            uint address = 0;
            uint baseAddress = 0;

            foreach (HexRecord hr in hexFile.HexRecordList)
            {
                if (hr.RecordType == HexRecord.HexRecordType.extendedLinearAddressRecord)
                {
                    // An extended linear address supplies the upper 16 address bits. Example:
                    // 0x0001 gives a base of 0x10000.
                    baseAddress = (uint)(hr.ExtendedLinearAddress << 16);
                }
                else if (hr.RecordType == HexRecord.HexRecordType.extendedSegmentAddressRecord)
                {
                    // An extended segment address is multiplied by 16. Example: 0x1000 gives a
                    // base of 0x10000.
                    baseAddress = (uint)(hr.ExtendedSegmentAddress << 4); // 16 bytes.
                }
                else if (hr.RecordType == HexRecord.HexRecordType.endOfFileRecord)
                {
                    // do nothing
                }
                else
                {
                    // The record's 16-bit offset is added to the current base. Example: base
                    // 0x10000 with record address 0x0020 gives 0x10020.
                    address = baseAddress + hr.Address;
                    foreach (MemoryRegion mr in memoryRegions)
                    {
                        uint end = mr.Address;
                        // The region's end is computed in bytes as Address + Size ×
                        // bytesPerAddress, because hex records address bytes. The copy offset
                        // below is address − mr.Address.
                        end += (uint)(mr.Size * bytesPerAddress); 
                        if ((address >= mr.Address) && ((address + hr.Data.Length - 1) < end))
                        {
                            Array.Copy(hr.Data, 0, mr.pData, address - mr.Address, hr.Data.Length);
                        }
                    }
                }
            }
        }
    }
}
