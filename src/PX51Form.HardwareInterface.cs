/*
 * Partial of the main form that moves control reads and writes onto the UI thread, builds tooltip
 * text for trackbars and knobs, polls the headset on a timer, and handles the voice prompt, preset
 * restore and firmware buttons. The getters use a blocking Invoke and return a value, while most
 * setters use BeginInvoke and return at once. Lookups by name search the whole control tree and
 * throw unless exactly one control matches. The background tick copies battery, mute, effects and
 * operating mode state into the form and re-reads effect settings when the headset and the GUI
 * disagree. Defining TRACE keeps the Trace.WriteLine calls compiled in.
 */
#define TRACE

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Diagnostics;
using System.Media;


namespace GALSARIA
{
	public partial class PX51Form : Form
	{
		#region multithreaded property delegates
		/// <summary>
		/// Off the UI thread, Invoke blocks until the UI thread runs this same method and hands
		/// back its result. On the UI thread it reads the value directly. A match that is not an
		/// ELSAVIATrackBar fails at the cast with an InvalidCastException.
		/// </summary>
		public int GetTrackbarValue(string name)
		{
			int val = 0;

			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				val = (int)this.Invoke(new Func<int>(() => GetTrackbarValue(name)));
			}
			else
			{
				// The true argument searches nested containers, so a trackbar inside a tab page or
				// panel is still found. Two controls sharing the name count as not found.
				Control[] c = this.Controls.Find(name, true);
				if (c != null && c.Length == 1)
				{
					ELSAVIATrackBar tb = (ELSAVIATrackBar)c[0];
					val = tb.Value;
				}
				else
				{
					throw new Exception(string.Format("trackbar {0} not found", name));
				}
			}

			return val;
		}

		/// <summary>
		/// Takes the control itself, so there is no lookup and no not-found case, but the read is
		/// still marshalled to the UI thread.
		/// </summary>
		public int GetTrackbarValue(ELSAVIATrackBar name)
		{
			int val = 0;

			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				val = (int)this.Invoke(new Func<int>(() => GetTrackbarValue(name)));
			}
			else
			{
				val = name.Value;
			}

