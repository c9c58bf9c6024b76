/*
 * Define the DSP effect parameter blocks as plain structs made of uint words and nested
 * SPEqualizer fields. Sequential layout keeps the declared field order as the in-memory order, and
 * each nested SPEqualizer occupies its place inline. Reordering, inserting or removing a field
 * shifts every word after it. Only Compressor carries behaviour: two methods that fill its attack
 * and release pairs from a time in milliseconds at the current sample rate.
 */
using System;
using System.Runtime.InteropServices;

namespace GALSARIA
{
    // The DSP effect blocks. Every field is one 24-bit DSP word held in a uint, in the block's
    // DSP memory order (the order of PX51DSPEffects_Addresses); high/low pairs stay adjacent.

    [StructLayout(LayoutKind.Sequential)]
    public struct Mixer
    {
        public UInt32 PreGain;
        public UInt32 PostGain;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NoiseGate
    {
        /// <summary>
        /// AttenHigh/AttenLow and RecHigh/RecLow are high-first pairs, and Shift comes last.
        /// </summary>
        public UInt32 Threshold;
        public UInt32 AttenHigh;
        public UInt32 AttenLow;
        public UInt32 RecHigh;
        public UInt32 RecLow;
        public UInt32 Shift;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct VolumeExpanderEQ
    {
        /// <summary>
        /// The two LP filters come first, then the two HP filters.
        /// </summary>
        public SPEqualizer LP0;
        public SPEqualizer LP1;
        public SPEqualizer HP0;
        public SPEqualizer HP1;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct VolumeExpander
    {
        public UInt32 Release;
        public UInt32 Attack;
        public UInt32 YeqMXplusB1l;
        public UInt32 YeqMXplusB1h;
        public UInt32 Threshold;
        public UInt32 MaxGain;
        public UInt32 MaxGainThreshold;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct VolExpMixer
    {
        public UInt32 ByPassMixer;
        public UInt32 Mixer;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HarmonicNotch
    {
        /// <summary>
        /// Eight notch filters in sequence; their count and order fix the block's size.
        /// </summary>
        public SPEqualizer notchFilter1;
        public SPEqualizer notchFilter2;
        public SPEqualizer notchFilter3;
        public SPEqualizer notchFilter4;
        public SPEqualizer notchFilter5;
        public SPEqualizer notchFilter6;
        public SPEqualizer notchFilter7;
        public SPEqualizer notchFilter8;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct GameEqualizer
    {
        /// <summary>
        /// The game, mic and chat equalizers share this layout: low shelf, three mids, high shelf.
        /// </summary>
        public SPEqualizer low_shelf;
        public SPEqualizer mid1;
        public SPEqualizer mid2;
        public SPEqualizer mid3;
        public SPEqualizer high_shelf;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct MicEqualizer
    {
        public SPEqualizer low_shelf;
        public SPEqualizer mid1;
        public SPEqualizer mid2;
        public SPEqualizer mid3;
        public SPEqualizer high_shelf;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ChatEqualizer
    {
        public SPEqualizer low_shelf;
        public SPEqualizer mid1;
        public SPEqualizer mid2;
        public SPEqualizer mid3;
        public SPEqualizer high_shelf;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct GlobalEQ
    {
        /// <summary>
        /// Twelve filters, gEQ0 to gEQ11, in index order.
        /// </summary>
        public SPEqualizer gEQ0;
        public SPEqualizer gEQ1;
        public SPEqualizer gEQ2;
        public SPEqualizer gEQ3;
        public SPEqualizer gEQ4;
        public SPEqualizer gEQ5;
        public SPEqualizer gEQ6;
        public SPEqualizer gEQ7;
        public SPEqualizer gEQ8;
        public SPEqualizer gEQ9;
        public SPEqualizer gEQ10;
        public SPEqualizer gEQ11;
    }

    /// <summary>
    /// MNGain and MGain are sent together as one two-word entry, so they stay adjacent.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct StereoExpander
    {
        public UInt32 IGain;
        public UInt32 TGain;
        public UInt32 LGain;
        public UInt32 HGain;
        public UInt32 MNGain;
        public UInt32 MGain;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Compressor
    {
        /// <summary>
        /// These four time words match the first four of ALC, and the methods below fill them with
        /// the same ALC routine.
        /// </summary>
        public UInt32 TatkH_Limiter;
        public UInt32 TatkL_Limiter;
        public UInt32 TrelH_Limiter;
        public UInt32 TrelL_Limiter;
        /// <summary>
        /// The a/b words interleave from a1 to a5 after t0; with G_bias the struct holds 15 words.
        /// </summary>
        public UInt32 t0;
        public UInt32 a1;
        public UInt32 b2;
        public UInt32 a2;
        public UInt32 b3;
        public UInt32 a3;
        public UInt32 b4;
        public UInt32 a4;
        public UInt32 b5;
        public UInt32 a5;
        public UInt32 G_bias;

        /// <summary>
        /// Fills the attack pair from a time in milliseconds, as the limiters do.
        /// </summary>
        public void Compressor_AttackTime(int mSec)
        {
            // A PX5DSP is built for PX51Const.CurrentSampleRate on each call, and the out
            // arguments write directly into this instance. As a struct method, it must be called
            // on the stored struct itself, because calling it on a copy leaves the original
            // unchanged.
            new PX5DSP((double)PX51Const.CurrentSampleRate).ALC_AttackReleaseTime(mSec, out TatkH_Limiter, out TatkL_Limiter);
        }

        /// <summary>
        /// Fills the release pair from a time in milliseconds, as the limiters do.
        /// </summary>
        public void Compressor_ReleaseTime(int mSec)
        {
            new PX5DSP((double)PX51Const.CurrentSampleRate).ALC_AttackReleaseTime(mSec, out TrelH_Limiter, out TrelL_Limiter);
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct MultiCompressor
    {
        /// <summary>
        /// The crossover filter pairs come before the three compressors, and comp2Hp comes after
        /// comp3Hp, so the order cannot be inferred from the names.
        /// </summary>
        public SPEqualizer comp1Lp0;
        public SPEqualizer comp1Lp1;
        public SPEqualizer comp2Lp0;
        public SPEqualizer comp2Lp1;
        public SPEqualizer comp3Hp0;
        public SPEqualizer comp3Hp1;
        public SPEqualizer comp2Hp0;
        public SPEqualizer comp2Hp1;
        public Compressor compressor1;
        public Compressor compressor2;
        public Compressor compressor3;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ALC
    {
        public UInt32 TatkH_Limiter;
        public UInt32 TatkL_Limiter;
        public UInt32 TrelH_Limiter;
        public UInt32 TrelL_Limiter;
        /// <summary>
        /// The threshold is a high/low pair placed after the four time words.
        /// </summary>
        public UInt32 ThreashH;
        public UInt32 ThreashL;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PitchShift
    {
        public UInt32 PitchControl;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct MainMix
    {
        public UInt32 GameVolume;
        public UInt32 XBoxChatVolume;
        public UInt32 A2DP;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ToneGenerator
    {
        public UInt32 fixed1;
        public UInt32 BeepFreq;
        public UInt32 MixAmplitude;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct OutputFilters
    {
        public SPEqualizer filter1;
        public SPEqualizer filter2;
        public SPEqualizer filter3;
        public SPEqualizer filter4;
    }

    /// <summary>
    /// The minimum gain is a four-word entry starting at MinGain.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EnvDetector
    {
        /// <summary>
        /// MaxGain comes first, followed by the four MinGain words.
        /// </summary>
        public UInt32 MaxGain;
        public UInt32 MinGain;
        public UInt32 MinGain2;
        public UInt32 MinGain3;
        public UInt32 MinGain4;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct EnvDetectorAttRel
    {
        /// <summary>
        /// Release precedes Attack here, as in VolumeExpander.
        /// </summary>
        public UInt32 Release;
        public UInt32 Attack;
    }
}
