/*
 * Copies audio-effect settings between the form's sliders and knobs and the preset structures, and
 * rearranges the form between a compact normal layout and a detailed tabbed layout. The Get
 * methods read each control's Value, cast it to short and write it into a structure passed by ref.
 * The Set methods first move onto the UI thread, then push every field through SetTrackbarValue or
 * SetELSAVIAKnobValue, passing the caller's update flag on unchanged. The view methods move cached
 * tab pages and the game, chat and global panels between tabMain, tabInvisible, tpPreset and the
 * form itself. They rely on the sizes and positions that InitViews records, so InitViews must run
 * before NormalView or DetailedView.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using System.ServiceModel;
using Ionic.Zip;
using Microsoft.Win32;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;

namespace GALSARIA
{
    public partial class PX51Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the chat structure in place: the ref parameter means the caller's variable
        /// receives every field. Knob and slider values are narrowed to short, and the HRTF field
        /// comes from GetHRTF rather than straight from a control.
        /// </summary>
        public void GetChatTabValues(ref PX51GuiPreset.GALSARIA_GUI_Chat_Effects chatGUIEffects)
        {
            chatGUIEffects.chatEngBTMixer = (short)knbChatEngBTMixer.Value;
            chatGUIEffects.chatEngEnvDetAttack = (short)knbChatEngEnvDetAttack.Value;
            chatGUIEffects.chatEngEnvDetBoost = (short)knbChatEngEnvDetBoost.Value;
            chatGUIEffects.chatEngEnvDetRelease = (short)knbChatEngEnvDetRelease.Value;
            chatGUIEffects.chatEngEq0 = (short)trkChatEngEq0.Value;
            chatGUIEffects.chatEngEq1 = (short)trkChatEngEq1.Value;
            chatGUIEffects.chatEngEq2 = (short)trkChatEngEq2.Value;
            chatGUIEffects.chatEngEq3 = (short)trkChatEngEq3.Value;
            chatGUIEffects.chatEngEq4 = (short)trkChatEngEq4.Value;
            chatGUIEffects.chatEngNGAttack = (short)knbChatEngNGAttack.Value;
            chatGUIEffects.chatEngNGRelease = (short)knbChatEngNGRelease.Value;
            chatGUIEffects.chatEngNGThreshold = (short)knbChatEngNGThreshold.Value;
            chatGUIEffects.chatEngXBLMixer = (short)knbChatEngXBLMixer.Value;
            chatGUIEffects.HRTF = GetHRTF();
        }

        /// <summary>
        /// Fills the chat part first and then the mic part of the combined structure by handing
        /// each nested field by ref to its own reader, so the two halves are filled exactly as the
        /// separate tab readers would fill them.
        /// </summary>
        public void GetChatMicTabValues(ref PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects chatmicGUIEffects)
        {
            GetChatTabValues(ref chatmicGUIEffects.chatGUI);
            GetMicTabValues(ref chatmicGUIEffects.micGUI);
        }

        /// <summary>
        /// Reads the twelve global EQ sliders (bands 0 to 11), the master mix, ALC and volume
        /// sliders, and the tone generator sliders. Each Value is cast to short before it is
        /// stored.
        /// </summary>
        public void GetGlobalValues(ref PX51GuiPreset.GALSARIA_GUI_Global_Effects globalGUIEffects)
        {
            globalGUIEffects.globalEq0 = (short)elsaviaGlobalEq0.Value;
            globalGUIEffects.globalEq1 = (short)elsaviaGlobalEq1.Value;
            globalGUIEffects.globalEq2 = (short)elsaviaGlobalEq2.Value;
            globalGUIEffects.globalEq3 = (short)elsaviaGlobalEq3.Value;
            globalGUIEffects.globalEq4 = (short)elsaviaGlobalEq4.Value;
            globalGUIEffects.globalEq5 = (short)elsaviaGlobalEq5.Value;
            globalGUIEffects.globalEq6 = (short)elsaviaGlobalEq6.Value;
            globalGUIEffects.globalEq7 = (short)elsaviaGlobalEq7.Value;
            globalGUIEffects.globalEq8 = (short)elsaviaGlobalEq8.Value;
            globalGUIEffects.globalEq9 = (short)elsaviaGlobalEq9.Value;
            globalGUIEffects.globalEq10 = (short)elsaviaGlobalEq10.Value;
            globalGUIEffects.globalEq11 = (short)elsaviaGlobalEq11.Value;
            globalGUIEffects.masterA2DPMix = (short)trkMasterA2DPMix.Value;
            globalGUIEffects.masterALCAttack = (short)trkMasterALCAttack.Value;
            globalGUIEffects.masterALCRelease = (short)trkMasterALCRelease.Value;
            globalGUIEffects.masterALCThreshold = (short)trkMasterALCThreshold.Value;
            globalGUIEffects.masterChatMix = (short)trkMasterChatMix.Value;
            globalGUIEffects.masterGameMix = (short)trkMasterGameMix.Value;
            globalGUIEffects.masterMicPostMix = (short)trkMasterMicPostMix.Value;
            globalGUIEffects.masterMicPreMix = (short)trkMasterMicPreMix.Value;
            globalGUIEffects.masterVolume = (short)trkMasterVolume.Value;
            globalGUIEffects.toneGeneratorFreq = (short)trkToneGeneratorFreq.Value;
            globalGUIEffects.toneGeneratorMix = (short)trkToneGeneratorMix.Value;
        }

        /// <summary>
        /// Called from a non-UI thread, it queues a call to itself with the same arguments through
        /// BeginInvoke and returns at once. The caller does not wait, and the controls change later
        /// on the UI thread. On the UI thread it sets every game slider and then refreshes the
        /// dependent labels and states.
        /// </summary>
        public void SetGameTabValues(PX51GuiPreset.GALSARIA_GUI_Game_Effects gameGUIEffects, bool update)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker D = () => SetGameTabValues(gameGUIEffects, update);
                this.BeginInvoke(D);
                return;
            }
            SetTrackbarValue(trkNotch1Freq, gameGUIEffects.notch1Freq, update);
            SetTrackbarValue(trkNotch1Q, gameGUIEffects.notch1Q, update);
            SetTrackbarValue(trkNotch2Freq, gameGUIEffects.notch2Freq, update);
            SetTrackbarValue(trkNotch2Q, gameGUIEffects.notch2Q, update);
            SetTrackbarValue(trkNotch3Freq, gameGUIEffects.notch3Freq, update);
            SetTrackbarValue(trkNotch3Q, gameGUIEffects.notch3Q, update);
            SetTrackbarValue(trkNotch4Freq, gameGUIEffects.notch4Freq, update);
            SetTrackbarValue(trkNotch4Q, gameGUIEffects.notch4Q, update);
            SetTrackbarValue(trkNotch5Freq, gameGUIEffects.notch5Freq, update);
            SetTrackbarValue(trkNotch5Q, gameGUIEffects.notch5Q, update);
            SetTrackbarValue(trkNotch6Freq, gameGUIEffects.notch6Freq, update);
            SetTrackbarValue(trkNotch6Q, gameGUIEffects.notch6Q, update);
            SetTrackbarValue(trkNotch7Freq, gameGUIEffects.notch7Freq, update);
            SetTrackbarValue(trkNotch7Q, gameGUIEffects.notch7Q, update);
            SetTrackbarValue(trkNotch8Freq, gameGUIEffects.notch8Freq, update);
            SetTrackbarValue(trkNotch8Q, gameGUIEffects.notch8Q, update);
            SetTrackbarValue(trkNotchMixer, gameGUIEffects.notchMixer, update);
            SetTrackbarValue(trkGameEngEq0, gameGUIEffects.gameEngEq0, update);
            SetTrackbarValue(trkGameEngEq1, gameGUIEffects.gameEngEq1, update);
            SetTrackbarValue(trkGameEngEq2, gameGUIEffects.gameEngEq2, update);
            SetTrackbarValue(trkGameEngEq3, gameGUIEffects.gameEngEq3, update);
            SetTrackbarValue(trkGameEngEq4, gameGUIEffects.gameEngEq4, update);
            SetTrackbarValue(trkCompressor1Attack, gameGUIEffects.compressor1Attack, update);
            SetTrackbarValue(trkCompressor1Ratio, gameGUIEffects.compressor1Ratio, update);
            SetTrackbarValue(trkCompressor1Release, gameGUIEffects.compressor1Release, update);
            SetTrackbarValue(trkCompressor1Threshold, gameGUIEffects.compressor1Threshold, update);
            SetTrackbarValue(trkCompressor1Gain, gameGUIEffects.compressor1Gain, update);
            SetTrackbarValue(trkCompressor2Attack, gameGUIEffects.compressor2Attack, update);
            SetTrackbarValue(trkCompressor2Ratio, gameGUIEffects.compressor2Ratio, update);
            SetTrackbarValue(trkCompressor2Release, gameGUIEffects.compressor2Release, update);
            SetTrackbarValue(trkCompressor2Threshold, gameGUIEffects.compressor2Threshold, update);
            SetTrackbarValue(trkCompressor2Gain, gameGUIEffects.compressor2Gain, update);
            SetTrackbarValue(trkCompressor3Attack, gameGUIEffects.compressor3Attack, update);
            SetTrackbarValue(trkCompressor3Ratio, gameGUIEffects.compressor3Ratio, update);
            SetTrackbarValue(trkCompressor3Release, gameGUIEffects.compressor3Release, update);
            SetTrackbarValue(trkCompressor3Threshold, gameGUIEffects.compressor3Threshold, update);
            SetTrackbarValue(trkCompressor3Gain, gameGUIEffects.compressor3Gain, update);
            // The bounds are taken from the incoming values, not from the sliders' current
            // positions, and they are set before either value. The high-pass cutoff then stays
            // above the low-pass cutoff: with low-pass 10 and high-pass 40, high-pass has minimum
            // 11 and low-pass has maximum 39. Each SetTrackbarValue call below then lands in a
            // range already fitted to the new pair.
            trkCompressorHighPassFreq.DynamicMinimum = gameGUIEffects.compressorLowPassFreq + 1;
            trkCompressorLowPassFreq.DynamicMaximum = gameGUIEffects.compressorHighPassFreq - 1;
            SetTrackbarValue(trkCompressorHighPassFreq, gameGUIEffects.compressorHighPassFreq, update);
            SetTrackbarValue(trkCompressorLowPassFreq, gameGUIEffects.compressorLowPassFreq, update);
            // The cutoff labels are refreshed only after both sliders hold their new values, so
            // each label reflects the final position.
            CompressorLabel(trkCompressorHighPassFreq, lblCompressorHighPassFreq);
            CompressorLabel(trkCompressorLowPassFreq, lblCompressorLowPassFreq);
            SetTrackbarValue(trkGameEngCenterBoostLminusR, gameGUIEffects.gameEngCenterBoostLminusR, update);
            SetTrackbarValue(trkGameEngCenterBoostLplusR, gameGUIEffects.gameEngCenterBoostLplusR, update);
            SetTrackbarValue(trkGameEngNGAttack, gameGUIEffects.gameEngNGAttack, update);
            SetTrackbarValue(trkGameEngNGRelease, gameGUIEffects.gameEngNGRelease, update);
            SetTrackbarValue(trkGameEngNGThreshold, gameGUIEffects.gameEngNGThreshold, update);
            SetTrackbarValue(trkGameEngSonicLensAttack, gameGUIEffects.gameEngSonicLensAttack, update);
            SetTrackbarValue(trkGameEngSonicLensGain, gameGUIEffects.gameEngSonicLensGain, update);
            SetTrackbarValue(trkGameEngSonicLensMix, gameGUIEffects.gameEngSonicLensMix, update);
            SetTrackbarValue(trkGameEngSonicLensRelease, gameGUIEffects.gameEngSonicLensRelease, update);
            SetTrackbarValue(trkGameEngSonicLensThreshold, gameGUIEffects.gameEngSonicLensThreshold, update);
            // The EQ slope has no slider here; it is kept in a field of the form.
            VolumeExpanderEQSlope_ = gameGUIEffects.volExpEQSlope;
            // The ordering here is the reverse of the compressor pair: the Sonic Lens high slider
            // must stay below the low slider. With high 5 and low 20, high gets maximum 19 and low
            // gets minimum 6.
            trkGameEngSonicLensHigh.DynamicMaximum = gameGUIEffects.gameEngSonicLensLow - 1;
            trkGameEngSonicLensLow.DynamicMinimum = gameGUIEffects.gameEngSonicLensHigh + 1;
            SetTrackbarValue(trkGameEngSonicLensHigh, gameGUIEffects.gameEngSonicLensHigh, update);
            SetTrackbarValue(trkGameEngSonicLensLow, gameGUIEffects.gameEngSonicLensLow, update);
            // Any nonzero pass-through value ticks the box: 0 leaves it unchecked, while 1 or 2
            // check it.
            cbVolExEQPassThru_.Checked = (gameGUIEffects.volExpEQSPassthru == 0 ? 0 : 1) != 0;
            // The high-pass and low-pass labels are computed from the structure's values directly,
            // not from the sliders that were just set.
            VolExpHPLabel_(gameGUIEffects.gameEngSonicLensHigh);
            VolExpLPLabel_(gameGUIEffects.gameEngSonicLensLow);
            SetTrackbarValue(trkGameEngStereoExpHgain, gameGUIEffects.gameEngStereoExpHgain, update);
            SetTrackbarValue(trkGameEngStereoExpIgain, gameGUIEffects.gameEngStereoExpIgain, update);
            SetTrackbarValue(trkGameEngStereoExpLgain, gameGUIEffects.gameEngStereoExpLgain, update);
            SetTrackbarValue(trkGameEngStereoExpMgain, gameGUIEffects.gameEngStereoExpMgain, update);
            SetTrackbarValue(trkGameEngStereoExpTgain, gameGUIEffects.gameEngStereoExpTgain, update);
            SetTrackbarValue(trkGameEngStereoCenterMix, gameGUIEffects.gameEngStereoCenterMix, update);
            SetTrackbarValue(trkGameEngInputGain, gameGUIEffects.gameEngInputGain, update);
            SetTrackbarValue(trkGameEngVolume, gameGUIEffects.gameEngVolume, update);
            SetTrackbarValue(trkCompressorBypass, gameGUIEffects.compressorBypass, update);
            // These follow-up refreshes run after every slider is set, so they see the complete
            // new state. The compressor mute state, notch ratios and notch bypass state come from
            // the structure, and the notch labels are redrawn last.
            UpdateDolby();
            UpdateCompressorState(gameGUIEffects.CompressorMuteState, update);
            UpdateNotchRatio(gameGUIEffects.notchRatios, update);
            UpdateNotchBypass(gameGUIEffects.notchBypassState, update);
            UpdateNotchLabels();
        }

        /// <summary>
        /// Uses the same off-thread re-queue as the game tab. The voice filter, EQ, pitch, ring
        /// modulator and volume values go to sliders, while the noise gate and ALC values go to
        /// knobs through SetELSAVIAKnobValue.
        /// </summary>
        public void SetMicTabValues(PX51GuiPreset.GALSARIA_GUI_Mic_Effects micGUIEffects, bool update)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker D = () => SetMicTabValues(micGUIEffects, update);
                this.BeginInvoke(D);
                return;
            }
            SetTrackbarValue(elsaviaMicEngVF0, micGUIEffects.micEngVF0, update);
            SetTrackbarValue(elsaviaMicEngVF1, micGUIEffects.micEngVF1, update);
            SetTrackbarValue(elsaviaMicEngVF2, micGUIEffects.micEngVF2, update);
            SetTrackbarValue(elsaviaMicEngVF3, micGUIEffects.micEngVF3, update);
            SetELSAVIAKnobValue(knbMicEngNGAttack, micGUIEffects.micEngNGAttack, update);
            SetELSAVIAKnobValue(knbMicEngNGRelease, micGUIEffects.micEngNGRelease, update);
            SetELSAVIAKnobValue(knbMicEngNGThreshold, micGUIEffects.micEngNGThreshold, update);
            SetELSAVIAKnobValue(knbMicEngALCAttack, micGUIEffects.micALCAttack, update);
            SetELSAVIAKnobValue(knbMicEngALCRelease, micGUIEffects.micALCRelease, update);
            SetELSAVIAKnobValue(knbMicEngALCThreshold, micGUIEffects.micALCThreshold, update);
            SetTrackbarValue(trkMicEngPitchShift, micGUIEffects.micEngPitchShift, update);
            SetTrackbarValue(trkMicEngPitchShiftMixer, micGUIEffects.micEngPitchShiftMixer, update);
            SetTrackbarValue(trkMicEngRingFreq1, micGUIEffects.micEngRingFreq1, update);
            // The structure field for the ring modulator mixer carries a doubled prefix; it feeds
            // the ring modulator mixer slider.
            SetTrackbarValue(trkMicEngRingModulatorMixer, micGUIEffects.micMicEngRingModulatorMixer, update);
            SetTrackbarValue(trkMixerRingPitchMix, micGUIEffects.PitchRingBalanceMix, update);
            SetTrackbarValue(trkMicEngBTVolume, micGUIEffects.micEngBTVolume, update);
            SetTrackbarValue(trkMicEngXBLVolume, micGUIEffects.micEngXBLVolume, update);
            SetTrackbarValue(trkMicEngEq1, micGUIEffects.micEngEq1, update);
            SetTrackbarValue(trkMicEngEq2, micGUIEffects.micEngEq2, update);
            SetTrackbarValue(trkMicEngEq3, micGUIEffects.micEngEq3, update);
            SetTrackbarValue(trkMicEngEq4, micGUIEffects.micEngEq4, update);
        }

        /// <summary>
        /// Re-queues itself on the UI thread when needed, then sets knobs and sliders. The HRTF
        /// selection is applied through SetHRTF, which is not given the update flag.
        /// </summary>
        public void SetChatTabValues(PX51GuiPreset.GALSARIA_GUI_Chat_Effects chatGUIEffects, bool update)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker D = () => SetChatTabValues(chatGUIEffects, update);
                this.BeginInvoke(D);
                return;
            }
            SetELSAVIAKnobValue(knbChatEngBTMixer, chatGUIEffects.chatEngBTMixer, update);
            SetELSAVIAKnobValue(knbChatEngEnvDetAttack, chatGUIEffects.chatEngEnvDetAttack, update);
            SetELSAVIAKnobValue(knbChatEngEnvDetBoost, chatGUIEffects.chatEngEnvDetBoost, update);
            SetELSAVIAKnobValue(knbChatEngEnvDetRelease, chatGUIEffects.chatEngEnvDetRelease, update);
            SetTrackbarValue(trkChatEngEq0, chatGUIEffects.chatEngEq0, update);
            SetTrackbarValue(trkChatEngEq1, chatGUIEffects.chatEngEq1, update);
            SetTrackbarValue(trkChatEngEq2, chatGUIEffects.chatEngEq2, update);
            SetTrackbarValue(trkChatEngEq3, chatGUIEffects.chatEngEq3, update);
            SetTrackbarValue(trkChatEngEq4, chatGUIEffects.chatEngEq4, update);
            SetELSAVIAKnobValue(knbChatEngNGAttack, chatGUIEffects.chatEngNGAttack, update);
            SetELSAVIAKnobValue(knbChatEngNGRelease, chatGUIEffects.chatEngNGRelease, update);
            SetELSAVIAKnobValue(knbChatEngNGThreshold, chatGUIEffects.chatEngNGThreshold, update);
            SetELSAVIAKnobValue(knbChatEngXBLMixer, chatGUIEffects.chatEngXBLMixer, update);
            SetHRTF(chatGUIEffects.HRTF);
        }

        /// <summary>
        /// Does no thread check of its own. Each callee checks for itself, so from a worker thread
        /// the chat and mic updates are queued as two separate BeginInvoke calls, chat first.
        /// </summary>
        public void SetChatMicTabValues(PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects chatmicGUIEffects, bool update)
        {
            SetChatTabValues(chatmicGUIEffects.chatGUI, update);
            SetMicTabValues(chatmicGUIEffects.micGUI, update);
        }
        /// <summary>
        /// Re-queues itself on the UI thread when needed, then writes every field that
        /// GetGlobalValues reads back to the same control.
        /// </summary>
        public void SetGlobalValues(PX51GuiPreset.GALSARIA_GUI_Global_Effects globalGUIEffects, bool update)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker D = () => SetGlobalValues(globalGUIEffects, update);
                this.BeginInvoke(D);
                return;
            }

            SetTrackbarValue(elsaviaGlobalEq0, globalGUIEffects.globalEq0, update);
            SetTrackbarValue(elsaviaGlobalEq1, globalGUIEffects.globalEq1, update);
            SetTrackbarValue(elsaviaGlobalEq2, globalGUIEffects.globalEq2, update);
            SetTrackbarValue(elsaviaGlobalEq3, globalGUIEffects.globalEq3, update);
            SetTrackbarValue(elsaviaGlobalEq4, globalGUIEffects.globalEq4, update);
            SetTrackbarValue(elsaviaGlobalEq5, globalGUIEffects.globalEq5, update);
            SetTrackbarValue(elsaviaGlobalEq6, globalGUIEffects.globalEq6, update);
            SetTrackbarValue(elsaviaGlobalEq7, globalGUIEffects.globalEq7, update);
            SetTrackbarValue(elsaviaGlobalEq8, globalGUIEffects.globalEq8, update);
            SetTrackbarValue(elsaviaGlobalEq9, globalGUIEffects.globalEq9, update);
            SetTrackbarValue(elsaviaGlobalEq10, globalGUIEffects.globalEq10, update);
            SetTrackbarValue(elsaviaGlobalEq11, globalGUIEffects.globalEq11, update);
            SetTrackbarValue(trkMasterA2DPMix, globalGUIEffects.masterA2DPMix, update);
            SetTrackbarValue(trkMasterALCAttack, globalGUIEffects.masterALCAttack, update);
            SetTrackbarValue(trkMasterALCRelease, globalGUIEffects.masterALCRelease, update);
            SetTrackbarValue(trkMasterALCThreshold, globalGUIEffects.masterALCThreshold, update);
            SetTrackbarValue(trkMasterChatMix, globalGUIEffects.masterChatMix, update);
            SetTrackbarValue(trkMasterGameMix, globalGUIEffects.masterGameMix, update);
            SetTrackbarValue(trkMasterMicPostMix, globalGUIEffects.masterMicPostMix, update);
            SetTrackbarValue(trkMasterMicPreMix, globalGUIEffects.masterMicPreMix, update);
            SetTrackbarValue(trkMasterVolume, globalGUIEffects.masterVolume, update);
            SetTrackbarValue(trkToneGeneratorFreq, globalGUIEffects.toneGeneratorFreq, update);
            SetTrackbarValue(trkToneGeneratorMix, globalGUIEffects.toneGeneratorMix, update);
        }

        /// <summary>
        /// Reads a per-device string value named by CurrentDeviceName, defaulting to an empty
        /// string. A missing key gives null, and that is caught by the blank check. Only a blank
        /// value or exactly "false" yields false; the comparison is case-sensitive, so "False" or
        /// "0" yield true. A value stored as a non-string type, such as a DWORD, makes the string
        /// cast throw.
        /// </summary>
        private static bool DriverInitStatus()
        {
            string reg = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\SelriMex\\Advanced Sound Editor\\Driver Init", CurrentDeviceName, "");
            if (string.IsNullOrWhiteSpace(reg) || reg == "false")
                return false;

            return true;
        }
        /// <summary>
        /// Sender is a boxed int index into the HRTF table. The left channel takes the even
        /// coefficient set 2n and the right channel the odd set 2n+1, so index 3 selects 6 and 7.
        /// Both channels are then sent together using the combined HRTF address.
        /// </summary>
        private void hrtfController_ValueChanged(Object Sender)
        {
            editSettings.leftHRTF.SetCoefficients((int)Sender * 2);
            editSettings.rightHRTF.SetCoefficients((int)Sender * 2 + 1);

            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.bothHRTF);
        }

        /// <summary>
        /// The worker's real job is subscribed to DoWork elsewhere; the completion handler detaches
        /// RestoreAllDefaultsThread from it.
        /// </summary>
        private void firmwareUpdateWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// The worker uses two kinds of report. A null UserState means the percentage drives the
        /// progress bar. Otherwise UserState must be a string, which is shown as panel status text,
        /// and the percentage is ignored.
        /// </summary>
        private void firmwareUpdateWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (e.UserState == null)
            {
                SetProgressBarValue(e.ProgressPercentage);
            }
            else
            {
                SetPanelStatusText((string)e.UserState);
            }
        }
        /// <summary>
        /// Runs on the UI thread when the worker ends, whether it succeeded or failed; e.Error is
        /// not examined here. It re-arms diagnostics, detaches the job, refreshes headset info, and
        /// re-enables the controls that were disabled for the run.
        /// </summary>
        private void firmwareUpdateWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            stopDiagnostics = false;
            // Detaching stops a later RunWorkerAsync from running this job again. Removing a
            // handler that is not subscribed leaves the event unchanged.
            firmwareUpdateWorker.DoWork -= new DoWorkEventHandler(RestoreAllDefaultsThread);
            try
            {
                GetHeadsetInfo();
            }
            catch
            {
                SetStatusText("Failed to get headset info..");
            }
            EnableConfigButtons(true);
            cbxDetailedView.Enabled = true;
        }

        /// <summary>
        /// A checked box means the normal (compact) view, and the tooltip then offers the advanced
        /// view. An unchecked box switches to the detailed view and re-reads the device effects
        /// into the controls only when a headset is attached.
        /// </summary>
        private void cbxDetailedView_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxDetailedView.Checked)
            {
                NormalView();
                toolTip1.SetToolTip((ELSAVIACheckBox)sender, "Click to go to advanced view");
            }
            else
            {
                DetailedView();
                if (_headsetVHID.isDeviceAttached)
                {
                    UpdateGUIEffects();
                }
                toolTip1.SetToolTip((ELSAVIACheckBox)sender, "Click to go to normal view");
            }
        }
        /// <summary>
        /// Records the form's starting size and the positions of the status panel, tab control and
        /// three panels. NormalView and DetailedView later look these up by control Name. Each
        /// named tab gets a fixed image index from 0 to 7, and a name with no matching page would
        /// give null and throw.
        /// </summary>
        private void InitViews()
        {
            mainFormSize = this.Size;
            locations.Add(this.statusPanel);
            locations.Add(this.tabMain);
            locations.Add(this.chatPanel);
            locations.Add(this.gamePanel);
            locations.Add(this.globalPanel);
            tabMain.ImageList = imageList1;
            tabMain.TabPages["tabChatEng"].ImageIndex = 0;
            tabMain.TabPages["tabGain"].ImageIndex = 1;
            tabMain.TabPages["tabGameEng"].ImageIndex = 2;
            tabMain.TabPages["tabMicEng"].ImageIndex = 3;
            tabMain.TabPages["tabEffects"].ImageIndex = 4;
            tabMain.TabPages["tabNotchFilters"].ImageIndex = 5;
            tabMain.TabPages["tabCompressor"].ImageIndex = 6;
            tabMain.TabPages["tabMaster"].ImageIndex = 7;

            // The pages are cached before any removal, because TabPages lookup by name only finds
            // pages currently inside tabMain. The view methods re-add these cached objects later.
            tpChat = tabMain.TabPages["tabChatEng"];
            tpMic = tabMain.TabPages["tabMicEng"];
            tpGame = tabMain.TabPages["tabGameEng"];
            tpPreset = tabMain.TabPages["tabEffects"];
            tpGain = tabMain.TabPages["tabGain"];
            tpNotch = tabMain.TabPages["tabNotchFilters"];
            tpMoved = tabMain.TabPages["tabMoved"];
            tpCompressor = tabMain.TabPages["tabCompressor"];
            tpMaster = tabMain.TabPages["tabMaster"];

            // The tabMoved and tabEffects pages are taken out of the starting layout. tabEffects
            // stays reachable through tpPreset, which NormalView adds back.
            tabMain.Controls.Remove(tpMoved);

            TabPage a = tabMain.TabPages["tabEffects"];
            tabMain.Controls.Remove(a);
            // The test group box is shown only when the Artifact registry value equals this fixed
            // string. A missing value gives an empty string or null, and neither matches.
            string reg = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\SelriMex\\Advanced Sound Editor", "Artifact", "");
            if (reg == "TEST_UNLOCK_PLACEHOLDER")
                this.gbTest.Visible = true;
        }
        /// <summary>
        /// Hides the per-path pages, moves the chat, mic and game pages into the hidden
        /// tabInvisible control, and marks the preset display type as Basic. deltaWidth is zero, so
        /// the form width does not change.
        /// </summary>
        private void BasicView()
        {
            Int32 bor = SystemInformation.Border3DSize.Width;
            Int32 deltaWidth = 0;
            this.Width -= deltaWidth;
            TabPage a;
            // When a path page is not present, the lookup returns null and is passed to Remove.
            a = tabMain.TabPages["tabGamePath"];
            tabMain.Controls.Remove(a);
            a = tabMain.TabPages["tabMicPath"];
            tabMain.Controls.Remove(a);
            a = tabMain.TabPages["tabChatPath"];
            tabMain.Controls.Remove(a);

            a = tabMain.TabPages["tabEffects"];
            // The preset and gain pages are sized 20 pixels narrower than the form.
            a.Width = this.Width - 20;
            a = tabMain.TabPages["tabGain"];
            a.Width = this.Width - 20;
            // Adding a page to tabInvisible takes it out of tabMain, because a control belongs to
            // one parent collection at a time.
            tabInvisible.Controls.Add(tpChat);
            tabInvisible.Controls.Add(tpMic);
            tabInvisible.Controls.Add(tpGame);
            PX51GuiPreset.displayType = PX51GuiPreset.DisplayType.Basic;
        }
        /// <summary>
        /// Undoes BasicView: it drops the path pages from tabInvisible and moves the chat, mic and
        /// game pages back into tabMain. It then restores page captions, resizes the preset and
        /// gain pages, and marks the display type as Advanced.
        /// </summary>
        private void AdvancedView()
        {
            TabPage a;
            a = tabInvisible.TabPages["tabGamePath"];
            tabInvisible.Controls.Remove(a);
            a = tabInvisible.TabPages["tabMicPath"];
            tabInvisible.Controls.Remove(a);
            a = tabInvisible.TabPages["tabChatPath"];
            tabInvisible.Controls.Remove(a);
            tabMain.Controls.Add(tpChat);
            tabMain.Controls.Add(tpMic);
            tabMain.Controls.Add(tpGame);

            // Every key in tabpageTextMap must name a page currently in tabMain; otherwise the
            // lookup yields null and setting Text throws.
            foreach (string t in tabpageTextMap.Keys)
            {
                tabMain.TabPages[t].Text = tabpageTextMap[t];
            }
            a = tabMain.TabPages["tabEffects"];
            a.Width = this.Width - 20;
            a = tabMain.TabPages["tabGain"];
            a.Width = this.Width - 20;
            PX51GuiPreset.displayType = PX51GuiPreset.DisplayType.Advanced;
            // Unlike InitViews, this path shows the test group box without checking the registry.
            this.gbTest.Visible = true;
        }
        /// <summary>
        /// In the normal view the gain settings group box is hidden.
        /// </summary>
        private void PresetPanelNormalView()
        {
            this.gbGainSettings.Visible = false;
        }
        private void ChatPanelNormalView()
        {
        }
        /// <summary>
        /// Starts a fresh location set that holds only the form itself.
        /// </summary>
        private void InitAdvancedLocations()
        {
            advancedLocations = new Locations();
            advancedLocations.Add(this);
        }
        private void MicPanelNormalView()
        {
        }
        private void GamePanelNormalView()
        {
        }
        /// <summary>
        /// Builds the compact layout: six detail pages leave tabMain, and the preset and gain pages
        /// remain. The tab control and status panel are shifted up by deltaHeight from their
        /// recorded positions. The three panels move from the form into the preset page, and the
        /// form shrinks by deltaWidth and deltaHeight.
        /// </summary>
        private void NormalView()
        {
            tabMain.Controls.Remove(tpChat);
            tabMain.Controls.Remove(tpMic);
            tabMain.Controls.Remove(tpGame);
            tabMain.Controls.Remove(tpNotch);
            tabMain.Controls.Remove(tpCompressor);
            tabMain.Controls.Remove(tpMaster);

            // The gain page is removed and re-added after the preset page so that preset becomes
            // the first tab and gain the second.
            tabMain.Controls.Remove(tpGain);
            tabMain.Controls.Add(tpPreset);
            tabMain.Controls.Add(tpGain);

            tabMain.SelectedTab = tpPreset;
            // Positions come from the values InitViews stored, not from current positions, so the
            // upward shift is always measured from the original layout.
            tabMain.Location = new System.Drawing.Point(locations[tabMain.Name].X, locations[tabMain.Name].Y - deltaHeight);
            statusPanel.Location = new System.Drawing.Point(locations[statusPanel.Name].X, locations[statusPanel.Name].Y - deltaHeight);
            this.Controls.Remove(globalPanel);
            this.Controls.Remove(gamePanel);
            this.Controls.Remove(chatPanel);
            tpPreset.Controls.Add(globalPanel);
            tpPreset.Controls.Add(gamePanel);
            tpPreset.Controls.Add(chatPanel);
            // The panels are stacked top to bottom with 4-pixel gaps. A game panel 100 high puts
            // chat at y=108, and a chat panel 80 high then puts global at y=192.
            gamePanel.Location = new System.Drawing.Point(4, 4);
            chatPanel.Location = new System.Drawing.Point(4, gamePanel.Location.Y + gamePanel.Height + 4);
            globalPanel.Location = new System.Drawing.Point(4, chatPanel.Location.Y + chatPanel.Height + 4);
            // This shrinks relative to the current size, whereas DetailedView restores the
            // absolute starting size.
            this.Size = new System.Drawing.Size(this.Size.Width - deltaWidth, this.Size.Height - deltaHeight);
        }
        /// <summary>
        /// Restores the detailed layout: the preset page leaves tabMain, and the form size and the
        /// tab and status positions return to the InitViews values. The six detail pages are
        /// re-added and the master page is selected. The three panels go back onto the form at
        /// their recorded positions.
        /// </summary>
        private void DetailedView()
        {
            tabMain.Controls.Remove(tpPreset);
            this.Size = mainFormSize;
            tabMain.Location = new System.Drawing.Point(0, deltaHeight);
            tabMain.Location = locations[tabMain.Name];
            statusPanel.Location = locations[statusPanel.Name];

            // The panels are made visible before they are moved back to the form.
            gamePanel.Visible = true;
            chatPanel.Visible = true;
            globalPanel.Visible = true;

            // The pages are appended in this order, which sets their tab order.
            tabMain.Controls.Add(tpChat);
            tabMain.Controls.Add(tpMic);
            tabMain.Controls.Add(tpGame);
            tabMain.Controls.Add(tpNotch);
            tabMain.Controls.Add(tpCompressor);
            tabMain.Controls.Add(tpMaster);
            tabMain.SelectedTab = tpMaster;
            // Each panel is removed from the preset page before being added back to the form at
            // the location recorded for its Name.
            tpPreset.Controls.Remove(globalPanel);
            tpPreset.Controls.Remove(gamePanel);
            tpPreset.Controls.Remove(chatPanel);
            globalPanel.Location = locations[globalPanel.Name];
            gamePanel.Location = locations[gamePanel.Name];
            chatPanel.Location = locations[chatPanel.Name];
            this.Controls.Add(globalPanel);
            this.Controls.Add(gamePanel);
            this.Controls.Add(chatPanel);
        }
        /// <summary>
        /// Shows the gain group box and restores the width from formSize, a separate field from the
        /// mainFormSize used by DetailedView.
        /// </summary>
        private void PresetPanelDetailedView()
        {
            this.gbGainSettings.Visible = true;
            this.Width = formSize.Width;
        }
        private void ChatPanelDetailedView()
        {
        }
        private void MicPanelDetailedView()
        {
        }
        private void GamePanelDetailedView()
        {
        }

        /// <summary>
        /// The sender must be a TabPage, or the cast throws. Clicking a path page hides all four
        /// view check boxes. It disables three of them, and the mic box is only hidden.
        /// </summary>
        private void tabPath_Click(object sender, EventArgs e)
        {
            TabPage a = (TabPage)sender;
            cbChatView.Enabled = false;
            cbChatView.Visible = false;
            cbGameView.Enabled = false;
            cbGameView.Visible = false;
            cbMicView.Visible = false;
            cbPresetView.Enabled = false;
            cbPresetView.Visible = false;
        }
    }
}
