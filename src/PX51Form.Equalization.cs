/*
 * Turns the volume-expander controls on the form into DSP register values: a wet/dry mix slider,
 * the low and high crossover sliders with a selectable filter slope, a pass-through switch for
 * that EQ, and the threshold, gain, release and attack sliders. Each handler converts slider
 * positions through pxDSP helpers, stores the result in the matching editSettings field and then
 * calls UpdateRealTimeEffect with the address naming that field, so the field must be assigned
 * before the call that sends it. The slope radio buttons and the pass-through checkbox do not
 * build filters themselves; they replay trkVolExEq_ValueChanged_ for both crossover sliders, which
 * reads the current slope from GetVolEqSlope_. The two crossover sliders bound each other through
 * DynamicMinimum and DynamicMaximum.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace GALSARIA
{

    public partial class PX51Form : Form
    {

        #region VolExp LP Callback
        /// <summary>
        /// Handles the mix slider by turning its position into two complementary levels in
        /// decibels, one for each of the two mixer paths, and sending both to the DSP.
        /// </summary>
        private void trkVolExpMix_ValueChanged(Object sender, decimal value)
        {
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;
            PX51DSPEffects_Addresses address = PX51DSPEffects_Addresses.none;
            uint mixer = 0;
            uint bypassMixer = 0;

            // Clamping first lets the endpoint tests below match exactly on out-of-range input.
            if (value > trackBar.Maximum)
            {
                value = trackBar.Maximum;
            }
            if (value < trackBar.Minimum)
            {
                value = trackBar.Minimum;
            }

            Trace.WriteLine("trkVolExpMix_ValueChanged" + value.ToString());
            double mixFreq = 0.0;
            double bypassMixFreq = 0.0;

            // The endpoints are handled separately because at either end one log argument becomes
            // zero, whose logarithm is negative infinity; -90 is used there as the floor level
            // instead.
            if (value == trackBar.Maximum)
            {
                bypassMixFreq = 0.0;
                mixFreq = -90.0;
            }
            else if (value == trackBar.Minimum)
            {
                bypassMixFreq = -90.0;
                mixFreq = 0.0;
            }
            else
            {
                // This branch reads trackBar.Value rather than the clamped value. With Maximum 100
                // and Value 25, mixFreq = 20·log10(0.75) ≈ -2.5 and bypassMixFreq = 20·log10(0.25)
                // ≈ -12.0; the two ratios always sum to 1.
                mixFreq = 20.0 * Math.Log(((double)trackBar.Maximum - (double)trackBar.Value) / trackBar.Maximum, 10);
                bypassMixFreq = 20.0 * Math.Log(1 - ((double)trackBar.Maximum - (double)trackBar.Value) / trackBar.Maximum, 10);
            }
            // The level held in bypassMixFreq is converted into mixer and the one in mixFreq into
            // bypassMixer, and those outputs are what get stored below.
            pxDSP.Mixer_Functions(bypassMixFreq, out mixer);
            pxDSP.Mixer_Functions(mixFreq, out bypassMixer);

            // Each UpdateRealTimeEffect call sends only the field named by address, so each field
            // is set just before its own call.
            address = PX51DSPEffects_Addresses.volumeExpanderMix_Mixer;
            editSettings.volumeExpanderMixer.Mixer = mixer;
            UpdateRealTimeEffect(editSettings, address);

            address = PX51DSPEffects_Addresses.volumeExpanderMix_BypassMixer;
            editSettings.volumeExpanderMixer.ByPassMixer = bypassMixer;
            UpdateRealTimeEffect(editSettings, address);
        }

        #endregion

        /// <summary>
        /// Tests 24 first and falls back to 6 when no button is checked, so callers always get 6,
        /// 12, 18 or 24.
        /// </summary>
        private int GetVolEqSlope_()
        {
            int slope = 6;
            if (rb24DbOct_.Checked == true)
            {
                slope = 24;
            }
            else if (rb18DbOct_.Checked == true)
            {
                slope = 18;
            }
            else if (rb12DbOct_.Checked == true)
            {
                slope = 12;
            }
            else if (rb6DbOct_.Checked == true)
            {
                slope = 6;
            }
            return slope;
        }

        /// <summary>
        /// Unlike GetVolEqSlope_, the getter tests 6 first and returns 0 when no button is checked.
        /// </summary>
        public short VolumeExpanderEQSlope_
        {
            get
            {
                if (this.rb6DbOct_.Checked)
                {
                    return 6;
                }
                if (this.rb12DbOct_.Checked)
                {
                    return 12;
                }
                if (this.rb18DbOct_.Checked)
                {
                    return 18;
                }
                if (this.rb24DbOct_.Checked)
                {
                    return 24;
                }
                return 0;
            }
            set
            {
                // Kill the event handler so we don't trigger a cross over competition
                // Don't want the lower band crossover to force an update of the higher band crossover frequency
                rb6DbOct_.CheckedChanged -= rbOct_CheckedChanged_;
                rb12DbOct_.CheckedChanged -= rbOct_CheckedChanged_;
                rb18DbOct_.CheckedChanged -= rbOct_CheckedChanged_;
                rb24DbOct_.CheckedChanged -= rbOct_CheckedChanged_;
                // Values other than 6, 12, 18 or 24 leave the buttons as they were. Because the
                // handler is detached, setting the slope here does not rebuild the filters; a
                // caller that needs new filters must run trkVolExEq_ValueChanged_ itself.
                switch (value)
                {
                    case 6:
                        rb6DbOct_.Checked = true;
                        break;
                    case 12:
                        rb12DbOct_.Checked = true;
                        break;
                    case 18:
                        rb18DbOct_.Checked = true;
                        break;
                    case 24:
                        rb24DbOct_.Checked = true;
                        break;
                }
                // Restrore the handler
                rb6DbOct_.CheckedChanged += rbOct_CheckedChanged_;
                rb12DbOct_.CheckedChanged += rbOct_CheckedChanged_;
                rb18DbOct_.CheckedChanged += rbOct_CheckedChanged_;
                rb24DbOct_.CheckedChanged += rbOct_CheckedChanged_;
            }
        }

        /// <summary>
        /// Sets VolEXpEQPassThru from the checkbox. When checked, it locks the slope and crossover
        /// controls and loads a pass-through equalizer into all four crossover slots; when cleared,
        /// it unlocks them and rebuilds the filters from the current slider positions.
        /// </summary>
        private void VolExpEQPassThru_CheckedChanged_(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            VolEXpEQPassThru = false;

            if (cb.Checked == true)
            {
                VolEXpEQPassThru = true;

                // Disable the EQ controls
                rb6DbOct_.Enabled = false;
                rb12DbOct_.Enabled = false;
                rb18DbOct_.Enabled = false;
                rb24DbOct_.Enabled = false;
                trkGameEngSonicLensLow.Enabled = false;
                trkGameEngSonicLensHigh.Enabled = false;

                PX51DSPEffects_Addresses address = PX51DSPEffects_Addresses.none;
                // One pass-through instance is assigned to every low-pass and high-pass slot, and
                // each slot is sent under its own address.
                SPEqualizer hDef = new SPEqualizer(SPEqualizer.PassThough.type1);

                editSettings.volumeExpanderEQ.LP0 = hDef;
                editSettings.volumeExpanderEQ.LP1 = hDef;
                address = PX51DSPEffects_Addresses.volumeExpanderEQ_LP0;
                UpdateRealTimeEffect(editSettings, address);
                address = PX51DSPEffects_Addresses.volumeExpanderEQ_LP1;
                UpdateRealTimeEffect(editSettings, address);


                editSettings.volumeExpanderEQ.HP0 = hDef;
                editSettings.volumeExpanderEQ.HP1 = hDef;
                address = PX51DSPEffects_Addresses.volumeExpanderEQ_HP0;
                UpdateRealTimeEffect(editSettings, address);
                address = PX51DSPEffects_Addresses.volumeExpanderEQ_HP1;
                UpdateRealTimeEffect(editSettings, address);
            }
            else
            {
                rb6DbOct_.Enabled = true;
                rb12DbOct_.Enabled = true;
                rb18DbOct_.Enabled = true;
                rb24DbOct_.Enabled = true;
                trkGameEngSonicLensLow.Enabled = true;
                trkGameEngSonicLensHigh.Enabled = true;
                // Replaying both slider handlers is what restores the filters, since the
                // pass-through branch overwrote all four slots in editSettings.
                trkVolExEq_ValueChanged_(trkGameEngSonicLensLow, trkGameEngSonicLensLow.Value);
                trkVolExEq_ValueChanged_(trkGameEngSonicLensHigh, trkGameEngSonicLensHigh.Value);
            }
        }

        /// <summary>
        /// Updates only the low crossover label and sends nothing to the DSP. The position is
        /// mirrored within the slider range before expFader; for a range of 0 to 4000, position
        /// 1000 becomes 3000.
        /// </summary>
        public void VolExpLPLabel_(int value)
        {
            // Low Crossover
            int expValue = trkGameEngSonicLensLow.Maximum - value + trkGameEngSonicLensLow.Minimum;
            // Passes a fixed 4000 as the first argument, whereas trkVolExEq_ValueChanged_ passes
            // Maximum minus Minimum, so the label and the programmed frequency agree only when the
            // slider span is 4000.
            float freqValue = System.Convert.ToSingle(expFader(4000, expValue, 19979, 21));
            lblLowfreqVolExpEQ_.Text = freqValue.ToString("f0") + " hz";
        }

        /// <summary>
        /// Same mirrored calculation as VolExpLPLabel_, for the high crossover label, differing
        /// only in the last expFader argument.
        /// </summary>
        public void VolExpHPLabel_(int value)
        {
            // High Crossover
            int expValue = trkGameEngSonicLensHigh.Maximum - value + trkGameEngSonicLensHigh.Minimum;
            float freqValue = System.Convert.ToSingle(expFader(4000, expValue, 19979, 20));
            lblHighfreqVolExpEQ_.Text = freqValue.ToString("f0") + " hz";
        }

        /// <summary>
        /// Programs one crossover from its slider: the sender's Name picks the low-pass or
        /// high-pass pair, the mirrored position becomes a frequency through expFader, and the
        /// current slope decides which filter stages fill the two slots of that pair. Senders with
        /// any other name are ignored.
        /// </summary>
        private void trkVolExEq_ValueChanged_(object sender, decimal value)
        {
            // Slots that the chosen slope leaves unused receive this pass-through equalizer.
            SPEqualizer null1 = new SPEqualizer(SPEqualizer.PassThough.type1);
            PX51DSPEffects_Addresses address = PX51DSPEffects_Addresses.none;
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;

            float freqValue = 0;
            int expValue = (int)(trackBar.Maximum - value + trackBar.Minimum);
            float gain = System.Convert.ToSingle(0.707);
            int slope = GetVolEqSlope_();

            Trace.WriteLine("trkVolExEq_ValueChanged" + value.ToString());
            switch (trackBar.Name.ToString())
            {
                case "trkGameEngSonicLensLow":
                    // Low Crossover
                    SPEqualizer eqLP0 = new SPEqualizer(SPEqualizer.PassThough.type1);
                    SPEqualizer eqLP1 = new SPEqualizer(SPEqualizer.PassThough.type1);
                    freqValue = System.Convert.ToSingle(expFader(trackBar.Maximum - trackBar.Minimum, expValue, 19979, 21));
                    // Keeps the high slider strictly below the low slider: with the low slider at
                    // 2500 the high slider cannot go above 2499; the high branch sets the matching
                    // lower bound on this slider.
                    trkGameEngSonicLensHigh.DynamicMaximum = (int)value - 1;
                    lblLowfreqVolExpEQ_.Text = freqValue.ToString("F0") + " hz";
                    // Lowpass Filter Values
                    switch (slope)
                    {
                        // A 6 dB/octave stage is built only for slopes 6 and 18, the two that use
                        // one.
                        case 6:
                        case 18:
                            eqLP0 = new SPEqualizer(pxDSP.LowPass6dbOctaveSinglePrec(freqValue));
                            break;
                    }
                    switch (slope)
                    {
                        // A 12 dB/octave stage, with the fixed 0.707 value, is built only for
                        // slopes 12, 18 and 24.
                        case 12:
                        case 18:
                        case 24:
                            eqLP1 = new SPEqualizer(pxDSP.LowPass12dbOctaveSinglePrec(gain, freqValue));
                            break;
                    }
                    // Filters
                    switch (slope)
                    {
                        // Slope 6 pairs pass-through with one 6 dB stage, 12 pairs pass-through
                        // with one 12 dB stage, 18 cascades a 6 dB and a 12 dB stage, and 24
                        // places the same 12 dB stage in both slots.
                        case 6:
                            editSettings.volumeExpanderEQ.LP0 = null1;
                            editSettings.volumeExpanderEQ.LP1 = eqLP0;
                            break;
                        case 12:
                            editSettings.volumeExpanderEQ.LP0 = null1;
                            editSettings.volumeExpanderEQ.LP1 = eqLP1;
                            break;
                        case 18:
                            editSettings.volumeExpanderEQ.LP0 = eqLP0;
                            editSettings.volumeExpanderEQ.LP1 = eqLP1;
                            break;
                        case 24:
                            editSettings.volumeExpanderEQ.LP0 = eqLP1;
                            editSettings.volumeExpanderEQ.LP1 = eqLP1;
                            break;
                    }
                    // Both slots are sent on every change, pass-through ones included, so a stage
                    // left from an earlier slope is replaced.
                    address = PX51DSPEffects_Addresses.volumeExpanderEQ_LP0;
                    UpdateRealTimeEffect(editSettings, address);
                    address = PX51DSPEffects_Addresses.volumeExpanderEQ_LP1;
                    UpdateRealTimeEffect(editSettings, address);
                    break;

                // Mirrors the low branch with high-pass stages; the stages built and the slot
                // layout follow the same slope rules.
                case "trkGameEngSonicLensHigh":
                    // High Crossover
                    freqValue = System.Convert.ToSingle(expFader(trackBar.Maximum - trackBar.Minimum, expValue, 19979, 20));
                    // Sets the low slider's lower bound one above this position, the counterpart
                    // of the DynamicMaximum set in the low branch.
                    trkGameEngSonicLensLow.DynamicMinimum = (int)value + 1;
                    SPEqualizer eqHP0 = new SPEqualizer(SPEqualizer.PassThough.type1);
                    SPEqualizer eqHP1 = new SPEqualizer(SPEqualizer.PassThough.type1);
                    lblHighfreqVolExpEQ_.Text = freqValue.ToString("F0") + " hz";
                    // Highpass Filter Values
                    switch (slope)
                    {
                        case 6:
                        case 18:
                            eqHP0 = new SPEqualizer(pxDSP.HighPass6dbOctaveSinglePrec(freqValue));
                            break;
                    }
                    switch (slope)
                    {
                        case 12:
                        case 18:
                        case 24:
                            eqHP1 = new SPEqualizer(pxDSP.HighPass12dbOctaveSinglePrec(gain, freqValue));
                            break;
                    }
                    //Filters
                    switch (slope)
                    {
                        case 6:
                            editSettings.volumeExpanderEQ.HP0 = null1;
                            editSettings.volumeExpanderEQ.HP1 = eqHP0;
                            break;
                        case 12:
                            editSettings.volumeExpanderEQ.HP0 = null1;
                            editSettings.volumeExpanderEQ.HP1 = eqHP1;
                            break;
                        case 18:
                            editSettings.volumeExpanderEQ.HP0 = eqHP0;
                            editSettings.volumeExpanderEQ.HP1 = eqHP1;
                            break;

                        case 24:
                            editSettings.volumeExpanderEQ.HP0 = eqHP1;
                            editSettings.volumeExpanderEQ.HP1 = eqHP1;
                            break;
                    }
                    // Both high-pass slots are sent on every change, as in the low branch.
                    address = PX51DSPEffects_Addresses.volumeExpanderEQ_HP0;
                    UpdateRealTimeEffect(editSettings, address);
                    address = PX51DSPEffects_Addresses.volumeExpanderEQ_HP1;
                    UpdateRealTimeEffect(editSettings, address);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// A radio group raises CheckedChanged both for the button being cleared and for the one
        /// being checked; returning on the cleared one means a slope change rebuilds the filters
        /// once.
        /// </summary>
        private void rbOct_CheckedChanged_(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton rb = (System.Windows.Forms.RadioButton)sender;
            if (rb.Checked == false)
            {
                return;
            }
            // Reprogram the current EQ settings
            trkVolExEq_ValueChanged_(trkGameEngSonicLensLow, trkGameEngSonicLensLow.Value);
            trkVolExEq_ValueChanged_(trkGameEngSonicLensHigh, trkGameEngSonicLensHigh.Value);
        }

        /// <summary>
        /// Handles the threshold, gain, release and attack sliders, picked by the sender's Name;
        /// any other name does nothing. The value is clamped to the slider range first.
        /// </summary>
        private void VolumeExpander_ValueChanged_(object sender, decimal value)
        {
            PX51DSPEffects_Addresses address = PX51DSPEffects_Addresses.none;
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;

            uint XYGainHigh = 0;
            uint XYGainLow = 0;

            if (value > trackBar.Maximum)
            {
                value = trackBar.Maximum;
            }
            if (value < trackBar.Minimum)
            {
                value = trackBar.Minimum;
            }

            int currentThreshold;
            int currentGain;
            switch (trackBar.Name.ToString())
            {
                // Threshold and gain both feed MaxGainThreshold and the XY pair, so a change to
                // either sends three addresses, taking the other setting from its slider's current
                // Value.
                case "trkGameEngSonicLensThreshold":
                    editSettings.volumeExpander.Threshold = pxDSP.volumeExpanderThreshold((int)value);
                    address = PX51DSPEffects_Addresses.volumeExpander_Threshold;
                    UpdateRealTimeEffect(editSettings, address);

                    currentGain = trkGameEngSonicLensGain.Value;
                    editSettings.volumeExpander.MaxGainThreshold = pxDSP.volumeExpanderMaxGainThreshold((int)value, currentGain);
                    address = PX51DSPEffects_Addresses.volumeExpander_MaxGainThreshold;
                    UpdateRealTimeEffect(editSettings, address);

                    // VolumeExpanderXY returns its result in two parts, stored in the high and low
                    // fields and sent together under one address.
                    pxDSP.VolumeExpanderXY((int)value, currentGain, out XYGainHigh, out XYGainLow);
                    address = PX51DSPEffects_Addresses.volumeExpander_XYGain;
                    editSettings.volumeExpander.YeqMXplusB1h = XYGainHigh;
                    editSettings.volumeExpander.YeqMXplusB1l = XYGainLow;
                    UpdateRealTimeEffect(editSettings, address);
                    break;
                case "trkGameEngSonicLensGain":
                    editSettings.volumeExpander.MaxGain = pxDSP.volumeExpanderMaxGain((int)value);
                    address = PX51DSPEffects_Addresses.volumeExpander_MaxGain;
                    UpdateRealTimeEffect(editSettings, address);

                    currentThreshold = trkGameEngSonicLensThreshold.Value;
                    editSettings.volumeExpander.MaxGainThreshold = pxDSP.volumeExpanderMaxGainThreshold(currentThreshold, (int)value);
                    address = PX51DSPEffects_Addresses.volumeExpander_MaxGainThreshold;
                    UpdateRealTimeEffect(editSettings, address);

                    pxDSP.VolumeExpanderXY(currentThreshold, (int)value, out XYGainHigh, out XYGainLow);
                    address = PX51DSPEffects_Addresses.volumeExpander_XYGain;
                    editSettings.volumeExpander.YeqMXplusB1h = XYGainHigh;
                    editSettings.volumeExpander.YeqMXplusB1l = XYGainLow;
                    UpdateRealTimeEffect(editSettings, address);
                    break;
                case "trkGameEngSonicLensRelease":
                    // The slider value is negated before conversion, so a position of -200 reaches
                    // volumeExpanderRelease as 200.
                    value = value * -1;
                    editSettings.volumeExpander.Release = pxDSP.volumeExpanderRelease((double)value);
                    address = PX51DSPEffects_Addresses.volumeExpander_Release;
                    UpdateRealTimeEffect(editSettings, address);
                    break;
                case "trkGameEngSonicLensAttack":
                    // Attack is negated the same way as release before conversion.
                    value = value * -1;
                    editSettings.volumeExpander.Attack = pxDSP.volumeExpanderAttack((double)value);
                    address = PX51DSPEffects_Addresses.volumeExpander_Attack;
                    UpdateRealTimeEffect(editSettings, address);
                    break;
                default:
                    break;
            }
        }

    }
}
