/*
 * Drives the running program's controls tab by tab and checks that each change reaches the DSP
 * words held by HeadsetStandIn.Current. Each test starts the app and wraps one control change at a
 * time in Lands. Lands snapshots the named effects' CRAM words, runs the change on the UI thread,
 * and requires each effect's words to have changed and to equal what the form's editSettings
 * marshal to. Entry reads the private offset table, so Model and Dsp slice the same effect from
 * both sides. A few tests also build the expected words directly from PX5DSP or SPEqualizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using A = GALSARIA.PX51DSPEffects_Addresses;

namespace GALSARIA.Tests
{
    /// <summary>
    /// Live editing: a control moved on a tab puts the words the program computed into the stand-in's DSP
    /// memory at the effect's word offset.
    /// </summary>
    public class LiveEditTests
    {
        /// <summary>
        /// Looks up the effect's word offset and length in PX51Preset_Support's private
        /// OffsetLengthTable, read by reflection from the form's px51PresetSupport field. An effect
        /// missing from the table throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        static OffsetLength Entry(A effect)
        {
            var table = typeof(PX51Preset_Support).GetField("OffsetLengthTable", BindingFlags.Instance | BindingFlags.NonPublic);
            return ((Dictionary<A, OffsetLength>)table.GetValue(App.Field<PX51Preset_Support>("px51PresetSupport")))[effect];
        }

        /// <summary>The effect's words in the form's edit settings, as the DSP holds them (24 bits).</summary>
        static uint[] Model(A effect)
        {
            var entry = Entry(effect);
            var words = PX51Preset_Support.MarshallEffectsIntoUInt32Array(Ui.Run(() => App.Field<PX51Effects>("editSettings")));
            // The marshalled array has one leading word before the DSP words, so the slice starts
            // at offset + 1. Masking to 24 bits drops the upper byte that CRAM does not hold. For
            // offset 10 and length 5, array words 11 to 15 are taken.
            return words.Skip(entry.offset + 1).Take(entry.length).Select(w => w & 0xFFFFFF).ToArray();
        }

        static uint[] Dsp(A effect)
        {
            var entry = Entry(effect);
            // CRAM words start at the effect's offset with no leading word, unlike the array in
            // Model.
            return HeadsetStandIn.Current.Cram.Skip(entry.offset).Take(entry.length).ToArray();
        }

        /// <summary>
        /// Marshals an SPEqualizer through 20 bytes of unmanaged memory into five 32-bit words and
        /// masks each to 24 bits, giving the words that equalizer takes in CRAM. The struct must
        /// lay out as exactly five ints.
        /// </summary>
        static uint[] Words(SPEqualizer eq)
        {
            var words = new int[5];
            var p = Marshal.AllocHGlobal(20);
            Marshal.StructureToPtr(eq, p, false);
            Marshal.Copy(p, words, 0, 5);
            Marshal.FreeHGlobal(p);
            return words.Select(w => (uint)w & 0xFFFFFF).ToArray();
        }

        /// <summary>Runs the action on the UI thread; each effect's DSP words changed and equal the program's.</summary>
        static void Lands(Action action, params A[] effects)
        {
            // Snapshot taken before the action. Lands fails if a change leaves any listed effect's
            // words as they were, so each call must set a value different from the control's
            // current one.
            var before = effects.Select(Dsp).ToList();
            Ui.Run(action);
            for (int i = 0; i < effects.Length; i++)
            {
                // Model reads editSettings on the UI thread after the action has returned, so the
                // program's own words are compared with CRAM.
                Assert.Equal(Model(effects[i]), Dsp(effects[i]));
                Assert.NotEqual(before[i], Dsp(effects[i]));
            }
            // Any error the UI recorded during the action fails the test even when the words
            // match.
            Assert.Empty(Ui.Errors);
        }

        static ELSAVIATrackBar Tb(string name) { return App.Control<ELSAVIATrackBar>(name); }
        static ELSAVIAKnob2 Knob(string name) { return App.Control<ELSAVIAKnob2>(name); }

        /// <summary>Raises a protected On* method as the control does for the user's mouse.</summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            // Finds the non-public instance method by name and by the exact runtime type of e, so
            // OnMouseDoubleClick needs a MouseEventArgs rather than plain EventArgs.
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        static void Click(string checkBox) { Raise(App.Control<CheckBox>(checkBox), "OnClick", EventArgs.Empty); }

        static void Ratio(string comboBox, int index)
        {
            var combo = App.Control<ComboBox>(comboBox);
            // Enter is raised before the index changes, the same order as a user focusing the
            // combo and then picking an item.
            Raise(combo, "OnEnter", EventArgs.Empty);
            combo.SelectedIndex = index;
        }

        [Fact]
        public void ChatTab()
        {
            App.Start();
            Lands(() => Tb("trkChatEngEq2").Value = 6, A.chatEqualizer_mid2);
            Lands(() => Knob("knbChatEngNGThreshold").Value = -45, A.chatNoiseGate);
            Lands(() => Knob("knbChatEngNGAttack").Value = 40, A.chatNoiseGate_Attenuation);
            Lands(() => Knob("knbChatEngEnvDetBoost").Value = 6, A.envDetector_MaxGain);
            Lands(() => Knob("knbChatEngEnvDetAttack").Value = 7, A.envDetectorAttRel_Attack);
            Lands(() => Knob("knbChatEngEnvDetRelease").Value = 7, A.envDetectorAttRel_Release);
            // a release of 1.5 is 1500 ms, not 1000
            Lands(() => Knob("knbChatEngEnvDetRelease").Value = 1.5f, A.envDetectorAttRel_Release);
            // The first release word must equal PX5DSP.EnvDetRelease(1500) masked to 24 bits,
            // which ties the knob value 1.5 to 1500 ms.
            Assert.Equal(App.Field<PX5DSP>("pxDSP").EnvDetRelease(1500) & 0xFFFFFF, Dsp(A.envDetectorAttRel_Release)[0]);

            // Logger count before the click, so only the packets sent by the click are parsed
            // below.
            var log = Ui.Run(() => App.Control<ListBox>("lstLogger").Items.Count);
            // After the click, the check state must be the opposite of its current state.
            var on = !Ui.Run(() => App.Control<CheckBox>("cbHRTF").Checked);
            Lands(() => Click("cbHRTF"), A.bothHRTF);
            Assert.Equal(on, Ui.Run(() => App.Control<CheckBox>("cbHRTF").Checked));
            // each packet claims the words it carries: 6 a packet on the Sierra
            var claimed = Ui.Run(() => App.Control<ListBox>("lstLogger").Items.Cast<string>().Skip(log).Select(l => Convert.ToInt32(l.Split(',')[4], 16)).ToList());
            int length = Entry(A.bothHRTF).length;
            // Field 4 of each new log line, read as hex, is 0x80 plus that packet's word count
            // minus one. Words go out six at a time, with the remainder in the last packet. For a
            // length of 14: (14 + 5) / 6 = 3 packets claiming 6, 6 and 2 words, so 0x85, 0x85 and
            // 0x81.
            Assert.Equal(Enumerable.Range(0, (length + 5) / 6).Select(i => 0x80 + Math.Min(6, length - 6 * i) - 1), claimed);

            // When the click cleared cbHRTF, it is checked again so that the hrtf controller
            // change is made with HRTF on.
            if (!on)
                Ui.Run(() => Click("cbHRTF"));
            Lands(() => App.Control<hrtf>("hrtfController").Value = 2, A.bothHRTF);
        }

        [Fact]
        public void MicTab()
        {
            App.Start();
            Lands(() => Tb("trkMicEngEq3").Value = -6, A.micEqualizer_mid3);
            Lands(() => Tb("trkMicEngALCThreshold").Value = 60, A.alc1_Threshold);
            Lands(() => Knob("knbMicEngALCRelease").Value = 200, A.alc1_Release);
            Lands(() => Tb("trkMicEngPitchShift").Value = 8, A.pitchShift);
            Lands(() => Tb("trkMicEngRingFreq1").Value = 500, A.ringModulator);
            Lands(() => Tb("trkMicEngPitchShiftMixer").Value = 50, A.mixerPitchShift);
            Lands(() => Tb("trkMicEngRingModulatorMixer").Value = 30, A.mixerRingModulator);
            Lands(() => Tb("trkMicEngBTVolume").Value = -20, A.micVolume1);
        }

        [Fact]
        public void GameTab()
        {
            App.Start();
            Lands(() => Tb("trkGameEngEq1").Value = 5, A.gameEqualizer_mid1);
            Lands(() => Tb("trkGameEngInputGain").Value = -20, A.inputGain);
            Lands(() => Tb("trkGameEngStereoExpLgain").Value = 6, A.stereoExpander);
            Lands(() => Tb("trkGameEngCenterBoostLplusR").Value = -10, A.CenterBoost);
            Lands(() => Tb("trkGameEngVolume").Value = -30, A.gameVolume);
            Lands(() => Tb("trkGameEngNGThreshold").Value = -50, A.gameNoiseGate);
            Lands(() => Tb("trkGameEngSonicLensThreshold").Value = -20, A.volumeExpander);
            Lands(() => Tb("trkGameEngSonicLensMix").Value = 40, A.volumeExpanderMix);
            Lands(() => Tb("trkGameEngSonicLensLow").Value = 1000, A.volumeExpanderEQ);
            Lands(() => App.Control<RadioButton>("rb24DbOct_").Checked = true, A.volumeExpanderEQ);

            // Equalizer words before pass-through, kept to check that unchecking restores them.
            var eq = Dsp(A.volumeExpanderEQ);
            Lands(() => Click("cbVolExEQPassThru_"), A.volumeExpanderEQ);
            var passThrough = Words(new SPEqualizer(SPEqualizer.PassThough.type1));
            // Pass-through fills volumeExpanderEQ with four copies of the type1 pass-through
            // equalizer's five words, twenty words in all.
            Assert.Equal(Enumerable.Repeat(passThrough, 4).SelectMany(w => w), Dsp(A.volumeExpanderEQ));
            Lands(() => Click("cbVolExEQPassThru_"), A.volumeExpanderEQ);
            // Unchecking rebuilds the same words as before, including the slope chosen through
            // rb24DbOct_.
            Assert.Equal(eq, Dsp(A.volumeExpanderEQ));

            int dolby = HeadsetStandIn.Current.Dolby;
            Ui.Run(() => Click("cbDolby"));
            Assert.Equal(1 - dolby, HeadsetStandIn.Current.Dolby);
            // Dolby on HeadsetStandIn flips between 0 and 1. Turning it on stores 0x01010101 in
            // editSettings.Dolby, and turning it off stores 0.
            Assert.Equal(dolby == 0 ? 0x01010101 : 0, Ui.Run(() => App.Field<PX51Effects>("editSettings").Dolby));
        }

        [Fact]
        public void MasterTab()
        {
            App.Start();
            Lands(() => Tb("elsaviaGlobalEq7").Value = -6, A.globalEQ_gEQ7);
            Lands(() => Tb("trkMasterGameMix").Value = 60, A.mainMixer);
            Lands(() => Tb("trkMasterMicPreMix").Value = 60, A.micMainMix);
            Lands(() => Tb("trkMasterALCThreshold").Value = 60, A.finalLimiter);
            Lands(() => Tb("trkMasterVolume").Value = -20, A.mainVolume);
            Lands(() => Tb("trkToneGeneratorFreq").Value = 1000, A.ToneGenerator);
        }

        [Fact]
        public void NotchTab()
        {
            App.Start();
            Lands(() => Tb("trkNotch1Freq").Value = 3500, A.harmonicNotch_Notch1);
            Lands(() => Tb("trkNotch1Q").Value = 10, A.harmonicNotch_Notch1);
            // a notch's outer feed-forward words are 1/(1 + alpha) at the /2 headroom, just under 0x400000
            var notch = Dsp(A.harmonicNotch_Notch1);
            Assert.Equal(notch[0], notch[4]);
            Assert.InRange(notch[4], 0x380000u, 0x400000u);
            Lands(() => Tb("trkNotchMixer").Value = 50, A.harmonicNotchMixer);

            Lands(() => Ratio("cbNotch3Ratio", 1), A.harmonicNotch_Notch3);
            // Picking a ratio other than index 0 disables the notch's own frequency slider.
            Assert.False(Ui.Run(() => Tb("trkNotch3Freq").Enabled));
            // a harmonic above 20 kHz is refused: the combo goes back to None, the notch follows its own slider
            Ui.Run(() => Ratio("cbNotch4Ratio", 5));
            // Exactly one dialog exists, so it is the one for the refused ratio and no earlier
            // step raised any.
            Assert.Single(Ui.Dialogs);
            Assert.Equal(0, Ui.Run(() => App.Control<ComboBox>("cbNotch4Ratio").SelectedIndex));
            Assert.True(Ui.Run(() => Tb("trkNotch4Freq").Enabled));
            // A plain comparison instead of Lands, because the refusal may leave the words
            // unchanged, which Lands would reject.
            Assert.Equal(Model(A.harmonicNotch_Notch4), Dsp(A.harmonicNotch_Notch4));

            Lands(() => Tb("trkNotch2Freq").Value = 2500, A.harmonicNotch_Notch2);
            var notch2 = Dsp(A.harmonicNotch_Notch2);
            Lands(() => Click("cbNotch2Bypass"), A.harmonicNotch_Notch2);
            // A bypassed notch holds four zero words, with 0x400000 as the fifth.
            Assert.Equal(new uint[] { 0, 0, 0, 0, 0x400000 }, Dsp(A.harmonicNotch_Notch2));
            Lands(() => Click("cbNotch2Bypass"), A.harmonicNotch_Notch2);
            Assert.Equal(notch2, Dsp(A.harmonicNotch_Notch2));

            // a harmonic takes its own notch's Q: moving that Q away and back rebuilds the same words
            Ui.Run(() => Tb("trkNotch6Q").Value = 4);
            Lands(() => Ratio("cbNotch6Ratio", 1), A.harmonicNotch_Notch6);
            var harmonic = Dsp(A.harmonicNotch_Notch6);
            // Both changes run in one UI call, so Q passes through 5 and comes back to 4.
            Ui.Run(() => { Tb("trkNotch6Q").Value = 5; Tb("trkNotch6Q").Value = 4; });
            Assert.Equal(harmonic, Dsp(A.harmonicNotch_Notch6));

            // a bypassed notch stays pass-through when its ratio changes, and takes the ratio once enabled
            Ui.Run(() => { Click("cbNotch5Bypass"); Ratio("cbNotch5Ratio", 1); });
            // Bypass is applied first, then the ratio, and the notch stays at the pass-through
            // words.
            Assert.Equal(new uint[] { 0, 0, 0, 0, 0x400000 }, Dsp(A.harmonicNotch_Notch5));
            Lands(() => Click("cbNotch5Bypass"), A.harmonicNotch_Notch5);
            // Once re-enabled, the notch uses the ratio chosen while it was bypassed, so its
            // frequency slider stays disabled.
            Assert.False(Ui.Run(() => Tb("trkNotch5Freq").Enabled));
        }

        [Fact]
        public void CompressorTab()
        {
            // The form is kept so the private expFader can be invoked on it below.
            var form = App.Start();
            Lands(() => Tb("trkCompressor2Threshold").Value = -30, A.multiCompressor2);
            Lands(() => Tb("trkCompressor2Attack").Value = 50, A.multiCompressor2_Attack);
            // One crossover slider moves two effects at once: multiCompressor_hp0 and
            // multiCompressor_lp2.
            Lands(() => Tb("trkCompressorHighPassFreq").Value = 3000, A.multiCompressor_hp0, A.multiCompressor_lp2);
            Lands(() => Tb("trkCompressorLowPassFreq").Value = 1000, A.multiCompressor_lp0, A.multiCompressor_hp2);

            // muting band 2 silences both of its filters; the crossover moved meanwhile still moves band 3
            Lands(() => Click("cbCompressor2Mute"), A.multiCompressor_lp2, A.multiCompressor_lp3, A.multiCompressor_hp2, A.multiCompressor_hp3);
            // A muted band's filters are five zero words each.
            Assert.All(new[] { A.multiCompressor_lp2, A.multiCompressor_hp2 }, a => Assert.Equal(new uint[5], Dsp(a)));
            Lands(() => Tb("trkCompressorHighPassFreq").Value = 2000, A.multiCompressor_hp0, A.multiCompressor_hp1);
            // multiCompressor_lp2 stays zeroed while muted, even though the crossover moved.
            Assert.Equal(new uint[5], Dsp(A.multiCompressor_lp2));

            // unmuting gives band 2 the low-pass for the crossover's new place
            Lands(() => Click("cbCompressor2Mute"), A.multiCompressor_lp2, A.multiCompressor_hp2);
            var trackBar = Tb("trkCompressorHighPassFreq");
            var fader = typeof(PX51Form).GetMethod("expFader", BindingFlags.Instance | BindingFlags.NonPublic);
            // Mirrors 2000 within the track bar's range (Maximum - 2000 + Minimum) and passes it
            // with the other constants to the private expFader, giving the crossover frequency the
            // form should now use.
            var freq = Ui.Run(() => Convert.ToSingle(fader.Invoke(form, new object[] { 4000, trackBar.Maximum - 2000 + trackBar.Minimum, 9979, 21 })));
            var lp = new SPEqualizer(App.Field<PX5DSP>("pxDSP").LowPass12dbOctaveSinglePrec(0.707f, freq));
            // Both multiCompressor_lp2 and multiCompressor_lp3 must carry the 12 dB/octave
            // low-pass at Q 0.707 for that frequency.
            Assert.Equal(Words(lp), Dsp(A.multiCompressor_lp2));
            Assert.Equal(Words(lp), Dsp(A.multiCompressor_lp3));
        }

        [Fact]
        public void HoverShowsTheValueAndDoubleClickResets()
        {
            App.Start();
            var ring = Tb("trkMicEngRingFreq1");
            Ui.Run(() => { ring.Value = 120; Raise(ring, "OnMouseHover", EventArgs.Empty); });
            // For a slider value of 120, the tooltip reads "1200 hz".
            Assert.Equal("1200 hz", Ui.Run(() => App.Field<ToolTip>("toolTip1").GetToolTip(ring)));

            var mixer = Tb("trkMicEngRingModulatorMixer");
            Ui.Run(() => mixer.Value = 40);
            Lands(() => Raise(mixer, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)), A.mixerRingModulator);
            // A left double-click resets the mixer from 40 to 10, and Lands shows the reset
            // reaching mixerRingModulator.
            Assert.Equal(10, Ui.Run(() => mixer.Value));
        }
    }
}
