/*
 * Turns slider and knob movements into DSP register values and pushes them to the headset. It also
 * saves the device's preset image to an XML file, gates preset uploads on battery voltage, flashes
 * preset buttons and updates the status text and progress bar. Most value handlers follow one
 * path: read the control's Name, convert the value with a pxDSP routine, write the result into the
 * matching field of the shared editSettings, then call UpdateRealTimeEffect with the effect
 * address. UpdateRealTimeEffect hands editSettings and the address to px51PresetSupport and copies
 * editSettings into currentEffectsSettings only when that call reports success.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace GALSARIA
{
    public partial class PX51Form : Form
    {
        /// <summary>
        /// Counts the click in userMetrics before the battery test, so refused attempts are counted
        /// too. It then downloads the preset area, wraps it as the single Setting of a Settings
        /// object and writes it as XML.
        /// </summary>
        private void btnSavePresetsToFile_Click(object sender, EventArgs e)
        {
            userMetrics.SessionSavePresets += 1;

            // Uses the same 2.0 cut-off as CheckBattery but shows its own message. A voltage of
            // exactly 2.0 is allowed.
            if (CurrentHeadsetVoltage < 2.0f)
            {
                MessageBoxEx.Show("Saving of presets aborted due to low battery conditions!\n Please replace batteries to continue this operation.", "Batteries Low", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SetPanelStatusText("Saving " + CurrentDeviceName + " preset image to file");
            Settings settings = new Settings();
            // Reads 32704 bytes starting at 64. The same start value is stored as the setting's
            // address below, so the file records where the image came from.
            sbyte[] images = px51PresetSupport.DownLoadDataIntoBuffer(64, 32704);
            settings.Description = "Saved " + CurrentDeviceName + " preset image";
            settings.Setting = new Setting[1];
            settings.Setting[0] = new Setting();
            settings.Setting[0].stringArray = Helper.SByteArrayToString(images);
            settings.Setting[0].name = CurrentDeviceName + " presets";
            // Stored as text, because every Setting field written here is a string.
            settings.Setting[0].address = 64.ToString();
            // The file name depends only on CurrentDeviceName, so each save for the same device
            // targets the same path in SavedPresetsDirectory.
            settings.SaveToFile(SavedPresetsDirectory + "\\" + CurrentDeviceName + "PresetImage.xml");
            SetPanelStatusText(CurrentDeviceName + " preset image saved");
        }

        /// <summary>
        /// Returns false and shows an error when CurrentHeadsetVoltage is below 2.0. At 2.0 or
        /// above it returns true silently.
        /// </summary>
        private bool CheckBattery()
        {
            if (CurrentHeadsetVoltage < 2.0f)
            {
                MessageBoxEx.Show("Operation aborted due to low battery conditions! Please check or replace batteries to continue this operation.", "Batteries Low", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Only sets SaveGamePresetCountdownTimer to 15 when the battery passes. No data is sent to
        /// the device from this method.
        /// </summary>
        private void btnSaveGamePresets_Click(object sender, EventArgs e)
        {
            // Incremented whether or not the battery check passes.
            userMetrics.SessionUploadGamePresets += 1;
            if(CheckBattery())
                SaveGamePresetCountdownTimer = 15;
        }

        /// <summary>
        /// Same pattern as the game-preset button, but it sets the chat/mic countdown field
        /// instead.
        /// </summary>
        private void btnSaveChatMicPresets_Click(object sender, EventArgs e)
        {
            userMetrics.SessionUploadChatMicPresets += 1;
            if(CheckBattery())
                SaveChatMicPresetCountdownTimer = 15;
        }


        /// <summary>
        /// Called with a falling or rising counter, it alternates between normal and swapped
        /// colours. For example, cnt 3, 2, 1, 0 gives swapped, normal, swapped, then normal with
        /// the current preset highlighted. currentPreset must be a valid index into buttons, or the
        /// highlight step throws.
        /// </summary>
        private void FlashPresetButtons(Button[] buttons, int cnt, uint currentPreset)
        {
            // Even counts use the normal colours and odd counts swap foreground and background.
            if ((cnt % 2) == 0)
                SetPresetButtonColors(buttons, btnForeColor, btnBackColor);
            else
                SetPresetButtonColors(buttons, btnBackColor, btnForeColor);
            
            // Zero is even, so the normal colours have just been applied when the selected preset
            // is re-highlighted on top.
            if(cnt==0)
            {
                buttons[currentPreset].BackColor = presetSelectedBackColor;
                buttons[currentPreset].ForeColor = presetSelectedForeColor;
            }
        }

        private void SetPresetButtonColors(Button[] buttons, Color fore, Color back)
        {
            foreach(Button btn in buttons)
            {
                btn.ForeColor = fore;
                btn.BackColor = back;
            }
        }

        /// <summary>
        /// Covers both the plain button arrays and the arrays with a trailing underscore, so all
        /// four sets return to the unselected colours.
        /// </summary>
        private void ResetAllPresetButtonColors()
        {
            SetPresetButtonColors(gamePresetButtons, btnForeColor, btnBackColor);
            SetPresetButtonColors(chatPresetButtons, btnForeColor, btnBackColor);
            SetPresetButtonColors(gamePresetButtons_, btnForeColor, btnBackColor);
            SetPresetButtonColors(chatPresetButtons_, btnForeColor, btnBackColor);
        }

        private void SetActivePresetButton(Button btn)
        {
            btn.BackColor = presetSelectedBackColor;
            btn.ForeColor = presetSelectedForeColor;
        }

        /// <summary>
        /// The device write and the adoption of the edited settings are tied together. If
        /// px51PresetSupport returns false, currentEffectsSettings keeps its previous value even
        /// though editSettings has already been changed by the caller.
        /// </summary>
        private void UpdateRealTimeEffect(PX51Effects editSettings, PX51DSPEffects_Addresses updateEffect)
        {
            if (px51PresetSupport.UpdateRealTimeEffect(editSettings, updateEffect))
            {
                currentEffectsSettings = editSettings;
            }
        }

        /// <summary>
        /// On a worker thread it queues SetPanelStatusText with BeginInvoke and returns without
        /// waiting. On the UI thread it sets statusStrip.Text directly.
        /// </summary>
        public void SetStatusText(string text)
        {
            if (this.InvokeRequired)
            {
                // The closure captures text, so the queued call uses the value passed in even if
                // the caller continues.
                MethodInvoker myDelegate = delegate { SetPanelStatusText(text); };
                this.BeginInvoke(myDelegate);
            }
            else
                statusStrip.Text = text;
        }

        /// <summary>
        /// Re-enters itself on the UI thread through BeginInvoke, so the progress bar is only
        /// touched on the thread that owns it.
        /// </summary>
        public void SetProgressBarValue(int val)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker myDelegate = delegate { SetProgressBarValue(val); };
                this.BeginInvoke(myDelegate);
            }
            else
            {
               
                // Records when the progress last changed, before assigning the value. A value
                // outside the bar's Minimum..Maximum makes the ProgressBar setter throw.
                progressBarTime = DateTime.Now;
                pbProgress.Value = val;
            }
        }

        /// <summary>
        /// Reads a text file of hexadecimal digits, turns each 4-digit group into two bytes, and
        /// lays the bytes over a PX51Effects structure through a pinned handle. Cancel or an empty
        /// file name returns with no effect. Any read or parse error is shown in a message box and
        /// ends the method.
        /// </summary>
        private void loadPresetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean isStreamOpen = false;
            FileStream infile = null;

            byte[] bytes = null;
            // A default GCHandle is not allocated, so the finally block frees it only if Alloc
            // succeeded.
            GCHandle handle = new GCHandle(); 
            OpenFileDialog theDialog = new OpenFileDialog();
            IntPtr address;
            theDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            theDialog.FilterIndex = 1;
            theDialog.RestoreDirectory = true;
            try 
            { 
                if (theDialog.ShowDialog() == DialogResult.OK)
                {
                        if (theDialog.FileName.ToString().Length > 0)
                        {
                            Stream filestream = theDialog.OpenFile();
                            isStreamOpen = true;
                            StreamReader sr = new StreamReader(filestream);
                            String txt = sr.ReadToEnd();
                            // Line breaks are removed so that only hex digits remain, and
                            // 4-character slices line up across lines.
                            txt = txt.Replace("\r", "");
                            txt = txt.Replace("\n", "");

                            // Every 4 characters yield 2 bytes, so the buffer is half the
                            // character count. If the length is not a multiple of 4, the last
                            // Substring throws and the outer catch reports it.
                            bytes = new byte[txt.Length / 2];
                            for(int i = 0; i < txt.Length; i += 4)
                            {
                                // Each group is parsed as base 16. A non-hex character raises a
                                // FormatException, which the first catch shows to the user.
                                string h = txt.Substring(i, 4);
                                ushort b = Convert.ToUInt16(h, 16);
                                // Stores the low byte first. For example, the group "3412" parses
                                // to 0x3412 and becomes bytes 0x12 and 0x34.
                                bytes[i / 2] = (byte)(b & 0xFF);
                                bytes[i / 2 + 1] = (byte)((b & 0xFF00) >> 8);
                            }
                            sr.Close();
                        }
                        else
                        {
                            return;
                        }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex) 
            {
                MessageBoxEx.Show(ex.Message.ToString());
                return;
            }
            try
            {
                // Pinning stops the garbage collector from moving the array while its address is
                // read by PtrToStructure.
                handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                address = handle.AddrOfPinnedObject();
                // Interprets the bytes with the PX51Effects layout. The parsed structure is held
                // only in this local.
                PX51Effects effect = (PX51Effects)Marshal.PtrToStructure(address, typeof(PX51Effects));
            }
            catch (OutOfMemoryException ome)
            {
                throw ome;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on rethrow alike, so the pinned handle is always released.
                if (handle.IsAllocated)
                    handle.Free();
                if (isStreamOpen && infile != null)
                    infile.Close();
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            
        }



        /// <summary>
        /// Handles attack and release for both the mic limiter and the final limiter. Knob and
        /// track-bar versions of each setting share a case.
        /// </summary>
        private void trkALCAttack_ValueChanged(object sender, decimal value)
        {
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to
            // even. Several other handlers truncate with a cast instead.
            int val = Convert.ToInt32(value);
            UInt32 high, low;
            string name = "";
            // Any sender that is not a ELSAVIATrackBar is cast to ELSAVIAKnob2, so other control types
            // would throw here.
            if (sender is ELSAVIATrackBar)
                name = ((ELSAVIATrackBar)sender).Name.ToString();
            else
                name = ((ELSAVIAKnob2)sender).Name.ToString();
            // The high and low words are written and the device is updated only when the
            // conversion reports success. A control name that matches no case still reaches
            // UpdateRealTimeEffect with the address none.
            if (pxDSP.ALC_AttackReleaseTime(val, out high, out low))
            {
                // The name decides both the target structure (micLimiter or finalLimiter) and
                // whether the attack or the release word pair is written.
                switch(name.ToString())
                {
                    case "knbMicEngALCAttack":
                    case "trkMicEngALCAttack":
                        addr = PX51DSPEffects_Addresses.alc1_Attack;
                        editSettings.micLimiter.TatkH_Limiter = high;
                        editSettings.micLimiter.TatkL_Limiter = low;
                        break;
                    case "knbMasterALCAttack":
                    case "trkMasterALCAttack":
                        addr = PX51DSPEffects_Addresses.finalLimiter_Attack;
                        editSettings.finalLimiter.TatkH_Limiter = high;
                        editSettings.finalLimiter.TatkL_Limiter = low;
                        break;
                    case "knbMicEngALCRelease":
                    case "trkMicEngALCRelease":
                        addr = PX51DSPEffects_Addresses.alc1_Release;
                        editSettings.micLimiter.TrelH_Limiter = high;
                        editSettings.micLimiter.TrelL_Limiter = low;
                        break;
                    case "knbMasterALCRelease":
                    case "trkMasterALCRelease":
                        addr = PX51DSPEffects_Addresses.finalLimiter_Release;
                        editSettings.finalLimiter.TrelH_Limiter = high;
                        editSettings.finalLimiter.TrelL_Limiter = low;
                        break;
                }
                // Sends editSettings, which now carries the new word pair, for the one address
                // chosen above.
                UpdateRealTimeEffect(editSettings, addr);
            }
        }
        
        /// <summary>
        /// Takes its limits from the sending control. A knob's MaxValue and MinValue are truncated
        /// to int, and the incoming value is clamped into that range before conversion.
        /// </summary>
        private void trkALCThreshold_ValueChanged(object sender, decimal value)
        {
            int min = 0;
            int max = 100;
            string name = "";
            if (sender is ELSAVIATrackBar)
            {
                name = ((ELSAVIATrackBar)sender).Name.ToString();
                max = ((ELSAVIATrackBar)sender).Maximum;
                min = ((ELSAVIATrackBar)sender).Minimum;
            }
            else
            {
                name = ((ELSAVIAKnob2)sender).Name.ToString();
                max = (int)((ELSAVIAKnob2)sender).MaxValue;
                min = (int)((ELSAVIAKnob2)sender).MinValue;
            }
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            int val = (int)value;
            // Clamping keeps 100 - val inside 0..100, so expFader never goes past the ends of its
            // curve.
            if (val > max)
                val = max;
            if (val < min)
                val = min;
            UInt32 high, low;
            // The position is inverted before the curve is applied. Position 100 gives faderValue
            // 0, so the result is 0 dB. Position 0 gives faderValue 100, so the
            // result is -32.
            double limit = expFader(100, 100 - val, 32, -32);
            // Only the top position reaches 0, which is replaced by 20 before conversion. For
            // example, position 50 gives faderValue 50, expFn about 0.268941 and a limit of about
            // -23.39, which is passed through unchanged.
            if(limit>=0)
                limit = 20;
            if (pxDSP.ALC_Threshold( limit, out high, out low))
            {
                switch(name)
                {
                    case "trkMicEngALCThreshold":
                    case "knbMicEngALCThreshold":
                        addr = PX51DSPEffects_Addresses.alc1_Threshold;
                        editSettings.micLimiter.ThreashH = high;
                        editSettings.micLimiter.ThreashL = low;
                        break;
                    case "trkMasterALCThreshold":
                    case "knbMasterALCThreshold":
                        addr = PX51DSPEffects_Addresses.finalLimiter_Threshold;
                        editSettings.finalLimiter.ThreashH = high;
                        editSettings.finalLimiter.ThreashL = low;
                        break;
                }
                UpdateRealTimeEffect(editSettings, addr);
            }
        }

        /// <summary>
        /// Covers attenuation and recovery for the game, mic and chat noise gates. Names ending in
        /// Attack map to the Attenuation addresses, and names ending in Release map to the Recovery
        /// addresses.
        /// </summary>
        private void trkNGAttenuationRecovery_ValueChanged(object sender, decimal value)
        {

            string name = "";
            if (sender is ELSAVIATrackBar)
                name = ((ELSAVIATrackBar)sender).Name.ToString();
            else
                name = ((ELSAVIAKnob2)sender).Name.ToString();


            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            int val = Convert.ToInt32(value);
            UInt32 high, low;
            // The returned flag is not tested here, so the high and low words are written on every
            // call.
            pxDSP.NoiseGate_AttenuationRecoveryTime(val, out high, out low);

            // An unmatched name leaves addr as none, but UpdateRealTimeEffect is still called
            // after the switch.
            switch (name)
            {
                case "knbGameEngNGAttack":
                case "trkGameEngNGAttack":
                    addr = PX51DSPEffects_Addresses.gameNoiseGate_Attenuation;
                    editSettings.gameNoiseGate.AttenHigh = high;
                    editSettings.gameNoiseGate.AttenLow = low;
                    break;
                case "knbMicEngNGAttack":
                case "trkMicEngNGAttack":
                    addr = PX51DSPEffects_Addresses.micNoiseGate_Attenuation;
                    editSettings.micNoiseGate.AttenHigh = high;
                    editSettings.micNoiseGate.AttenLow = low;
                    break;
                case "knbChatEngNGAttack":
                case "trkChatEngNGAttack":
                    addr = PX51DSPEffects_Addresses.chatNoiseGate_Attenuation;
                    editSettings.chatNoiseGate.AttenHigh = high;
                    editSettings.chatNoiseGate.AttenLow = low;
                    break;
                case "knbGameEngNGRelease":
                case "trkGameEngNGRelease":
                    addr = PX51DSPEffects_Addresses.gameNoiseGate_Recovery;
                    editSettings.gameNoiseGate.RecHigh = high;
                    editSettings.gameNoiseGate.RecLow = low;
                    break;
                case "knbMicEngNGRelease":
                case "trkMicEngNGRelease":
                    addr = PX51DSPEffects_Addresses.micNoiseGate_Recovery;
                    editSettings.micNoiseGate.RecHigh = high;
                    editSettings.micNoiseGate.RecLow = low;
                    break;
                case "knbChatEngNGRelease":
                case "trkChatEngNGRelease":
                    addr = PX51DSPEffects_Addresses.chatNoiseGate_Recovery;
                    editSettings.chatNoiseGate.RecHigh = high;
                    editSettings.chatNoiseGate.RecLow = low;
                    break;
            }
            UpdateRealTimeEffect(editSettings, addr);
        }

        /// <summary>
        /// Converts a clamped threshold into a threshold word and a shift word. Each gate needs
        /// both, so each case makes two device updates.
        /// </summary>
        private void trkNGMuteUnmute_ValueChanged(object sender, decimal value)
        {
            int max = 0;
            int min = 0;
            string name = "";
            if (sender is ELSAVIATrackBar)
            {
                max = ((ELSAVIATrackBar)sender).Maximum;
                min = ((ELSAVIATrackBar)sender).Minimum;
                name = ((ELSAVIATrackBar)sender).Name.ToString();
            }
            else
            {
                name = ((ELSAVIAKnob2)sender).Name.ToString();
                max = (int)((ELSAVIAKnob2)sender).MaxValue;
                min = (int)((ELSAVIAKnob2)sender).MinValue;
            }
            int val = (int)value;
            if (val > max)
                val = max;
            if (val < min)
                val = min;

            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            uint threshold = 0, shift = 0;
            // Convert.ToInt16 throws outside -32768..32767. Clamping to the control's range keeps
            // ordinary slider values within it.
            pxDSP.ThresholdCalc(Convert.ToInt16(val), out threshold, out shift);
            // In every case the threshold is written and sent before the shift. The
            // elsaviaMicNoiseGate control drives the mic gate as well.
            switch (name)
            {
                case "knbGameEngNGThreshold":
                case "trkGameEngNGThreshold":
                    addr = PX51DSPEffects_Addresses.gameNoiseGate_Threshold;
                    editSettings.gameNoiseGate.Threshold = threshold;
                    UpdateRealTimeEffect(editSettings, addr);
                    addr = PX51DSPEffects_Addresses.gameNoiseGate_Shift;
                    editSettings.gameNoiseGate.Shift = shift;
                    UpdateRealTimeEffect(editSettings, addr);
                    break;
                case "elsaviaMicNoiseGate":
                case "knbMicEngNGThreshold":
                case "trkMicEngNGThreshold":
                    addr = PX51DSPEffects_Addresses.micNoiseGate_Threshold;
                    editSettings.micNoiseGate.Threshold = threshold;
                    UpdateRealTimeEffect(editSettings, addr);
                    addr = PX51DSPEffects_Addresses.micNoiseGate_Shift;
                    editSettings.micNoiseGate.Shift = shift;
                    UpdateRealTimeEffect(editSettings, addr);
                    break;
                case "knbChatEngNGThreshold":
                case "trkChatEngNGThreshold":
                    addr = PX51DSPEffects_Addresses.chatNoiseGate_Threshold;
                    editSettings.chatNoiseGate.Threshold = threshold;
                    UpdateRealTimeEffect(editSettings, addr);
                    addr = PX51DSPEffects_Addresses.chatNoiseGate_Shift;
                    editSettings.chatNoiseGate.Shift = shift;
                    UpdateRealTimeEffect(editSettings, addr);
                    break;
            }
        }

        /// <summary>
        /// Maps val onto a logarithmic curve that is 0 at val == min and rises toward max. For
        /// example, min 0, max 100, val 50 gives log10(50)/log10(100) = 0.8495, so the result is
        /// about 15.05.
        /// </summary>
        double LogVolExpEQ( int min, int max, int val)
        {
            double logMax = Math.Log(max, 10);
            // The mirror term max - val + min reaches min when val == max. With min 0 that is
            // Math.Log(0), which is negative infinity, so the result becomes positive infinity.
            double logVal = Math.Log((max - val + min), 10);

            double v = logVal / logMax;
            return max - max * v;
        }

        /// <summary>
        /// Returns start + useableRange when faderValue is 0 and falls exponentially to exactly
        /// start when faderValue equals faderRange. For example, expFader(100, 50, 32, -32) is
        /// about -23.39.
        /// </summary>
        double expFader( int faderRange, int faderValue, int useableRange, int start)
        {
            // e^-2 is the raw curve's value at the end of the range. Subtracting it and
            // multiplying by norm stretches e^-x over 0..2 to run exactly from 1 down to 0.
            double zero = Math.Pow(Math.E, -2);
            double norm = 1.0 / (1.0 - zero);
            double fStep = 2.0 / faderRange;
            double odVal = faderValue * fStep;
            // Rounding to 6 places gives exact 1.0 and 0.0 at the endpoints. That lets callers
            // test an exact 0, as the threshold handler does with limit >= 0.
            double expFn = Math.Round((Math.Pow(Math.E,(-odVal)) - zero) * norm, 6);

            // useableRange scales the curve and start offsets it. A negative start with an equal
            // positive range therefore spans start..0.
            double y = start + expFn * useableRange;

            return y;
        }


        /// <summary>
        /// Only ELSAVIATrackBar senders supply a name. For any other sender the name stays empty,
        /// the switch matches nothing, and the update goes out with the address none.
        /// </summary>
        private void trkSoftVolumeChat_ValueChanged(object sender, decimal value)
        {
            String name = "";
            if (sender is ELSAVIATrackBar)
            {
                var ETrackbar = (ELSAVIATrackBar)sender;
                name = ETrackbar.Name;
            }
            if (sender is ELSAVIATrackBar)
            {
                var ETrackbar = (ELSAVIATrackBar)sender;
                name = ETrackbar.Name;
            }
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            UInt32 aHigh = 0, aLow = 0, rHigh = 0, rLow = 0, outVol = 0;
            // The attack and release cases convert with the ALC time routine. The level case
            // converts with Expander_Gain using a double.
            switch(name)
            {
                case "trkSoftVolumeChatAttackTime":
                    pxDSP.ALC_AttackReleaseTime(Convert.ToInt32(value), out aHigh, out aLow);
                    addr = PX51DSPEffects_Addresses.softVolumeChat_AttackH;
                    break;
                case "trkSoftVolumeChatReleaseTime":
                    pxDSP.ALC_AttackReleaseTime(Convert.ToInt32(value), out rHigh, out rLow);
                    addr = PX51DSPEffects_Addresses.softVolumeChat_ReleaseH;
                    break;
                case "elsaviaControlVolume":
                    pxDSP.Expander_Gain(Convert.ToDouble(value), out outVol);
                    addr = PX51DSPEffects_Addresses.softVolumeChat_LevelIn;
                    break;
            }
            UpdateRealTimeEffect(editSettings, addr);
        }

        private void trkSoftVolumeGame_ValueChanged(object sender, decimal value)
        {
            // A direct cast, so only ELSAVIATrackBar senders are accepted.
            var ETrackbar = (ELSAVIATrackBar)sender;
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            UInt32 aHigh = 0, aLow = 0, rHigh = 0, rLow = 0, outVol = 0;
            // Same three-way split as the chat version, targeting the game soft-volume addresses.
            switch(ETrackbar.Name.ToString())
            {
                case "trkSoftVolumeGameAttackTime":
                    pxDSP.ALC_AttackReleaseTime(Convert.ToInt32(value), out aHigh, out aLow);
                    addr = PX51DSPEffects_Addresses.softVolumeGame_AttackH;
                    break;
                case "trkSoftVolumeGameReleaseTime":
                    pxDSP.ALC_AttackReleaseTime(Convert.ToInt32(value), out rHigh, out rLow);
                    addr = PX51DSPEffects_Addresses.softVolumeGame_ReleaseH;
                    break;
                case "trkSoftVolumeGameLevel":
                    pxDSP.Expander_Gain(Convert.ToDouble(value), out outVol);
                    addr = PX51DSPEffects_Addresses.softVolumeGame_LevelIn;
                    break;
            }
            UpdateRealTimeEffect(editSettings, addr);
        }

        /// <summary>
        /// Only the chat envelope-detector boost controls are recognised. A successful conversion
        /// for any other name still sends an update with the address none.
        /// </summary>
        private void trEnvelopeDetector_ValueChanged(object sender, decimal value)
        {
            string name = "";
            if (sender is ELSAVIATrackBar)
                name = ((ELSAVIATrackBar)sender).Name.ToString();
            else
                name = ((ELSAVIAKnob2)sender).Name.ToString();
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            UInt32 val = 0;
            // Convert.ToInt32 rounds the decimal before the gain conversion. The field is written
            // and sent only when the conversion reports success.
            if (pxDSP.Expander_Gain(Convert.ToInt32(value), out val))
            {
                switch (name)
                {
                    case "knbChatEngEnvDetBoost":
                    case "trkChatEngEnvDetBoost":
                        addr = PX51DSPEffects_Addresses.envDetector_MaxGain;
                        editSettings.envDetector.MaxGain = val;
                        break;
                }
                UpdateRealTimeEffect(editSettings, addr);
            }
        }

        /// <summary>
        /// Logs the value, converts it and sends only the envelope detector's attack address.
        /// </summary>
        private void trkEnvDetAttack_ValueChanged(object sender, decimal value)
        {
            Trace.WriteLine("trkEnvDetAttack_ValueChanged" + value.ToString());
            // Scales by 1000 and truncates. For example, a value of 0.0125 becomes 12 before
            // EnvDetAttack.
            editSettings.edAttRel.Attack = pxDSP.EnvDetAttack((int)(value * 1000));
            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.envDetectorAttRel_Attack);
        }

        private void trkEnvDetRelease_ValueChanged(object sender, decimal value)
        {
            Trace.WriteLine("trkEnvDetRelease_ValueChanged" + value.ToString());
            editSettings.edAttRel.Release = pxDSP.EnvDetRelease((int)(value * 1000));
            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.envDetectorAttRel_Release);
        }

        /// <summary>
        /// Crossfades two gains from one track-bar position. The main gain falls as the position
        /// rises, the complementary gain rises, and both are sent as the pitch-shift mixer's pre
        /// and post gains.
        /// </summary>
        private void trkMixerPitchShift_ValueChanged(object sender, decimal value)
        {
            var ETrackbar = (ELSAVIATrackBar)sender;
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            UInt32 pan = 0, panCpl = 0;
            Trace.WriteLine("trkMixerPitchShift_ValueChanged" + value.ToString());

            // Clamps the handler's value to the track bar's range. The in-between formula below
            // reads ETrackbar.Value directly.
            if (value > ETrackbar.Maximum)
                value = ETrackbar.Maximum;
            if (value < ETrackbar.Minimum)
                value = ETrackbar.Minimum;
            double varMain, varCpl;

            // The endpoints use -90 in place of 20·log10(0), which would be negative infinity.
            if (value == ETrackbar.Maximum)
            {
                varCpl = 0;
                varMain = -90;
            }
            else if (value == ETrackbar.Minimum)
            {
                varCpl = -90;
                varMain = 0;
            }
            else
            {
                // With Maximum 100 and position 25, the main gain is 20·log10(0.75), about -2.50
                // dB, and the complementary gain is 20·log10(0.25), about -12.04 dB.
                varMain = 20 * Math.Log(((double)ETrackbar.Maximum - (double)ETrackbar.Value) / (double)ETrackbar.Maximum, 10);
                varCpl = 20 * Math.Log(1.0 - ((double)ETrackbar.Maximum - (double)ETrackbar.Value) / (double)ETrackbar.Maximum, 10);
            }
            // pan comes from the complementary curve and panCpl from the main curve. PreGain
            // therefore follows the main curve and PostGain the complementary one.
            pxDSP.Mixer_Functions(varCpl, out pan);
            pxDSP.Mixer_Functions(varMain, out panCpl);

            // The pre and post gains are sent as two separate updates, pre first.
            addr = PX51DSPEffects_Addresses.mixerPitchShift_Pre;
            editSettings.mixerPitchShift.PreGain = panCpl;
            UpdateRealTimeEffect(editSettings, addr);
            addr = PX51DSPEffects_Addresses.mixerPitchShift_Post;
            editSettings.mixerPitchShift.PostGain = pan;
            UpdateRealTimeEffect(editSettings, addr);
        }

        private void knbVolume_ValueChanged()
        {

        }

        /// <summary>
        /// Converts one integer position with Mixer_Functions and routes it to a pre or post mixer
        /// gain or to one of four volume outputs, depending on the control's name.
        /// </summary>
        private void trkVolume_ValueChanged(object sender, decimal value)
        {
            string name = "";
            if (sender is ELSAVIATrackBar)
                name = ((ELSAVIATrackBar)sender).Name.ToString();
            else
                name = ((ELSAVIAKnob2)sender).Name.ToString();
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            UInt32 outV = 0;
            Trace.WriteLine("trkMixerPitchShift_ValueChanged" + value.ToString());
            // The field is written only when the conversion succeeds.
            if(pxDSP.Mixer_Functions(Convert.ToInt32(value), out outV))
            {
                switch(name)
                {
                    case "trkGameEngCenterMix":
                        addr = PX51DSPEffects_Addresses.stereoExpanderMixer_Post;
                        editSettings.stereoCenterMixer.PostGain = outV;
                        break;
                    case "trkGameEngStereoMix":
                        addr = PX51DSPEffects_Addresses.stereoExpanderMixer_Pre;
                        editSettings.stereoCenterMixer.PreGain = outV;
                        break;
                    case "knbChatEngBTMixer":
                    case "trkChatEngBTMixer":
                        addr = PX51DSPEffects_Addresses.chatInputMixer_Pre;
                        editSettings.chatInputMix.PreGain = outV;
                        break;
                    case "knbChatEngXBLMixer":
                    case "trkChatEngXBLMixer":
                        addr = PX51DSPEffects_Addresses.chatInputMixer_Post;
                        editSettings.chatInputMix.PostGain = outV;
                        break;
                    case "trkGameEngVolume":
                        addr = PX51DSPEffects_Addresses.gameVolume;
                        editSettings.gameVolume.outV = outV;
                        break;
                    case "trkMasterVolume":
                        addr = PX51DSPEffects_Addresses.mainVolume;
                        editSettings.mainVolume.outV = outV;
                        break;
                    case "trkMicEngBTVolume":
                        addr = PX51DSPEffects_Addresses.micVolume1;
                        editSettings.micVolume1.outV = outV;
                        break;
                    case "trkMicEngXBLVolume":
                        addr = PX51DSPEffects_Addresses.micVolume2;
                        editSettings.micVolume2.outV = outV;
                        break;
                }
            }
            // Runs even when the conversion failed. In that case addr is still none and
            // editSettings is unchanged.
            UpdateRealTimeEffect(editSettings, addr);
        }



        /// <summary>
        /// Uses the same decibel crossfade as the pitch-shift handler, but on the clamped value,
        /// and for six different mixers selected by the track bar's name.
        /// </summary>
        private void trkBypassMixers_ValueChanged(object sender, decimal value)
        {
            int maxp = 100;
            int minv = 0;
            ELSAVIATrackBar ETrackbar = (ELSAVIATrackBar)sender;
            maxp = ETrackbar.Maximum;
            minv = ETrackbar.Minimum;
            Trace.WriteLine("trkBypassMixers_ValueChanged" + value.ToString());
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            UInt32 hundo = 0;
            UInt32 zeroVal = 0;
            if (value > maxp)
                value = maxp;
            if (value < minv)
                value = minv;
            double varMain, varCpl;

            // At the maximum, the pre gain (zeroVal) is -90 dB and the post gain (hundo) is 0 dB.
            // At the minimum the two are reversed.
            if (value == maxp)
            {
                varCpl = 0;
                varMain = -90;
            }
            else if (value == minv)
            {
                varCpl = -90;
                varMain = 0;
            }
            else
            {
                // For example, with maxp 100 and value 80, varMain is 20·log10(0.2), about -13.98
                // dB, and varCpl is 20·log10(0.8), about -1.94 dB.
                varMain = 20 * Math.Log(((double)maxp - (double)value) / (double)maxp, 10);
                varCpl = 20 * Math.Log(1.0 - ((double)maxp - (double)value) / (double)maxp, 10);
            }
            // hundo is converted from the complementary curve and zeroVal from the main curve.
            pxDSP.Mixer_Functions(varCpl, out hundo);
            pxDSP.Mixer_Functions(varMain, out zeroVal);

            switch (ETrackbar.Name.ToString())
            {
                case "trkMicEngPitchShiftMixer":
                    addr = PX51DSPEffects_Addresses.mixerPitchShift_Pre;
                    editSettings.mixerPitchShift.PreGain = zeroVal;
                    UpdateRealTimeEffect(editSettings, addr);
                    addr = PX51DSPEffects_Addresses.mixerPitchShift_Post;
                    editSettings.mixerPitchShift.PostGain = hundo;
                    UpdateRealTimeEffect(editSettings, addr);
                    break;
                case "trkMicEngRingModulatorMixer":
                    addr = PX51DSPEffects_Addresses.mixerRingModulator_Pre;
                    editSettings.mixerRingModulator.PreGain = zeroVal;
                    UpdateRealTimeEffect(editSettings, addr);
                    addr = PX51DSPEffects_Addresses.mixerRingModulator_Post;
                    editSettings.mixerRingModulator.PostGain = hundo;
                    UpdateRealTimeEffect(editSettings, addr);
                    break;
                case "trkNotchMixer":
                    // The harmonic notch mixer takes both gains under a single address, so there
                    // is one update instead of two.
                    editSettings.harmonicNotchMixer.PreGain = zeroVal;
                    editSettings.harmonicNotchMixer.PostGain = hundo;
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.harmonicNotchMixer);
                    break;
                case "trkGameEngStereoCenterMix":
                    addr = PX51DSPEffects_Addresses.stereoExpanderMixer_Pre;
                    editSettings.stereoCenterMixer.PreGain = zeroVal;
                    UpdateRealTimeEffect(editSettings, addr);
                    addr = PX51DSPEffects_Addresses.stereoExpanderMixer_Post;
                    editSettings.stereoCenterMixer.PostGain = hundo;
                    UpdateRealTimeEffect(editSettings, addr);
                    break;
                case "trkMixerRingPitchMix":
                    addr = PX51DSPEffects_Addresses.pitchRingBalance_Pre;
                    editSettings.micPitchRingBalance.PreGain = zeroVal;
                    UpdateRealTimeEffect(editSettings, addr);
                    addr = PX51DSPEffects_Addresses.pitchRingBalance_Post;
                    editSettings.micPitchRingBalance.PostGain = hundo;
                    UpdateRealTimeEffect(editSettings, addr);
                    break;
                // The compressor bypass also sets both gains before its one update to
                // multiCompressor_Bypass.
                case "trkCompressorBypass":
                    addr = PX51DSPEffects_Addresses.multiCompressor_Bypass;
                    editSettings.CompressorBypass.PreGain = zeroVal;
                    editSettings.CompressorBypass.PostGain = hundo;
                    UpdateRealTimeEffect(editSettings, addr);
                    break;
            }
        }

        /// <summary>
        /// Maps a 0..100 position onto a gain curve and writes it to one input of the main or mic
        /// monitor mix.
        /// </summary>
        private void trkGameMixer_ValueChanged(object sender, decimal value)
        {
            
            string name = "";
            if (sender is ELSAVIATrackBar)
            {
                var ETrackbar = (ELSAVIATrackBar)sender;
                name = ETrackbar.Name;
            }
            if (sender is ELSAVIATrackBar)
            {
                var ETrackbar = (ELSAVIATrackBar)sender;
                name = ETrackbar.Name;
            }

            Trace.WriteLine("trkGameMixer_ValueChanged:" + value.ToString());
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            UInt32 gain = 0;

                // expFader runs from 0 down to -100 here, so g runs from -100 at position 0 to 0
                // at position 100. For example, position 50 gives expFader about -73.11 and g
                // about -26.89. The cast to int truncates the position.
                double g = -100.0 - expFader(100, (int)value, 100, -100);

                // The matching field is written only when the conversion succeeds. The update
                // after the block is sent either way, with the address none if nothing matched.
                if (pxDSP.Mixer_Functions(g, out gain))
                {
                    switch (name.ToString())
                    {
                        case "elsaviaGameMixer":
                        case "trkMasterGameMix":
                            addr = PX51DSPEffects_Addresses.mainMixer_GameVolume;
                            editSettings.mainMixer.GameVolume = gain;
                            break;
                        case "elsaviaMicMixerPre":
                        case "trkGameMixerMicPreMonitor":
                        case "trkMasterMicPreMix":
                            addr = PX51DSPEffects_Addresses.micMainMix_MicPre;
                            editSettings.micMainMix.MicMonitorPre = gain;
                            break;
                        case "elsaviaMicMixerPost":
                        case "trkGameMixerMicPostMonitor":
                        case "trkMasterMicPostMix":
                            addr = PX51DSPEffects_Addresses.micMainMix_MicPost;
                            editSettings.micMainMix.MicMonitorPost = gain;
                            break;
                        case "elsaviaChatMixer":
                        case "trkMasterChatMix":
                            addr = PX51DSPEffects_Addresses.mainMixer_XBoxChatVolume;
                            editSettings.mainMixer.XBoxChatVolume = gain;
                            break;
                        case "trkMasterA2DPMix":
                            addr = PX51DSPEffects_Addresses.mainMixer_A2DPVolume;
                            editSettings.mainMixer.A2DP = gain;
                            break;
                    }
                }
                UpdateRealTimeEffect(editSettings, addr);
        }

        /// <summary>
        /// Handles the stereo expander's M/N gain pair and its I, T, L and H gains.
        /// </summary>
        private void trkStereoExpander_ValueChanged(object sender, decimal value)
        {

            var ETrackbar = (ELSAVIATrackBar)sender;
            // Clamps the control's own Value property, not the value parameter used for conversion
            // below.
            if (ETrackbar.Value > ETrackbar.Maximum)
                ETrackbar.Value = ETrackbar.Maximum;
            else if (ETrackbar.Value < ETrackbar.Minimum)
                ETrackbar.Value = ETrackbar.Minimum;
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.none;
            uint val = 0;


            Trace.WriteLine("trkStereoExpander_ValueChanged:" + value.ToString());
            // Either of these two names selects the M gain path. That path sets two fields from
            // one call and does not depend on a success flag.
            if (ETrackbar.Name.ToString() == "trkStereoExpanderMGain" || ETrackbar.Name.ToString() == "trkGameEngStereoExpMgain")
            {
                uint m, nm;
                // The position is scaled to a fraction. For example, 75 becomes 0.75 before MGain.
                double v = Convert.ToDouble(value) / 100.0;
                pxDSP.MGain(v, out m, out nm);
                addr = PX51DSPEffects_Addresses.stereoExpander_MNGain;
                editSettings.stereoExpander.MNGain = nm;
                editSettings.stereoExpander.MGain = m;                
            }
            else
            {
                // The I, T, L and H gains share one integer conversion and are written only when
                // it succeeds.
                if (pxDSP.Expander_Gain(Convert.ToInt32(value), out val))
                {
                    
                    switch (ETrackbar.Name.ToString())
                    {
                        case "trkGameEngStereoExpIgain":
                            addr = PX51DSPEffects_Addresses.stereoExpander_IGain;
                            editSettings.stereoExpander.IGain = val;
                            break;
                        case "trkGameEngStereoExpTgain":
                            addr = PX51DSPEffects_Addresses.stereoExpander_TGain;
                            editSettings.stereoExpander.TGain = val;
                            break;
                        case "trkGameEngStereoExpLgain":
                            addr = PX51DSPEffects_Addresses.stereoExpander_LGain;
                            editSettings.stereoExpander.LGain = val;
                            break;
                        case "trkGameEngStereoExpHgain":
                            addr = PX51DSPEffects_Addresses.stereoExpander_HGain;
                            editSettings.stereoExpander.HGain = val;
                            break;
                    }
                }
            }
            UpdateRealTimeEffect(editSettings, addr);
        }

        /// <summary>
        /// Always targets the pitch control address, whatever the sender.
        /// </summary>
        private void trkPitchShift_ValueChanged(object sender, decimal value)
        {
            PX51DSPEffects_Addresses addr = PX51DSPEffects_Addresses.pitchShift_PitchControl;
            // The cast truncates the decimal toward zero. For example, 3.9 becomes 3 and -3.9
            // becomes -3.
            UInt32 val = pxDSP.PitchShift((int)value);
            editSettings.pitchShift.PitchControl = val;
            UpdateRealTimeEffect(editSettings, addr);
        }
    }
}