			return val;
		}

		/// <summary>
		/// Off the UI thread the call is queued and the caller continues. A not-found exception
		/// from the queued call is therefore raised on the UI thread, not in the caller.
		/// </summary>
		public void SetTrackbarValue(string name, int value, bool update)
		{
			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				MethodInvoker method = () => SetTrackbarValue(name, value, update);
				// The return stops the rest of the method from running on the worker thread; the
				// queued copy does the work.
				this.BeginInvoke(method);
				return;
			}
			Control[] c = this.Controls.Find(name, true);
			if (c != null && c.Length == 1)
			{
				ELSAVIATrackBar tb = (ELSAVIATrackBar)c[0];
				// When update is false the assignment is wrapped in LockEvent true and false.
				// LockEvent is always left false afterwards, even if it was true before the call.
				if (!update)
				{
					tb.LockEvent = true;
					tb.Value = value;
					tb.LockEvent = false;
				}
				else
				{
					tb.Value = value;
				}
			}
			else
			{
				throw new Exception(string.Format("trackbar {0} not found", name));
			}
		}

		/// <summary>
		/// Has no InvokeRequired check, so the caller must already be on the UI thread.
		/// </summary>
		public void SetTrackbarValue(ELSAVIATrackBar tb, int value, bool update)
		{
			if (!update)
			{
				tb.LockEvent = true;
				tb.Value = value;
				tb.LockEvent = false;
			}
			else
			{
				tb.Value = value;
			}
		}

		/// <summary>
		/// Same LockEvent wrapping as for trackbars, applied to a knob; it also has no thread
		/// check.
		/// </summary>
		public void SetELSAVIAKnobValue(ELSAVIAKnob2 knb, int value, bool update)
		{
			if (!update)
			{
				knb.LockEvent = true;
				knb.Value = value;
				knb.LockEvent = false;
			}
			else
			{
				knb.Value = value;
			}
		}

		/// <summary>
		/// Follows the GetTrackbarValue pattern: a blocking Invoke when off the UI thread, then the
		/// control is cast to TextBox.
		/// </summary>
		public string GetTextBoxValue(string name)
		{
			string val = "";

			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				val = (string)this.Invoke(new Func<string>(() => GetTextBoxValue(name)));
			}
			else
			{
				Control[] c = this.Controls.Find(name, true);
				if (c != null && c.Length == 1)
				{
					TextBox tb = (TextBox)c[0];
					val = tb.Text;
				}
				else
				{
					throw new Exception(string.Format("textbox {0} not found", name));
				}
			}

			return val;
		}

		/// <summary>
		/// Tests the button's own InvokeRequired but queues the call through the form's
		/// BeginInvoke, which targets the same UI thread.
		/// </summary>
		public void SetButtonEnable(Button btn, bool value)
		{
			if (btn.InvokeRequired)
			{
				// It's on a different thread, so use Invoke

				this.BeginInvoke((MethodInvoker)(() => SetButtonEnable(btn, value)));
			}
			else
			{
				// It's on the same thread, no need for Invoke
				btn.Enabled = value;
			}
		}

		public void SetTextBoxValue(TextBox tb, string value)
		{
			if (tb.InvokeRequired)
			{
				// It's on a different thread, so use Invoke

				this.BeginInvoke((MethodInvoker)(() => SetTextBoxValue(tb, value)));
			}
			else
			{
				// It's on the same thread, no need for Invoke
				tb.Text = value;
			}
		}

		public void SetTextBoxValue(string name, string value)
		{
			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				MethodInvoker method = () => SetTextBoxValue(name, value);
				this.BeginInvoke(method);
				return;
			}
			Control[] c = this.Controls.Find(name, true);
			if (c != null && c.Length == 1)
			{
				TextBox tb = (TextBox)c[0];
				tb.Text = value;
			}
			else
			{
				throw new Exception(string.Format("textbox {0} not found", name));
			}
		}

		public void SetCheckBoxValue(string name, bool value)
		{
			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				MethodInvoker method = () => SetCheckBoxValue(name, value);
				this.BeginInvoke(method);
				return;
			}

			Control[] c = this.Controls.Find(name, true);
			if (c != null && c.Length == 1)
			{
				CheckBox cb = (CheckBox)c[0];
				cb.Checked = value;
			}
			else
			{
				throw new Exception(String.Format("Checkbox {0} not found", name));
			}
		}

		/// <summary>
		/// Off the UI thread the call is queued; on it the control is found and the value clamped
		/// before assignment.
		/// </summary>
		public void SetUpDownValue(string name, decimal value)
		{
			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				MethodInvoker method = () => SetUpDownValue(name, value);
				this.BeginInvoke(method);
				return;
			}
			Control[] c = this.Controls.Find(name, true);
			if (c != null && c.Length == 1)
			{
				NumericUpDown nu = (NumericUpDown)c[0];
				// The value is clamped first because NumericUpDown.Value throws
				// ArgumentOutOfRangeException outside Minimum..Maximum. With Minimum 0 and Maximum
				// 10, an input of 15 is stored as 10 and -3 as 0.
				if (value < nu.Minimum)
				{
					value = nu.Minimum;
				}
				else if (value > nu.Maximum)
				{
					value = nu.Maximum;
				}

				nu.Value = value;
			}
			else
			{
				throw new Exception(String.Format("Numeric UpDown {0} not found", name));
			}
		}

		/// <summary>
		/// Returns the ComboBox reference itself. Any later use of it from a worker thread still
		/// has to be marshalled by the caller.
		/// </summary>
		public ComboBox GetComboBox(string name)
		{
			ComboBox c = null;
			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				c = (ComboBox)this.Invoke(new Func<ComboBox>(() => GetComboBox(name)));

			}
			else
			{
				Control[] control = this.Controls.Find(name, true);
				if (control != null && control.Length == 1)
				{
					c = (ComboBox)control[0];

				}
				else
				{
					throw new Exception(String.Format("ComboBox {0} not found", name));
				}
			}
			return c;
		}

		/// <summary>
		/// Reads an ELSAVIATrackBar value, not a button. Off the UI thread it delegates to
		/// GetTrackbarValue, so the not-found message there says "trackbar" instead of "button".
		/// </summary>
		public int GetButton(string name)
		{
			int val = 0;

			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				val = (int)this.Invoke(new Func<int>(() => GetTrackbarValue(name)));
			}
			else
			{
				Control[] c = this.Controls.Find(name, true);
				if (c != null && c.Length == 1)
				{
					ELSAVIATrackBar tb = (ELSAVIATrackBar)c[0];
					val = tb.Value;
				}
				else
				{
					throw new Exception(string.Format("button {0} not found", name));
				}
			}

			return val;
		}
		#endregion

		
		#region GALSARIA Hardware interface
		private void ResetStatusBarTimer()
		{
			progressBarTime = DateTime.Now;
		}

		/// <summary>
		/// Once more than 5 seconds have passed since ResetStatusBarTimer, the bar is cleared. The
		/// timestamp is then pushed to the year 3000, which makes the elapsed time negative, so the
		/// bar is not cleared again until the next reset.
		/// </summary>
		private void CheckProgressBarTimer()
		{
			if ((DateTime.Now - progressBarTime).TotalSeconds > 5)
			{
				pbProgress.Value = 0;
				progressBarTime = new DateTime(3000, 1, 1);
			}
		}

		#region Multithread safe status panel/ progress bar functions

		public void SetPanelStatusText(string status)
		{
			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				MethodInvoker method = () => SetPanelStatusText(status);
				this.BeginInvoke(method);
			}
			else
			{
				lblStatus.Text = status;
			}
		}

		/// <summary>
		/// Each call appends one entry; nothing here removes entries, so the list keeps growing.
		/// </summary>
		public void LogText(string value)
		{
			if (this.InvokeRequired)
			{
				// It's on a different thread, so use Invoke
				MethodInvoker method = () => LogText(value);
				this.BeginInvoke(method);
			}
			else
			{
				lstLogger.Items.Add(value);
			}
		}

		#endregion
		#endregion

		#region Form Event Handlers

		/// <summary>
		/// Reads name, range and value from a knob or trackbar and formats them per control name;
		/// any other sender gets an empty string. Knob values are truncated to int by the casts.
		/// </summary>
		private string DisplayString(object sender)
		{
			string displayName = "";

			int max = 100;
			int min = 0;
			int value = 0;

			ELSAVIATrackBar trackBar = sender as ELSAVIATrackBar;

			if (sender is ELSAVIAKnob2)
			{
				displayName = ((ELSAVIAKnob2)sender).Name;
				max = (int)((ELSAVIAKnob2)sender).MaxValue;
				min = (int)((ELSAVIAKnob2)sender).MinValue;
				value = (int)((ELSAVIAKnob2)sender).Value;
			}
			else if (sender is ELSAVIATrackBar)
			{
				displayName = ((ELSAVIATrackBar)sender).Name;
				max = ((ELSAVIATrackBar)sender).Maximum;
				min = ((ELSAVIATrackBar)sender).Minimum;
				value = ((ELSAVIATrackBar)sender).Value;
			}
			else
			{
				return "";
			}

			// These values came off the trackbar, now sanity check them
			if (value > max) { value = max; };
			if (value < min) { value = min; };

			string strTemp = value.ToString();
			double dTemp;

			// count mirrors the position inside the range before it goes to expFader. With min 0,
			// max 100 and value 30, count is 70 and Range is 100.
			int count = max - value + min;
			int Range = max - min;

			switch (displayName)
			{
				case "trkMicEngRingFreq1":
					// Each step is 10 Hz, so a value of 45 shows as "450 hz".
					int hz = value * 10;
					strTemp = hz.ToString() + " hz";
					break;

				case "trkCompressorHighPassFreq":
					dTemp = expFader(Range, count, 9979, 21);
					strTemp = dTemp.ToString("f0") + " hz";
					break;

				case "trkCompressorLowPassFreq":
					dTemp = expFader(Range, count, 9979, 20);
					strTemp = dTemp.ToString("f0") + " hz";
					break;

				case "trkGameEngSonicLensLow":
					dTemp = expFader(Range, count, 19979, 21);
					strTemp = dTemp.ToString("f0") + " hz";
					break;

				case "trkGameEngSonicLensHigh":
					dTemp = expFader(Range, count, 19979, 20);
					strTemp = dTemp.ToString("f0") + " hz";
					break;

				case "trkNotch1Freq":
				case "trkNotch2Freq":
				case "trkNotch3Freq":
				case "trkNotch4Freq":
				case "trkNotch5Freq":
				case "trkNotch6Freq":
				case "trkNotch7Freq":
				case "trkNotch8Freq":
					dTemp = expFader(Range, count, 9980, 20);
					strTemp = dTemp.ToString("f0") + " hz";
					break;

				case "trkMicEngALCThreshold":
				case "trkMasterALCThreshold":
					dTemp = expFader(Range, count, 32, -32);
					strTemp = dTemp.ToString("f0") + "db";
					break;

				case "elsaviaGameMixer":
				case "elsaviaChatMixer":
				case "elsaviaMicMixer":
				case "trkMasterGameMix":
				case "trkMasterMicPreMix":
				case "elsaviaMicMixerPre":
				case "trkGameMixerMicPreMonitor":
				case "trkMasterMicPostMix":
				case "elsaviaMicMixerPost":
				case "trkGameMixerMicPostMonitor":
				case "trkMasterChatMix":
				case "trkMasterA2DPMix":
					// These mixer controls pass the unmirrored value to expFader and subtract the
					// result from -100.
					dTemp = -100 - expFader(Range, value, 100, -100);
					strTemp = dTemp.ToString("f0");
					break;

				case "trkCompressor1Threshold":
				case "trkCompressor2Threshold":
				case "trkCompressor3Threshold":
				case "trkCompressorThreshold":
					// Compressor thresholds are formatted from LogThreshold of the raw value, with
					// no mirroring and no unit.
					dTemp = LogThreshold(value);
					strTemp = dTemp.ToString("F0");
					break;

				case "trkGameEngStereoCenterMix":
				case "trkNotchMixer":
				case "trkGameEngSonicLensMix":
				case "trkVolExpBypassMixer":
				case "trkMixerRingPitchMix":
				case "trkCompressorBypass":
					double dMix;
					double dBypass;

					// The two ends are set explicitly to 0 and -90 dB because Log10 of 0 would
					// give negative infinity.
					if (value == max)
					{
						// Mix is set to muted volume
						// Bypass is set to full
						dBypass = 0;
						dMix = -90;
					}
					else if (value == min)
					{
						// Mix is set to full
						// Bypass is set to Muted
						dBypass = -90;
						dMix = 0;
					}
					else
					{
						// Mix is somewhere in between bypass and full
						// Bypass is somewhere in between 0 and muted
						dMix = (20 * (Math.Log10((max - value) / (double)max)));
						// With max 100 and value 25: dMix = 20*log10(0.75) ≈ -2.5, shown as "-2",
						// and dBypass = 20*log10(0.25) ≈ -12.0, shown as "-12". The formula
						// divides by max, not by Range.
						dBypass = (20 * (Math.Log10(1.0 - (max - value) / (double)max)));
					}

					// The "Mixer:" line shows dBypass and the "Bypass:" line shows dMix.
					strTemp = "Mixer:" + dBypass.ToString("f0") + "db"
							+ Environment.NewLine + "Bypass:" + dMix.ToString("f0") + "db";
					break;

				// Unlisted names keep strTemp as the plain clamped value.
				default:
					break;

			}

			return strTemp;
		}

		/// <summary>
		/// The sender is cast to Control. Knobs and trackbars get the formatted text; any other
		/// control gets an empty tooltip.
		/// </summary>
		private void trkDisplayValue(object sender, EventArgs e)
		{
			toolTip1.Active = false;
			toolTip1.Active = true;

			string sDisplay = DisplayString(sender);

			toolTip1.SetToolTip((Control)sender, sDisplay);
		}

		/// <summary>
		/// The metrics counter goes up on every click, including clicks where no check starts.
		/// </summary>
		private void btnCheckForUpdates_Click(object sender, EventArgs e)
		{
			userMetrics.SessionCheckFirmwareUpdates += 1;

			// A new check starts only when no firmware check thread exists or the last one has
			// finished, so clicks during a running check do nothing. The controller's
			// updatePX51HeadsetFirmware is passed as the update step and FirmwareUpdateComplete as
			// the completion callback.
			if (FirmwareController.CheckHeadsetFirmwareThread == null || !FirmwareController.CheckHeadsetFirmwareThread.IsAlive)
			{

				FirmwareController fw = new FirmwareController(_headsetVHID,
															 _bootVHID,
															 new FirmwareController.ProgressBarUpdate(SetProgressBarValue),
															 new FirmwareController.Statustext(SetPanelStatusText),
															 synchContext,
															 new IWin32WindowDelegate(GetIWin32Window));

				fw.CheckHeadsetFirmware(new FirmwareController.ProgramUpdateDelegate(fw.updatePX51HeadsetFirmware),
										 new FirmwareController.ProgramUpdateCompleteDelegate(FirmwareUpdateComplete));
			}
		}

		private void btnPlayVoicePompt_Click(object sender, EventArgs e)
		{
			try
			{
				// The text is parsed as hexadecimal, so "1A" gives 26. Empty text, non-hex text or
				// values above FF throw, and those errors land in the same catch as a false return
				// from PlayVoicePrompt.
				byte voicePromptID = Convert.ToByte(txtVoicePrompt.Text, 16);
				if (!px51PresetSupport.PlayVoicePrompt(voicePromptID))
				{
					throw new Exception("Failure to send 'Play Voice Prompt' message");
				}
			}
			catch (Exception ex)
			{
				MessageBoxEx.Show(ex.Message);
			}
		}

		/// <summary>
		/// Reads the whole chosen file into rawVoicePromptData straight away. It does not set
		/// voicePromptFileName, which btnUpdateVoicePrompt_Click reads.
		/// </summary>
		private void btnSearchVoicePrompt_Click(object sender, EventArgs e)
		{
			odOpen.Filter = "VoicePrompt Files|*.mem|All files|*.*";
			odOpen.FilterIndex = 1;
			odOpen.RestoreDirectory = true;
			odOpen.DefaultExt = "mem";

			if (odOpen.ShowDialog() == DialogResult.OK)
			{
				if (odOpen.FileName.ToString().Length > 0)
				{
					txtVoicePromptFilename.Text = odOpen.FileName;
					rawVoicePromptData = File.ReadAllBytes(odOpen.FileName);
				}
			}

		}

		private void button20_Click(object sender, EventArgs e)
		{
		}

		private void button21_Click(object sender, EventArgs e)
		{
			// Every one of the 768 bytes is set to 0xAA. The unchecked cast is needed because 170
			// is outside sbyte range; it wraps to -86.
			sbyte[] tempGuiSave = new sbyte[768];

			for (int i = 0; i < tempGuiSave.Length; ++i)
			{
				tempGuiSave[i] = unchecked((sbyte)0xaa);
			}

			px51PresetSupport.UploadByteArrayIntoDevice((short)PX51Preset_Support.guiBaseAddress, tempGuiSave);

		}

		/// <summary>
		/// The metrics counter goes up before the battery check, so it also counts restores that
		/// CheckBattery stops.
		/// </summary>
		private void btnUpdatePresets_Click(object sender, EventArgs e)
		{
			userMetrics.SessionRestorePresets += 1;

			if (CheckBattery())
			{
				DialogResult dr = MessageBoxEx.Show(String.Format("If you proceed all presets in the headset will be overwritten"), "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				if (dr == DialogResult.Cancel)
				{
					return;
				}
				
				string assemblyDir = Application.StartupPath;
				string registerImageFileName = SavedPresetsDirectory + "\\" + CurrentDeviceName + "PresetImage.xml";

				if (!System.IO.File.Exists(registerImageFileName))
				{
					MessageBoxEx.Show("You must save your preset first", "File not found", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				SetPanelStatusText("Restoring " + CurrentDeviceName + " presets from image");

				Settings settings = Settings.SettingsXMLInit(registerImageFileName);
				// The image is rejected unless its description names the current device, it holds
				// exactly one setting, that setting has 0xFF80 entries, and its address is 0x40.
				if ((settings.Description != "Saved " + CurrentDeviceName + " preset image") || settings.Setting.Length != 1 || settings.Setting[0].stringArray.Length != 0xFF80 || Convert.ToInt32(settings.Setting[0].address) != 0x40)
				{
					MessageBoxEx.Show("This file does not appear to be a valid preset image", "Invalid preset image", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					SetPanelStatusText("Aborting restore presets operation");
					return;
				}

				// The validated address is converted to Int16 for the upload call.
				sbyte[] data = Helper.StringToSByteArray(settings.Setting[0].stringArray);

				px51PresetSupport.UploadByteArrayIntoDevice((short)Convert.ToInt16(settings.Setting[0].address), data);

	
				SetPanelStatusText(CurrentDeviceName + " restore presets completed");

				// Runs after the upload so the GUI re-reads effect settings from the headset, not
				// from what it showed before.
				UpdateEffectSettings();
			}
		}

		/// <summary>
		/// Preset indexes are offset by one into the button arrays, so game preset 0 highlights
		/// gamePresetButtons[1]. Both the plain and the underscore-suffixed button sets are
		/// updated.
		/// </summary>
		private void UpdateGUIEffects()
		{
			// Update GUI
			UpdateView(PX51Preset_Support.CurrentGamePreset, PX51Preset_Support.CurrentChatMicPreset);
			ResetAllPresetButtonColors();
			SetActivePresetButton(gamePresetButtons[PX51Preset_Support.CurrentGamePreset + 1]);
			SetActivePresetButton(chatPresetButtons[PX51Preset_Support.CurrentChatMicPreset + 1]);
			SetActivePresetButton(gamePresetButtons_[PX51Preset_Support.CurrentGamePreset + 1]);
			SetActivePresetButton(chatPresetButtons_[PX51Preset_Support.CurrentChatMicPreset + 1]);
		}

		private void backgroundTimer_Tick(object sender, EventArgs e)
		{
			// The timer is stopped while the tick runs so no further tick starts during the
			// headset poll. Only the polling section is inside the try; an exception in the
			// earlier steps leaves the timer disabled.
			backgroundTimer.Enabled = false;

			CheckProgressBarTimer();


			// The first call passes the current count and the second post-decrements it, so both
			// button sets see the same number and the count drops by one per tick. Starting from
			// 3, the ticks flash with 3, 2, 1 and 0, then stop at -1.
			if (SaveGamePresetCountdownTimer >= 0)
			{
				FlashPresetButtons(gamePresetButtons, SaveGamePresetCountdownTimer, PX51Preset_Support.CurrentGamePreset + 1);
				FlashPresetButtons(gamePresetButtons_, SaveGamePresetCountdownTimer--, PX51Preset_Support.CurrentGamePreset + 1);
			}

			if (SaveChatMicPresetCountdownTimer >= 0)
			{
				FlashPresetButtons(chatPresetButtons, SaveChatMicPresetCountdownTimer, PX51Preset_Support.CurrentChatMicPreset + 1);
				FlashPresetButtons(chatPresetButtons_, SaveChatMicPresetCountdownTimer--, PX51Preset_Support.CurrentChatMicPreset + 1);
			}

			// Poll for headset status
			try
			{
				// A new Diagnostics object is created and queried on every tick while the headset
				// is attached and diagnostics are not stopped.
				if (_headsetVHID.isDeviceAttached && !stopDiagnostics)
				{
					Diagnostics diag = new Diagnostics(_headsetVHID);

					diag.GetDiagnosticsData();
					CurrentHeadsetVoltage = diag.BatteryVoltage;
					CurrentFirmwareVersion = diag.SoftwareVersion;

					txtBattery.Text = CurrentHeadsetVoltage.ToString("F") + "v";

					cbMicMuteAlert.Checked = (diag.MicMuteEnable == 1) ? true : false;
					// Check the PC Speakers mode
					bool newEffectsMode = false;
					// Only TB_Seven and TB_Sierra map PC_SPeaker_Mode to an effects mode: values
					// below 2 select headset effects, anything else selects speaker effects.
					// newEffectsMode is true only when the mode actually changed.
					if (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Seven || CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Sierra) 
					{
					    if (diag.PC_SPeaker_Mode < 2) 
					    {
					        if (px51PresetSupport.EffectsMode != PX51Preset_Support.GALSARIA_Effects_Mode.EffectsHeadset) 
					        {
					            px51PresetSupport.EffectsMode = PX51Preset_Support.GALSARIA_Effects_Mode.EffectsHeadset;
					            newEffectsMode = true;
					        }
					    }
					    else 
					    {
					        if (px51PresetSupport.EffectsMode != PX51Preset_Support.GALSARIA_Effects_Mode.EffectsSpeaker) 
					        {
					            px51PresetSupport.EffectsMode = PX51Preset_Support.GALSARIA_Effects_Mode.EffectsSpeaker;
					            newEffectsMode = true;
					        }
					    }
					}

					DisplayHeadsetMode();

					// A mismatch in either preset or a new effects mode triggers a full re-read
					// instead of a partial update.
					if (( PX51Preset_Support.CurrentGamePreset != diag.CurrentGameEffect) ||
						(PX51Preset_Support.CurrentChatMicPreset != diag.CurrentChatMicEffect) ||
						(newEffectsMode))
					{
						// Preset @ headset doesnt match the GUI re-request info from headset
						UpdateEffectSettings();
					}

					if (CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_GALSARIA ||
						CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510 ||
						CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510CODP)
					{
						// Bit 0x40 gives Linked, bit 0x80 marks wired and the low three bits (mask
						// 7) are the mode. For 0x83, Linked is false, wired is true and the mode
						// value is 3.
						Linked = ((diag.OperatingModes & 0x40) > 0) ? true : false;
						if ((OperatingModes != (HeadsetModes)(diag.OperatingModes & 7)) ||
							(WiredMode != (((diag.OperatingModes & 0x80) > 0)) ? true : false))
						{
							// Operating mode changed re-read everything
							if (((diag.OperatingModes & 0x80) > 0) && ((diag.OperatingModes & 0x40) == 0))
							{
								// Wired movie/ music mode
								WiredMode = true;
							}
							else
							{
								// non wired mode
								WiredMode = false;
							}

							OperatingModes = (HeadsetModes)(diag.OperatingModes & 7);

							// The editor pages are disabled in wired, movie and music modes and
							// enabled in every other mode.
							if (WiredMode || OperatingModes == HeadsetModes.movie || OperatingModes == HeadsetModes.music)
							{
								EnableEditorPages(false);
							}
							else
							{
								EnableEditorPages(true);
							}
						}
					}
				}
			}
			catch (Exception)
			{
				// Any failure during polling only updates the status text, and the timer is still
				// re-enabled below.
				SetPanelStatusText("No contact with headset");
			}

			backgroundTimer.Enabled = true;

		}

		private void btnRefreshDiag_Click(object sender, EventArgs e)
		{
			GetHeadsetInfo();
		} // End btnRefreshDiag

		private void trkDefault_Value(object sender, MouseEventArgs e)
		{
			// The trace output is compiled in because TRACE is defined at the top. The reset is a
			// plain assignment with no LockEvent wrapping.
			Trace.WriteLine("trkDefault_Value");

			ELSAVIATrackBar tb = (ELSAVIATrackBar)sender;
			tb.Value = tb.DefaultValue;
		}

		private void btnUpdateVoicePrompt2_Click(object sender, EventArgs e)
		{
			// VoicePromptInit returning null is treated as an invalid file.
			if (!string.IsNullOrEmpty(voicePromptFileName))
			{
				VoicePrompt vPrompt = VoicePrompt.VoicePromptInit(voicePromptFileName);
				if (vPrompt == null)
				{
					MessageBoxEx.Show("This file doesn't appear to be a valid ELSAVIA voice prompt file.\r\nPlease choose another file.",
									"Invalid Voice Prompt file.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				DialogResult dr = MessageBoxEx.Show(String.Format("You are loading the voice prompt file for {0}.\r\n Do you wish to proceed?", vPrompt.Laungauge), "Loading Voice Prompt file.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Cancel)
				{
					return;
				}

				try
				{
					SetPanelStatusText("Uploading voice file");

					if (px51PresetSupport.uploadVoicePromptFile(vPrompt.VoicePromptBinary))
					{
						// After a successful upload, the language number goes to address 34 and
						// the version to address 35, each as a single byte. Values above 127 wrap
						// in the unchecked cast.
						sbyte[] languageId = { unchecked((sbyte)vPrompt.LaungaugeInt) };
						px51PresetSupport.UploadByteArrayIntoDevice(34, languageId);

						languageId[0] = unchecked((sbyte)vPrompt.Version);
						px51PresetSupport.UploadByteArrayIntoDevice(35, languageId);

						SetPanelStatusText("Completed Upload of voice file");
					}
					else
					{
						MessageBoxEx.Show("Please try again. If the problem persists please contact customer support.",
							"There was a problem uploading the voice prompt.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				catch (Exception ex)
				{
					MessageBoxEx.Show(ex.Message);
				}
			}
			else
			{
				MessageBoxEx.Show("Please provide a valid SelriMex voice prompt file name.");
			}
		}

		private void btnUpdateVoicePrompt_Click(object sender, EventArgs e)
		{
			// The button stays disabled for the whole operation. The read-failure path, the
			// empty-extension path and the normal end each re-enable it.
			SetButtonEnable(btnUpdateVoicePrompt, false);

			if (!string.IsNullOrEmpty(voicePromptFileName))
			{
				try
				{
					rawVoicePromptData = File.ReadAllBytes(voicePromptFileName);
				}
				catch (Exception ex)
				{
					SetButtonEnable(btnUpdateVoicePrompt, true);
					// When voicePromptCancelWarning is set, dialogs are suppressed and a read
					// failure is rethrown to the caller instead of being shown.
					if (voicePromptCancelWarning)
						throw;
					MessageBoxEx.Show(ex.Message);
					return;
				}

				string extension = Path.GetExtension(voicePromptFileName);
				if (extension == "") {
					SetButtonEnable(btnUpdateVoicePrompt, true);
					return;
				}

				int nameMismatch;
				string prefix;
				switch (CurrentHeadsetPlatform)
				{
					case HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Tango:
						prefix = "Tango";
						// The comparison starts at the second character of the file name and is
						// case-sensitive. "VTango_EN.mem" matches "Tango" and gives 0;
						// "Tango_EN.mem" does not.
						nameMismatch = String.Compare(Path.GetFileName(voicePromptFileName), 1, prefix, 0, prefix.Length);
						break;

					case HeadsetConnectionManager.PX51HeadsetPlatforms.TB_GALSARIA:
						prefix = "PX51XP510";
						nameMismatch = String.Compare(Path.GetFileName(voicePromptFileName), 1, prefix, 0, prefix.Length);
						break;

					case HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510:
						prefix = "PX51XP510";
						nameMismatch = String.Compare(Path.GetFileName(voicePromptFileName), 1, prefix, 0, prefix.Length);
						break;

					case HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510CODP:
						prefix = "phantom";
						nameMismatch = 0;
						// For this platform, the lowercased full path, including its folders, only
						// has to contain the prefix somewhere.
						if (!voicePromptFileName.ToLowerInvariant().Contains(prefix))
						{
							nameMismatch = 1;
						}
						break;

					default:
						nameMismatch = 1;
						break;
				}

				// A file is accepted only if it is exactly 0x20000 (131072) bytes long, has a
				// ".mem" extension in any case, and matches the platform name check. Platforms
				// that reach the default case always fail here.
				if (rawVoicePromptData.Length != 0x20000 || Path.GetExtension(voicePromptFileName).ToLower() != ".mem" || nameMismatch != 0)
				{
					if (!voicePromptCancelWarning)
					{
						MessageBoxEx.Show("This voice prompt file is not supported on your device.\r\nPlease choose another file.",
									"Invalid Voice Prompt File.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				else
				{
					// This is a valid voice prompt file.
					try
					{
						
						SetPanelStatusText("Uploading voice file");

						// rawVoicePromptData is cleared only when the upload reports success. The
						// completion status and message below are shown whatever the upload
						// returned.
						if (px51PresetSupport.uploadVoicePromptFile(rawVoicePromptData))
						{
							// Voice prompt successfully uploaded, free the handle
							rawVoicePromptData = null;
						}

						SetPanelStatusText("Completed Upload of voice file");
						if (!voicePromptCancelWarning)
						{
							MessageBoxEx.Show("Voice Prompt file:" + Path.GetFileName(voicePromptFileName) + " upload complete!");
						}
					}
					catch (Exception ex)
					{
						if (!voicePromptCancelWarning)
						{
							MessageBoxEx.Show(ex.Message);
						}
					}
				}
			}
			else
			{
				if (!voicePromptCancelWarning)
				{
					MessageBoxEx.Show("Please provide a valid SelriMex voice prompt file name.");
				}
			}

			SetButtonEnable(btnUpdateVoicePrompt, true);
		}

		private void btnFindVoiceFile_Click(object sender, EventArgs e)
		{
			odOpen.InitialDirectory = DownloadDirectory;
			odOpen.Filter = "VoicePrompt Files|*.mem|All files|*.*";
			odOpen.FilterIndex = 1;
			odOpen.RestoreDirectory = true;
			odOpen.DefaultExt = "mem";
			odOpen.FileName = "";

			if (odOpen.ShowDialog() == DialogResult.OK)
			{
				if (odOpen.FileName.ToString().Length > 0)
				{
					// The text box shows only the file name and the tooltip holds the full path.
					// The file is not read until the update button is clicked.
					voicePromptFileName = odOpen.FileName;
					txtVoicePromptFilename.Text = Path.GetFileName(voicePromptFileName);


					toolTip1.SetToolTip(txtVoicePromptFilename, voicePromptFileName);
				}
			}

		}

		private void btnUpdateFirmware_Click(object sender, EventArgs e)
		{
			// Check battery if headset is attached
			if (!_headsetVHID.isDeviceAttached && !_bootVHID.isDeviceAttached)
			{
				// Send runs the message box synchronously through the saved synchronization
				// context before the method returns.
				synchContext.Send(new SendOrPostCallback(delegate (object state)
				{
					MessageBoxEx.Show("Please attach the Headset via USB and try again", "Headset not attached!",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);

				}), null);

				return;
			}

			if (_headsetVHID.isDeviceAttached)
			{
				// This voltage is the value stored by the background poll, so it is only as
				// current as the last successful poll.
				if (CurrentHeadsetVoltage < 1.6)
				{
					MessageBoxEx.Show("Please replace the batteries and try again", "Battery voltage below minimum for firmware update!",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			else
			{
				// Must be in bootloader mode ask if the batteries are good.
				DialogResult dr = System.Windows.Forms.DialogResult.Abort;
				// dr starts as Abort, so only an explicit Cancel stops the bootloader-mode update.
				synchContext.Send(new SendOrPostCallback(delegate (object state)
				{
					dr = MessageBoxEx.Show("Headset is in bootloader mode!\n Do not proceed unless batteries are fully charged!\n If the batteries are low, you must replace before proceeding!",
						"Headset in is bootloader mode!", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				}), null);

				if (dr == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
			}


			if (!string.IsNullOrEmpty(firmwareHexFileName))
			{
				FirmwareController fw = new FirmwareController(_headsetVHID,
															 _bootVHID,
															 new FirmwareController.ProgressBarUpdate(SetProgressBarValue),
															 new FirmwareController.Statustext(SetPanelStatusText),
															 synchContext,
															 new IWin32WindowDelegate(GetIWin32Window));

				byte[] fileData = File.ReadAllBytes(firmwareHexFileName);

				// A ".hex" file in any case is used as is; any other extension is passed through
				// DES decryption first.
				if (Path.GetExtension(firmwareHexFileName).ToLower() == ".hex")
				{
					fw.HexUpdateData = fileData;
				}
				else
				{
					fw.HexUpdateData = Encrypt.DecryptDESByteArray(fileData);
				}

				// The button is disabled here and is not re-enabled in this method on the update
				// paths.
				SetButtonEnable(btnUpdateFirmware, false);

				SetPanelStatusText("Uploading headset firmware");

				// When both devices are present, the normal headset sequence takes priority over
				// the bootloader sequence.
				if (_headsetVHID.isDeviceAttached)
				{
					fw.CheckHeadsetFirmware(new FirmwareController.ProgramUpdateDelegate(fw.HeadsetUpdateFirmwareSequence), 
											new FirmwareController.ProgramUpdateCompleteDelegate(FirmwareUpdateComplete));
					return;
				}
				else if (_bootVHID.isDeviceAttached)
				{
					fw.CheckHeadsetFirmware(new FirmwareController.ProgramUpdateDelegate(fw.BootloaderUpdateFirmwareSequence),
											new FirmwareController.ProgramUpdateCompleteDelegate(FirmwareUpdateComplete));
					return;
				}
			}
			else
			{
				MessageBoxEx.Show("Please provide a valid SelriMex vtbhex file name.");
			}
		}
		#endregion
	}
}
