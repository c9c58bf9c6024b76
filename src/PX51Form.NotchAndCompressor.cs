/*
 * Turns the game tab's compressor and harmonic-notch controls into DSP coefficients stored in
 * editSettings, sending each changed coefficient to the device through UpdateRealTimeEffect with
 * its PX51DSPEffects_Addresses entry. It also reads and writes the HRTF controls and copies the
 * game and mic tab controls into preset structs. Handlers find the moving control by its Name and
 * use a switch to reach the matching compressor or notch field. Notch state lives in three
 * parallel arrays built by InitNotchTrackbars, which must run before any notch handler, and in
 * each frequency trackbar's Tag, which marks whether the notch follows its own slider or a
 * multiple of notch 1. The ratio, bypass and Q handlers call back into one another, so one change
 * can rebuild and push several coefficients.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Mail;
using Ionic.Zip;
using System.Xml.Serialization;

namespace GALSARIA
{
    public partial class PX51Form : Form
    {


        #region Compressor Controls

        /// <summary>
        /// Shared ValueChanged handler whose switch has cases for fifteen compressor trackbar
        /// names: attack, release, gain, threshold and ratio for each of three compressors. A name
        /// that matches no case does nothing. Each case turns the integer knob position into one or
        /// more coefficients, stores them in editSettings.multiCompressor, and only then calls
        /// UpdateRealTimeEffect once per changed address.
        /// </summary>
        private void trkCompressor_ValueChanged(object sender, decimal value)
        {
            double dtemp = 0;
            // The sender must be an ELSAVIATrackBar, or the cast throws InvalidCastException.
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;
            // gtemp receives either the gain coefficient or the threshold's shared b coefficient,
            // and Ltemp receives either t0 or a1, depending on the case.
            uint gtemp;
            uint Ltemp;//multi use temporary variable
            //input sanitizing
            if (value < (decimal)trackBar.Minimum)
            {
                // Out-of-range values are pinned to the nearer limit, so every case below sees a
                // position inside the trackbar's range.
                value = trackBar.Minimum;
            }
            else if (value > (decimal)trackBar.Maximum)
            {
                value = trackBar.Maximum;
            }
            Trace.WriteLine("trkCompressor_ValueChanged:" + value.ToString());
            // Convert.ToInt32 on a decimal rounds to the nearest integer and sends halves to the
            // even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
            int itemp = Convert.ToInt32(value);
            switch (trackBar.Name.ToString()) // use a switch statement to associate each knob with its variable
            {
                case "trkCompressor1Attack": // this is compressor 1 attack
                    // The compressor object converts attack and release itself. Gain, threshold
                    // and ratio instead go through pxDSP, and their results are written into the
                    // compressor fields here.
                    editSettings.multiCompressor.compressor1.Compressor_AttackTime(itemp);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_Attack);
                    break;
                case "trkCompressor2Attack":
                    editSettings.multiCompressor.compressor2.Compressor_AttackTime(itemp);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_Attack);
                    break;
                case "trkCompressor3Attack":
                    editSettings.multiCompressor.compressor3.Compressor_AttackTime(itemp);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_Attack);
                    break;

                case "trkCompressor1Release":
                    editSettings.multiCompressor.compressor1.Compressor_ReleaseTime(itemp);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_Release);
                    break;
                case "trkCompressor2Release":
                    editSettings.multiCompressor.compressor2.Compressor_ReleaseTime(itemp);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_Release);
                    break;
                case "trkCompressor3Release":
                    editSettings.multiCompressor.compressor3.Compressor_ReleaseTime(itemp);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_Release);
                    break;

                case "trkCompressor1Gain":
                    // The knob position becomes the compressor's G_bias coefficient, and only that
                    // one address is pushed.
                    pxDSP.Compressor_Gain(itemp, out gtemp); // here we supply a pointer (thru the "out" keyword) and it is modified by the function
                    editSettings.multiCompressor.compressor1.G_bias = gtemp;
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_gain);
                    break;
                case "trkCompressor2Gain":
                    pxDSP.Compressor_Gain(itemp, out gtemp); // here we supply a pointer (thru the "out" keyword) and it is modified by the function
                    editSettings.multiCompressor.compressor2.G_bias = gtemp;
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_gain);
                    break;
                case "trkCompressor3Gain":
                    pxDSP.Compressor_Gain(itemp, out gtemp); // here we supply a pointer (thru the "out" keyword) and it is modified by the function
                    editSettings.multiCompressor.compressor3.G_bias = gtemp;
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_gain);
                    break;

                case "trkCompressor1Threshold":
                    // Threshold needs two inputs: the knob passed through LogThreshold, and the
                    // current position of the same compressor's ratio trackbar, which is read from
                    // the control rather than from editSettings. Compressor_Threshold returns t0
                    // in Ltemp and a single value in gtemp, which is copied into all four of b2 to
                    // b5.
                    dtemp = LogThreshold(itemp);
                    pxDSP.Compressor_Threshold(dtemp, trkCompressor1Ratio.Value, out Ltemp, out gtemp);
                    editSettings.multiCompressor.compressor1.t0 = Ltemp;
                    editSettings.multiCompressor.compressor1.b2 = editSettings.multiCompressor.compressor1.b3
                                                                = editSettings.multiCompressor.compressor1.b4
                                                                = editSettings.multiCompressor.compressor1.b5 = gtemp;
                    // Each coefficient has its own address, so five separate pushes are needed;
                    // skipping one would leave that b value on the device out of step with
                    // editSettings.
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_t0);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_b2);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_b3);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_b4);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_b5);
                    break;
                case "trkCompressor2Threshold":
                    // Same steps as compressor 1, using compressor 2's fields, ratio trackbar and
                    // addresses.
                    dtemp = LogThreshold(itemp);
                    pxDSP.Compressor_Threshold(dtemp, trkCompressor2Ratio.Value, out Ltemp, out gtemp);
                    editSettings.multiCompressor.compressor2.t0 = Ltemp;
                    editSettings.multiCompressor.compressor2.b2 = editSettings.multiCompressor.compressor2.b3
                                                                = editSettings.multiCompressor.compressor2.b4
                                                                = editSettings.multiCompressor.compressor2.b5 = gtemp;
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_t0);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_b2);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_b3);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_b4);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_b5);
                    break;
                case "trkCompressor3Threshold":
                    // Same steps as compressor 1, using compressor 3's fields, ratio trackbar and
                    // addresses.
                    dtemp = LogThreshold(itemp);
                    pxDSP.Compressor_Threshold(dtemp, trkCompressor3Ratio.Value, out Ltemp, out gtemp);
                    editSettings.multiCompressor.compressor3.t0 = Ltemp;
                    editSettings.multiCompressor.compressor3.b2 = editSettings.multiCompressor.compressor3.b3
                                                                = editSettings.multiCompressor.compressor3.b4
                                                                = editSettings.multiCompressor.compressor3.b5 = gtemp;
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_t0);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_b2);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_b3);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_b4);
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_b5);
                    break;

                case "trkCompressor1Ratio":
                    // The ratio knob becomes the a1 coefficient. The threshold coefficients depend
                    // on the ratio trackbar's position, so the handler then calls itself with the
                    // threshold trackbar and its current Value to rebuild t0 and b2 to b5 against
                    // the new ratio.
                    pxDSP.CompressionRatio(itemp, out Ltemp); // here we supply a pointer (thru the "out" keyword) and it is modified by the function
                    editSettings.multiCompressor.compressor1.a1 = Ltemp;
                    // The rebuild reads trkCompressor1Ratio.Value, not itemp, so it only reflects
                    // this change if the ratio trackbar already holds the new position. The
                    // recursion stops after one level because it lands in the Threshold case.
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor1_a1);
                    // we also need to update t0, b2, b3, b4, b5, if this value changes
                    trkCompressor_ValueChanged(trkCompressor1Threshold, trkCompressor1Threshold.Value);
                    break;
                case "trkCompressor2Ratio":
                    // Same as compressor 1's ratio, rebuilding compressor 2's threshold
                    // coefficients afterwards.
                    pxDSP.CompressionRatio(itemp, out Ltemp); // here we supply a pointer (thru the "out" keyword) and it is modified by the function
                    editSettings.multiCompressor.compressor2.a1 = Ltemp;
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor2_a1);
                    // we also need to update t0, b2, b3, b4, b5, if this value changes
                    trkCompressor_ValueChanged(trkCompressor2Threshold, trkCompressor2Threshold.Value);
                    break;
                case "trkCompressor3Ratio":
                    // Same as compressor 1's ratio, rebuilding compressor 3's threshold
                    // coefficients afterwards.
                    pxDSP.CompressionRatio(itemp, out Ltemp); // here we supply a pointer (thru the "out" keyword) and it is modified by the function
                    editSettings.multiCompressor.compressor3.a1 = Ltemp;
                    UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.multiCompressor3_a1);
                    // we also need to update t0, b2, b3, b4, b5, if this value changes
                    trkCompressor_ValueChanged(trkCompressor3Threshold, trkCompressor3Threshold.Value);
                    break;
            }
        }

        #endregion

        #region HarmonicNotch Controls

        // Updates checkboxes and objects in real time if forced
        public void UpdateNotchBypass(short notchBypassStates, bool update)
        {
            // x is the bit mask for the current checkbox. It starts at bit 0 and shifts left once
            // per checkbox, so checkbox k in notchHarmonicCheckboxes is tied to bit k. For
            // example, notchBypassStates 0x05 checks the first and third notch checkboxes and
            // clears the other six.
            int x = 1;
            // count indexes notchTrackbars in step with the checkbox loop. It only advances on the
            // non-update path, which is the only path that reads it.
            int count = 0;
            foreach (CheckBox cb in notchHarmonicCheckboxes)
            {
                if ((notchBypassStates & x) > 0)
                {
                    cb.Checked = true;
                }
                else
                {
                    cb.Checked = false;
                }

                // With update set, the click handler runs as if the user had clicked, which
                // replaces or rebuilds the notch filter in editSettings and pushes it. Without
                // update, only the trackbar's enabled state and colour follow the checkbox.
                if (update)
                {
                    cbNotchBypass_Click(cb, null);
                }
                else
                {
                    notchTrackbars[count].TrackBar.Enabled = !cb.Checked;
                    // A bypassed notch's trackbar is disabled and grey; an active one is enabled
                    // and black.
                    notchTrackbars[count++].TrackBar.TrackerColor = (cb.Checked) ? Color.Gray : Color.Black;
                }
                x <<= 1;
            }
        }

        // Gets the notch states of the Notch checkboxes
        public short GetNotchBypassState()
        {
            // Packs the eight bypass checkboxes into a short through GetCheckBoxState;
            // GetGameTabValues stores this value as notchBypassState.
            return GetCheckBoxState(notchHarmonicCheckboxes);
        }

        /// <summary>
        /// Returns the same value as GetNotchBypassState, built from the same checkbox array.
        /// </summary>
        public short GetNotchValues()
        {
            return GetCheckBoxState(notchHarmonicCheckboxes);
        }

        /// <summary>
        /// Builds the ratio bytes saved with a preset. notchRatio holds seven combo boxes, for
        /// notches 2 to 8, so Ratios[0] belongs to notch 2 and Ratios[7] is never written and stays
        /// 0.
        /// </summary>
        public byte[] GetNotchRatios()
        {
            byte[] Ratios = new byte[8];
            int i = 0;
            foreach (ComboBox combo in notchRatio)
            {
                // A "None" selection is stored as 0. Any other item text must parse as a byte, or
                // Convert.ToByte throws. Every combo needs a selected item, since SelectedItem is
                // dereferenced.
                if (combo.SelectedItem.ToString() == "None") Ratios[i] = 0;
                else
                {
                    Ratios[i] = Convert.ToByte(combo.SelectedItem.ToString());
                }
                i++;
            }
            return Ratios;
        }

        // Receives notch states and updates checkboxes
        public void UpdateNotchRatio(byte[] notchRatios, bool update)
        {
            int i = 0;
            foreach (ComboBox combo in notchRatio)
            {
                // notchRatios is read from index 0 in step with notchRatio, so it needs at least
                // seven entries, one per combo for notches 2 to 8. A shorter array throws
                // IndexOutOfRangeException.
                byte ratio = notchRatios[i];
                // 0 is what GetNotchRatios writes for "None", and it maps back to index 0.
                if (ratio == 0)
                    combo.SelectedIndex = 0;
                else
                {
                    // The stored ratio becomes a list index by taking its base-2 logarithm and
                    // rounding: 2 gives index 1, 4 gives 2 and 8 gives 3. A ratio of 1 gives index
                    // 0, the same as 0, and 3 gives about 1.58, which rounds to index 2.
                    int val = Convert.ToInt32(Math.Round(Math.Log(ratio, 2)));
                    
                    // An index past the end of the combo's item list falls back to 0 instead of
                    // throwing.
                    if (val <= combo.Items.Count - 1)
                    {
                        combo.SelectedIndex = val;
                    }
                    else
                    {
                        combo.SelectedIndex = 0;
                    }
                }
                i++;
            }
        }

        /// Internal Functions

        // updates frequency values to human readable form
        private void UpdateNotchLabels()
        {

            int inv_val;
            float temp;
            foreach (TrackBarGroup tbGroup in notchTrackbars)
            {
                // The slider is read upside down: inv_val is Maximum minus Value plus Minimum, so
                // on a 0 to 100 range a Value of 100 gives 0 and a Value of 0 gives 100.
                // NotchRatio, SetNotchQEffects and trkNotchValue_changed repeat the same
                // inversion, and all of them must match for the labels to agree with the filters.
                inv_val = tbGroup.TrackBar.Maximum - tbGroup.TrackBar.Value + tbGroup.TrackBar.Minimum;
                // expFader maps the inverted position to a frequency using the same four arguments
                // as the rest of the notch code, and the label shows it rounded to whole hertz.
                temp = Convert.ToSingle(expFader(4000, inv_val, 9980, 20));
                tbGroup.FreqLabel.Text = temp.ToString("F0") + "Hz";
            }

        }

        // bypasses the current notch filter and sets it to the value of the constructor SPeq
        private void BypassNotchFilters(CheckBox cb, ComboBox combo, TrackBarGroup tbGroup, ref SPEqualizer currentNotch)
        {
            // A pass-through block is built on every call but only used when the checkbox is
            // checked. It is assigned through currentNotch, which refers to a field of
            // editSettings.harmonicNotch, so the stored filter itself is replaced.
            SPEqualizer SPeq = new SPEqualizer();
            SPeq.CreatePassThroughBlock();
            // Checked means bypass: the notch's filter becomes the pass-through block, its
            // frequency slider is locked, and the block is pushed to the notch's DSP address.
            if (cb.Checked)
            {
                currentNotch = SPeq;
                tbGroup.TrackBar.Enabled = false;
                tbGroup.TrackBar.TrackerColor = Color.LightGray;
                UpdateRealTimeEffect(editSettings, tbGroup.UpdateEffectEnum);
            }
            else
            {
                // When a notch is un-bypassed and its ratio is anything but the first item,
                // NotchRatio rebuilds it as a harmonic of notch 1. Notch 1 passes a null combo, so
                // it always takes the slider path.
                if (combo != null && combo.SelectedIndex != 0)
                {
                    NotchRatio(combo, tbGroup, ref currentNotch);
                }
                else
                {
                    tbGroup.TrackBar.Enabled = true;
                    tbGroup.TrackBar.TrackerColor = Color.Black;
                    // Calling the frequency handler with the slider's own position recomputes the
                    // filter from the stored Q and the current frequency, then pushes it.
                    trkNotchValue_changed(tbGroup.TrackBar, tbGroup.TrackBar.Value);
                }
            }
        }

        // Creates a collection of notch trackbar Group structs.
        private void InitNotchTrackbars()
        {
            // Element order is the contract for the rest of the code: notchTrackbars[k] and
            // notchHarmonicCheckboxes[k] both belong to notch k+1, and the handlers index them
            // with fixed numbers.
            notchTrackbars = new TrackBarGroup[]{
                        new TrackBarGroup(trkNotch1Freq, lblNotch1Freq, lblNotch1Q, PX51DSPEffects_Addresses.harmonicNotch_Notch1),
                        new TrackBarGroup(trkNotch2Freq, lblNotch2Freq, lblNotch2Q, PX51DSPEffects_Addresses.harmonicNotch_Notch2),
                        new TrackBarGroup(trkNotch3Freq, lblNotch3Freq, lblNotch3Q, PX51DSPEffects_Addresses.harmonicNotch_Notch3),
                        new TrackBarGroup(trkNotch4Freq, lblNotch4Freq, lblNotch4Q, PX51DSPEffects_Addresses.harmonicNotch_Notch4),
                        new TrackBarGroup(trkNotch5Freq, lblNotch5Freq, lblNotch5Q, PX51DSPEffects_Addresses.harmonicNotch_Notch5),
                        new TrackBarGroup(trkNotch6Freq, lblNotch6Freq, lblNotch6Q, PX51DSPEffects_Addresses.harmonicNotch_Notch6),
                        new TrackBarGroup(trkNotch7Freq, lblNotch7Freq, lblNotch7Q, PX51DSPEffects_Addresses.harmonicNotch_Notch7),
                        new TrackBarGroup(trkNotch8Freq, lblNotch8Freq, lblNotch8Q, PX51DSPEffects_Addresses.harmonicNotch_Notch8),
                };

            notchHarmonicCheckboxes = new CheckBox[] { cbNotch1Bypass, cbNotch2Bypass, cbNotch3Bypass, cbNotch4Bypass, 
                                                        cbNotch5Bypass, cbNotch6Bypass, cbNotch7Bypass, cbNotch8Bypass };

            // notchRatio has no entry for notch 1, so each combo's index is one lower than its
            // checkbox and trackbar index. cbNotchRatio_SelectedValueChanged adds one to
            // compensate.
            notchRatio = new ComboBox[] { cbNotch2Ratio, cbNotch3Ratio, cbNotch4Ratio, cbNotch5Ratio,
                                                         cbNotch6Ratio, cbNotch7Ratio, cbNotch8Ratio };

            // Labels are filled from the sliders' current positions only after the groups exist,
            // since UpdateNotchLabels walks notchTrackbars.
            UpdateNotchLabels();

        }

        /// <summary>
        /// Bypass click handler for the eight notch checkboxes. UpdateNotchBypass also calls it
        /// directly with a null EventArgs, which it never reads. The checkbox's Checked state must
        /// already be set when it runs.
        /// </summary>
        private void cbNotchBypass_Click(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            switch (cb.Name) //Were using a switch statement to associate each checkbox with it's appropriate variables
            {
                case "cbNotch1Bypass": //this is Notch 1's Bypass checkbox
                    // Notch 1 has no ratio combo, so null is passed and un-bypassing it always
                    // restores its slider-driven frequency.
                    BypassNotchFilters(cb, null, notchTrackbars[0], ref editSettings.harmonicNotch.notchFilter1);
                    break;

                case "cbNotch2Bypass": //this is Notch 2's Bypass checkbox
                    BypassNotchFilters(cb, cbNotch2Ratio, notchTrackbars[1], ref editSettings.harmonicNotch.notchFilter2);
                    break;
                case "cbNotch3Bypass": //this is Notch 3's Bypass checkbox
                    BypassNotchFilters(cb, cbNotch3Ratio, notchTrackbars[2], ref editSettings.harmonicNotch.notchFilter3);
                    break;
                case "cbNotch4Bypass": //this is Notch 4's Bypass checkbox
                    BypassNotchFilters(cb, cbNotch4Ratio, notchTrackbars[3], ref editSettings.harmonicNotch.notchFilter4);
                    break;
                case "cbNotch5Bypass": //this is Notch 5's Bypass checkbox
                    BypassNotchFilters(cb, cbNotch5Ratio, notchTrackbars[4], ref editSettings.harmonicNotch.notchFilter5);
                    break;
                case "cbNotch6Bypass": //this is Notch 6's Bypass checkbox
                    BypassNotchFilters(cb, cbNotch6Ratio, notchTrackbars[5], ref editSettings.harmonicNotch.notchFilter6);
                    break;
                case "cbNotch7Bypass": //this is Notch 7's Bypass checkbox
                    BypassNotchFilters(cb, cbNotch7Ratio, notchTrackbars[6], ref editSettings.harmonicNotch.notchFilter7);
                    break;
                case "cbNotch8Bypass": //this is Notch 8's Bypass checkbox
                    BypassNotchFilters(cb, cbNotch8Ratio, notchTrackbars[7], ref editSettings.harmonicNotch.notchFilter8);
                    break;
            }
        }

        /// <summary>
        /// Applies a ratio selection to a notch. "None" makes the notch follow its own slider
        /// again; a number locks the notch to that multiple of notch 1's frequency and disables its
        /// slider. The trackbar's Tag records the mode, 1 for free and the multiple for locked, and
        /// SetNotchQEffects relies on it.
        /// </summary>
        private void NotchRatio(ComboBox cb, TrackBarGroup tbGroup, ref SPEqualizer eq)
        {
            if (cb.Text == "None")
            {
                tbGroup.TrackBar.TrackerColor = Color.Black;
                tbGroup.TrackBar.Enabled = true;
                // restoring the trackbar tag to one, as it was set to some x based on the notch ratio;
                tbGroup.TrackBar.Tag = 1;

                // The frequency comes from the notch's own slider, using the same inversion as
                // UpdateNotchLabels, and the Q comes from NotchQFor, so the filter matches what
                // the user sees.
                int inv_val = tbGroup.TrackBar.Maximum - tbGroup.TrackBar.Value + tbGroup.TrackBar.Minimum;
                float Frequency = Convert.ToSingle(expFader(4000, inv_val, 9980, 20));
                SetNotchFreqEffects(tbGroup, ref eq, NotchQFor(tbGroup), Frequency);
            }
            else
            {
                // Any text other than "None" must parse as an integer.
                int harmonic_multiple = Convert.ToInt32(cb.Text);
                // The base frequency is always read from trkNotch1Freq, whichever notch is being
                // set. For example, with notch 1 at 1000 Hz and a ratio of 4, multiple is 4000 Hz;
                // a ratio of 32 would give 32000 Hz and be refused below.
                float neg_inv_freq = Convert.ToSingle(expFader(4000, trkNotch1Freq.Maximum - trkNotch1Freq.Value + trkNotch1Freq.Minimum, 9980, 20));
                float multiple = harmonic_multiple * neg_inv_freq;


                // Harmonics below 20 kHz are applied. Tag and the slider lock are set only after
                // the filter is rebuilt, so a refused ratio leaves the previous mode in place.
                if (multiple < 20000)
                {
                    SetNotchFreqEffects(tbGroup, ref eq, NotchQFor(tbGroup), multiple);
                    tbGroup.TrackBar.Tag = harmonic_multiple;
                    tbGroup.TrackBar.TrackerColor = Color.LightGray;
                    tbGroup.TrackBar.Enabled = false;
                }
                else
                {
                    MessageBoxEx.Show("this harmonic exceeds 20kHz");
                    // The selection goes back to the index that cbNotchRatio_Enter saved in Tag
                    // when the combo gained focus. The combo must therefore have been entered
                    // first, so that Tag holds an int.
                    cb.SelectedIndex = (int)cb.Tag;
                }
            }
        }

        // Returns the Q setting that belongs to the notch of the given trackbar group.
        private float NotchQFor(TrackBarGroup tbGroup)
        {
            // Maps a frequency trackbar to its notch's Q field by name; trkNotch1Freq and any
            // unlisted name fall through to Notch1Que.
            switch (tbGroup.TrackBar.Name)
            {
                case "trkNotch2Freq": return Notch2Que;
                case "trkNotch3Freq": return Notch3Que;
                case "trkNotch4Freq": return Notch4Que;
                case "trkNotch5Freq": return Notch5Que;
                case "trkNotch6Freq": return Notch6Que;
                case "trkNotch7Freq": return Notch7Que;
                case "trkNotch8Freq": return Notch8Que;
                default: return Notch1Que;
            }
        }

        /// <summary>
        /// Saves the current selection in Tag on entry, so NotchRatio can restore it if the chosen
        /// harmonic is at or above 20 kHz.
        /// </summary>
        private void cbNotchRatio_Enter(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.Tag = cb.SelectedIndex;
        }

        private void cbNotchRatio_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // A bypassed notch keeps its pass-through filter; the ratio is applied when it is re-enabled.
            int ratioIndex = Array.IndexOf(notchRatio, cmb);
            // notchRatio[k] belongs to notch k+2, whose bypass checkbox is at index k+1. A combo
            // not in the array gives -1 and skips this check, so the switch still runs for it.
            if (ratioIndex >= 0 && notchHarmonicCheckboxes[ratioIndex + 1].Checked)
                return;
            // Each case passes the notch's trackbar group and the editSettings field that
            // NotchRatio will replace.
            switch (cmb.Name)
            {
                case "cbNotch2Ratio": //this is Notch 2's Ratio comboBox
                    NotchRatio(cmb, notchTrackbars[1], ref editSettings.harmonicNotch.notchFilter2);
                    break;
                case "cbNotch3Ratio": //this is Notch 3's Ratio comboBox
                    NotchRatio(cmb, notchTrackbars[2], ref editSettings.harmonicNotch.notchFilter3);
                    break;
                case "cbNotch4Ratio": //this is Notch 4's Ratio comboBox
                    NotchRatio(cmb, notchTrackbars[3], ref editSettings.harmonicNotch.notchFilter4);
                    break;
                case "cbNotch5Ratio": //this is Notch 5's Ratio comboBox
                    NotchRatio(cmb, notchTrackbars[4], ref editSettings.harmonicNotch.notchFilter5);
                    break;
                case "cbNotch6Ratio": //this is Notch 6's Ratio comboBox
                    NotchRatio(cmb, notchTrackbars[5], ref editSettings.harmonicNotch.notchFilter6);
                    break;
                case "cbNotch7Ratio": //this is Notch 7's Ratio comboBox
                    NotchRatio(cmb, notchTrackbars[6], ref editSettings.harmonicNotch.notchFilter7);
                    break;
                case "cbNotch8Ratio": //this is Notch 8's Ratio comboBox
                    NotchRatio(cmb, notchTrackbars[7], ref editSettings.harmonicNotch.notchFilter8);
                    break;
            }

        }

        /// <summary>
        /// Rebuilds a notch filter from a Q and a frequency in hertz, writes it into the
        /// editSettings field passed by ref, pushes it to the group's DSP address and updates the
        /// frequency label. UpdateRealTimeEffect receives editSettings rather than the new filter,
        /// so it must run after the field is replaced.
        /// </summary>
        private void SetNotchFreqEffects(TrackBarGroup tbGroup, ref SPEqualizer eq, float Q, double freq)
        {
            // set the passed by reference value (maps back to local notch object)
            eq = new SPEqualizer(pxDSP.NotchSinglePrec(Q, freq));
            UpdateRealTimeEffect(editSettings, tbGroup.UpdateEffectEnum);
            // The label shows the applied frequency, so a harmonic notch displays its computed
            // frequency rather than its slider position.
            tbGroup.FreqLabel.Text = freq.ToString("F0") + " hz";
        }

        /// <summary>
        /// Handles a Q trackbar. It stores the new Q into the notch's Q field through ref, so later
        /// frequency changes use it, then rebuilds the filter with that Q.
        /// </summary>
        private void SetNotchQEffects(decimal value, ref float Q, TrackBarGroup tbGroup, ref SPEqualizer eq)
        {
            Q = Convert.ToSingle(value);
            tbGroup.QLabel.Text = Q.ToString("f1");

            // A Tag above 1 means NotchRatio locked the notch to a harmonic, so the frequency is
            // recomputed from notch 1 rather than from the notch's disabled slider. A null Tag or
            // a Tag of 1 means free. Any non-null Tag must be a boxed int for the cast to work.
            if (tbGroup.TrackBar.Tag != null && (int)tbGroup.TrackBar.Tag > 1)
            {
                // Same harmonic formula as NotchRatio: the stored multiple times notch 1's
                // inverted slider frequency.
                float neg_inv_freq = Convert.ToSingle(expFader(4000, trkNotch1Freq.Maximum - trkNotch1Freq.Value + trkNotch1Freq.Minimum, 9980, 20));
                float multiple = (int)tbGroup.TrackBar.Tag * neg_inv_freq; ;
                SetNotchFreqEffects(tbGroup, ref eq, Q, multiple);
            }
            else
            {
                // Re-entering the frequency handler with the notch's frequency trackbar goes
                // through its Freq case, which reads the Q field just updated above.
                trkNotchValue_changed(tbGroup.TrackBar, tbGroup.TrackBar.Value);
            }
        }

        /// <summary>
        /// Shared ValueChanged handler with cases for sixteen notch trackbar names, one frequency
        /// and one Q per notch. It clamps the incoming value to the trackbar's range and dispatches
        /// by Name; unmatched names do nothing.
        /// </summary>
        private void trkNotchValue_changed(object sender, decimal value)
        {
            ELSAVIATrackBar trackBar = (ELSAVIATrackBar)sender;

            if (value > trackBar.Maximum)
                value = trackBar.Maximum;
            else if (value < trackBar.Minimum)
                value = trackBar.Minimum;

            // inv_val flips the slider the same way as UpdateNotchLabels. The int cast drops any
            // fraction left by the decimal arithmetic.
            int inv_val = (int)(trackBar.Maximum - value + trackBar.Minimum); ;
            // Frequency is computed on every call, but only the Freq cases use it; the Q cases
            // pass the raw clamped value on as the new Q.
            float Frequency = Convert.ToSingle(expFader(4000, inv_val, 9980, 20));

            switch (trackBar.Name.ToString()) //Were using a switch statement to associate each trackbar with it's appropriate variables
            {
                case "trkNotch1Freq": //this is Notch 1's Frequency trackBar
                    SetNotchFreqEffects(notchTrackbars[0], ref editSettings.harmonicNotch.notchFilter1, Notch1Que, Frequency);
                    break;
                case "trkNotch1Q": //this is Notch 1's Q trackBar
                    SetNotchQEffects(value, ref Notch1Que, notchTrackbars[0], ref editSettings.harmonicNotch.notchFilter1);
                    break;
                case "trkNotch2Freq": //this is Notch 2's Frequency trackBar
                    SetNotchFreqEffects(notchTrackbars[1], ref editSettings.harmonicNotch.notchFilter2, Notch2Que, Frequency);
                    break;
                case "trkNotch2Q": //this is Notch 2's Q trackBar
                    SetNotchQEffects(value, ref Notch2Que, notchTrackbars[1], ref editSettings.harmonicNotch.notchFilter2);
                    break;
                case "trkNotch3Freq": //this is Notch 3's Frequency trackBar
                    SetNotchFreqEffects(notchTrackbars[2], ref editSettings.harmonicNotch.notchFilter3, Notch3Que, Frequency);
                    break;
                case "trkNotch3Q": //this is Notch 3's Q trackBar
                    SetNotchQEffects(value, ref Notch3Que, notchTrackbars[2], ref editSettings.harmonicNotch.notchFilter3);
                    break;
                case "trkNotch4Freq": //this is Notch 4's Frequency trackBar
                    SetNotchFreqEffects(notchTrackbars[3], ref editSettings.harmonicNotch.notchFilter4, Notch4Que, Frequency);
                    break;
                case "trkNotch4Q": //this is Notch 4's Q trackBar
                    SetNotchQEffects(value, ref Notch4Que, notchTrackbars[3], ref editSettings.harmonicNotch.notchFilter4);
                    break;
                case "trkNotch5Freq": //this is Notch 5's Frequency trackBar
                    SetNotchFreqEffects(notchTrackbars[4], ref editSettings.harmonicNotch.notchFilter5, Notch5Que, Frequency);
                    break;
                case "trkNotch5Q": //this is Notch 5's Q trackBar
                    SetNotchQEffects(value, ref Notch5Que, notchTrackbars[4], ref editSettings.harmonicNotch.notchFilter5);
                    break;
                case "trkNotch6Freq": //this is Notch 6's Frequency trackBar
                    SetNotchFreqEffects(notchTrackbars[5], ref editSettings.harmonicNotch.notchFilter6, Notch6Que, Frequency);
                    break;
                case "trkNotch6Q": //this is Notch 6's Q trackBar
                    SetNotchQEffects(value, ref Notch6Que, notchTrackbars[5], ref editSettings.harmonicNotch.notchFilter6);
                    break;
                case "trkNotch7Freq": //this is Notch 7's Frequency trackBar
                    SetNotchFreqEffects(notchTrackbars[6], ref editSettings.harmonicNotch.notchFilter7, Notch7Que, Frequency);
                    break;
                case "trkNotch7Q": //this is Notch 7's Q trackBar
                    SetNotchQEffects(value, ref Notch7Que, notchTrackbars[6], ref editSettings.harmonicNotch.notchFilter7);
                    break;
                case "trkNotch8Freq": //this is Notch 8's Frequency trackBar
                    SetNotchFreqEffects(notchTrackbars[7], ref editSettings.harmonicNotch.notchFilter8, Notch8Que, Frequency);
                    break;
                case "trkNotch8Q": //this is Notch 8's Q trackBar
                    SetNotchQEffects(value, ref Notch8Que, notchTrackbars[7], ref editSettings.harmonicNotch.notchFilter8);
                    break;
            }

        }
        #endregion

        #region HRTF/GameEngChain

        /// <summary>
        /// Returns -1 when the HRTF checkbox is clear, otherwise the controller's value as a short.
        /// When called from another thread, it re-runs itself on the UI thread with Invoke and
        /// waits for the result.
        /// </summary>
        public short GetHRTF()
        {
            short hrtf = 0;

            if (InvokeRequired)
            {
                hrtf = (short)Invoke(new Func<short>(GetHRTF));
            }
            else
            {
                if (!cbHRTF.Checked)
                {
                    hrtf = -1;
                }
                else
                {
                    // update hrtf preset
                    hrtf = (short)hrtfController.Value;
                }
            }

            return hrtf;
        }

        public void SetHRTF(short hrtf)
        {
            if (InvokeRequired)
            {
                // Unlike GetHRTF, this uses BeginInvoke and returns at once, so the controls may
                // not show the new value yet when the call returns.
                BeginInvoke(new MethodInvoker(() => { SetHRTF(hrtf); }));
                return;
            }
            // Any non-negative value enables HRTF and sets the controller. A negative value, such
            // as the -1 that GetHRTF returns, clears the checkbox and disables the controller but
            // leaves its value unchanged.
            if (hrtf >= 0)
            {
                cbHRTF.Checked = true;
                hrtfController.Enabled = true;
                hrtfController.Value = hrtf;
            }
            else
            {
                cbHRTF.Checked = false;
                hrtfController.Enabled = false;
            }
        }
        #endregion

        #region Add Game Effects
        /// <summary>
        /// Converts the gain knob, read as decibels, into the input gain coefficient and pushes it.
        /// </summary>
        private void trkGameEngInputGain_ValueChanged(object sender, decimal value)
        {
            // 10^(dB/20) gives a linear gain, which is divided by 8, scaled by 0x7ffff, rounded,
            // multiplied by 16 and masked to 24 bits. At 0 dB: 1/8 x 524287 = 65535.875, which
            // rounds to 65536, and times 16 gives 1048576 (0x100000). Rounding comes before the
            // multiply, so the low four bits are always 0. Above about 24.08 dB the result reaches
            // 2^24, and the mask drops the high bits.
            editSettings.InputGain.outV = (uint)(Math.Round(Math.Pow(10, Convert.ToDouble(value) / 20.0) / 8.0 * 0x7ffff) * 16.0) & 0xffffff;
            UpdateRealTimeEffect(editSettings, PX51DSPEffects_Addresses.inputGain);
        }
        #endregion
       

        /// <summary>
        /// Copies every game-tab control into the preset struct passed by ref, casting each Value
        /// to short. It also adds the packed notch bypass bits, the compressor mute state, the
        /// volume expander settings and the notch ratio bytes.
        /// </summary>
        public void GetGameTabValues(ref PX51GuiPreset.GALSARIA_GUI_Game_Effects gameGUIEffects)
        {
            gameGUIEffects.notch1Freq                 = (short)trkNotch1Freq.Value;
            gameGUIEffects.notch1Q                    = (short)trkNotch1Q.Value;
            gameGUIEffects.notch2Freq                 = (short)trkNotch2Freq.Value;
            gameGUIEffects.notch2Q                    = (short)trkNotch2Q.Value;
            gameGUIEffects.notch3Freq                 = (short)trkNotch3Freq.Value;
            gameGUIEffects.notch3Q                    = (short)trkNotch3Q.Value;
            gameGUIEffects.notch4Freq                 = (short)trkNotch4Freq.Value;
            gameGUIEffects.notch4Q                    = (short)trkNotch4Q.Value;
            gameGUIEffects.notch5Freq                 = (short)trkNotch5Freq.Value;
            gameGUIEffects.notch5Q                    = (short)trkNotch5Q.Value;
            gameGUIEffects.notch6Freq                 = (short)trkNotch6Freq.Value;
            gameGUIEffects.notch6Q                    = (short)trkNotch6Q.Value;
            gameGUIEffects.notch7Freq                 = (short)trkNotch7Freq.Value;
            gameGUIEffects.notch7Q                    = (short)trkNotch7Q.Value;
            gameGUIEffects.notch8Freq                 = (short)trkNotch8Freq.Value;
            gameGUIEffects.notch8Q                    = (short)trkNotch8Q.Value;
            gameGUIEffects.notchMixer                 = (short)trkNotchMixer.Value;
            gameGUIEffects.gameEngEq0                 = (short)trkGameEngEq0.Value;
            gameGUIEffects.gameEngEq1                 = (short)trkGameEngEq1.Value;
            gameGUIEffects.gameEngEq2                 = (short)trkGameEngEq2.Value;
            gameGUIEffects.gameEngEq3                 = (short)trkGameEngEq3.Value;
            gameGUIEffects.gameEngEq4                 = (short)trkGameEngEq4.Value;
            gameGUIEffects.compressor1Attack          = (short)trkCompressor1Attack.Value;
            gameGUIEffects.compressor1Ratio           = (short)trkCompressor1Ratio.Value;
            gameGUIEffects.compressor1Release         = (short)trkCompressor1Release.Value;
            gameGUIEffects.compressor1Threshold       = (short)trkCompressor1Threshold.Value;
            gameGUIEffects.compressor1Gain            = (short)trkCompressor1Gain.Value;
            gameGUIEffects.compressor2Attack          = (short)trkCompressor2Attack.Value;
            gameGUIEffects.compressor2Ratio           = (short)trkCompressor2Ratio.Value;
            gameGUIEffects.compressor2Release         = (short)trkCompressor2Release.Value;
            gameGUIEffects.compressor2Threshold       = (short)trkCompressor2Threshold.Value;
            gameGUIEffects.compressor2Gain            = (short)trkCompressor2Gain.Value;
            gameGUIEffects.compressor3Attack          = (short)trkCompressor3Attack.Value;
            gameGUIEffects.compressor3Ratio           = (short)trkCompressor3Ratio.Value;
            gameGUIEffects.compressor3Release         = (short)trkCompressor3Release.Value;
            gameGUIEffects.compressor3Threshold       = (short)trkCompressor3Threshold.Value;
            gameGUIEffects.compressor3Gain            = (short)trkCompressor3Gain.Value;
            gameGUIEffects.compressorHighPassFreq     = (short)trkCompressorHighPassFreq.Value;
            gameGUIEffects.compressorLowPassFreq      = (short)trkCompressorLowPassFreq.Value;
            gameGUIEffects.gameEngCenterBoostLminusR  = (short)trkGameEngCenterBoostLminusR.Value;
            gameGUIEffects.gameEngCenterBoostLplusR   = (short)trkGameEngCenterBoostLplusR.Value;
            gameGUIEffects.gameEngNGAttack            = (short)trkGameEngNGAttack.Value;
            gameGUIEffects.gameEngNGRelease           = (short)trkGameEngNGRelease.Value;
            gameGUIEffects.gameEngNGThreshold         = (short)trkGameEngNGThreshold.Value;
            gameGUIEffects.gameEngSonicLensAttack     = (short)trkGameEngSonicLensAttack.Value;
            gameGUIEffects.gameEngSonicLensGain       = (short)trkGameEngSonicLensGain.Value;
            gameGUIEffects.gameEngSonicLensHigh       = (short)trkGameEngSonicLensHigh.Value;
            gameGUIEffects.gameEngSonicLensLow        = (short)trkGameEngSonicLensLow.Value;
            gameGUIEffects.gameEngSonicLensMix        = (short)trkGameEngSonicLensMix.Value;
            gameGUIEffects.gameEngSonicLensRelease    = (short)trkGameEngSonicLensRelease.Value;
            gameGUIEffects.gameEngSonicLensThreshold  = (short)trkGameEngSonicLensThreshold.Value;
            gameGUIEffects.gameEngStereoExpHgain      = (short)trkGameEngStereoExpHgain.Value;
            gameGUIEffects.gameEngStereoExpIgain      = (short)trkGameEngStereoExpIgain.Value;
            gameGUIEffects.gameEngStereoExpLgain      = (short)trkGameEngStereoExpLgain.Value;
            gameGUIEffects.gameEngStereoExpMgain      = (short)trkGameEngStereoExpMgain.Value;
            gameGUIEffects.gameEngStereoExpTgain      = (short)trkGameEngStereoExpTgain.Value;
            gameGUIEffects.gameEngVolume              = (short)trkGameEngVolume.Value;
            gameGUIEffects.compressorBypass           = (short)trkCompressorBypass.Value;
            gameGUIEffects.gameEngStereoCenterMix     = (short)trkGameEngStereoCenterMix.Value;
            gameGUIEffects.gameEngInputGain           = (short)trkGameEngInputGain.Value;
            gameGUIEffects.notchBypassState           = GetNotchBypassState();
            gameGUIEffects.CompressorMuteState        = GetCompressorMuteState();
            gameGUIEffects.volExpEQSlope              = VolumeExpanderEQSlope_;
            // In the default unchecked context the byte cast keeps only the low byte of 0xffff, so
            // true is stored as 255 and false as 0.
            gameGUIEffects.volExpEQSPassthru          = (byte)((VolEXpEQPassThru) ? 0xffff : 0);
            // notchRatios receives a new eight-byte array from GetNotchRatios, whose last byte is
            // always 0.
            gameGUIEffects.notchRatios                = GetNotchRatios();
        }

        /// <summary>
        /// Copies the mic-tab knob and trackbar positions into the mic preset struct passed by ref,
        /// each cast to short.
        /// </summary>
        public void GetMicTabValues(ref PX51GuiPreset.GALSARIA_GUI_Mic_Effects micGUIEffects)
        {

            micGUIEffects.micEngVF0                     = (short)elsaviaMicEngVF0.Value;
            micGUIEffects.micEngVF1                     = (short)elsaviaMicEngVF1.Value;
            micGUIEffects.micEngVF2                     = (short)elsaviaMicEngVF2.Value;
            micGUIEffects.micEngVF3                     = (short)elsaviaMicEngVF3.Value;
            micGUIEffects.micEngNGAttack                = (short)knbMicEngNGAttack.Value;
            micGUIEffects.micEngNGRelease               = (short)knbMicEngNGRelease.Value;
            micGUIEffects.micEngNGThreshold             = (short)knbMicEngNGThreshold.Value;
            micGUIEffects.micALCAttack                  = (short)knbMicEngALCAttack.Value;
            micGUIEffects.micALCRelease                 = (short)knbMicEngALCRelease.Value;
            micGUIEffects.micALCThreshold               = (short)knbMicEngALCThreshold.Value;
            micGUIEffects.micEngPitchShift              = (short)trkMicEngPitchShift.Value;
            micGUIEffects.micEngPitchShiftMixer         = (short)trkMicEngPitchShiftMixer.Value;
            micGUIEffects.micEngRingFreq1               = (short)trkMicEngRingFreq1.Value;
            micGUIEffects.micMicEngRingModulatorMixer   = (short)trkMicEngRingModulatorMixer.Value;
            micGUIEffects.PitchRingBalanceMix           = (short)trkMixerRingPitchMix.Value;
            micGUIEffects.micEngBTVolume                = (short)trkMicEngBTVolume.Value;
            micGUIEffects.micEngXBLVolume               = (short)trkMicEngXBLVolume.Value;
            micGUIEffects.micEngEq1                     = (short)trkMicEngEq1.Value;
            micGUIEffects.micEngEq2                     = (short)trkMicEngEq2.Value;
            micGUIEffects.micEngEq3                     = (short)trkMicEngEq3.Value;
            micGUIEffects.micEngEq4                     = (short)trkMicEngEq4.Value;
        }
    }
}
