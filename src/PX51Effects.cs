using System;
using System.Runtime.InteropServices;

namespace GALSARIA
{
    /// <summary>
    /// Every DSP effect parameter, one 32-bit word per 24-bit DSP word. Word 0 is Dolby, which is
    /// not DSP memory; InputGain onward follows DSP memory, so a field's word offset from
    /// InputGain is its CRAM address. The game, chat/mic and global parts are contiguous runs of
    /// fields, in that order, and each part struct repeats its run.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PX51Effects
    {
        // game part
        public int Dolby;
        public Volume InputGain;
        public NoiseGate gameNoiseGate;
        public VolumeExpanderEQ volumeExpanderEQ;
        public VolumeExpander volumeExpander;
        public VolExpMixer volumeExpanderMixer;
        public HarmonicNotch harmonicNotch;
        public Mixer harmonicNotchMixer;
        public Volume gameVolume;
        public GameEqualizer gameEqualizer;
        public StereoExpander stereoExpander;
        public Mixer stereoCenterMixer;
        public CenterBoost centerBoost;
        public MultiCompressor multiCompressor;
        public Mixer CompressorBypass;

        // chat/mic part
        public NoiseGate micNoiseGate;
        public ALC micLimiter;
        public PitchShift pitchShift;
        public RingModulator ringModulator;
        public Mixer mixerRingModulator;
        public Mixer micPitchRingBalance;
        public MicEqualizer micEQ;
        public Volume micVolume1;
        public Volume micVolume2;
        public Mixer mixerPitchShift;
        public Mixer chatInputMix;
        public VoiceFilter chatVoiceFilter;
        public NoiseGate chatNoiseGate;
        public EnvDetector envDetector;
        public EnvDetectorAttRel edAttRel;
        public ChatEqualizer chatEqualizer;
        public HRTF leftHRTF;
        public HRTF rightHRTF;
        public VoiceFilter micVoiceFilter;

        // global part
        public GlobalEQ globalEq;
        public MicMainMix micMainMix;
        public MainMix mainMixer;
        public Volume mainVolume;
        public OutputFilters outputFilter;
        public ToneGenerator toneGenerator;
        public ALC finalLimiter;

        /// <summary>
        /// Merges the game part into the whole, leaving every other word as it is.
        /// </summary>
        public static PX51Effects operator |(PX51Effects effects, PX51GameEffects part)
        {
            part.UpdateEffects(ref effects);
            return effects;
        }

        /// <summary>
        /// Merges the chat/mic part into the whole, leaving every other word as it is.
        /// </summary>
        public static PX51Effects operator |(PX51Effects effects, PX51ChatMicEffects part)
        {
            part.UpdateEffects(ref effects);
            return effects;
        }

        /// <summary>
        /// Merges the global part into the whole, leaving every other word as it is.
        /// </summary>
        public static PX51Effects operator |(PX51Effects effects, PX51GlobalEffects part)
        {
            part.UpdateEffects(ref effects);
            return effects;
        }
    }

    /// <summary>
    /// Game part: word 0 (Dolby) to the compressor bypass mixer. Its marshalled size, packed 3 bytes a word, is the EEPROM image of a
    /// game preset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PX51GameEffects
    {
        public int Dolby;
        public Volume InputGain;
        public NoiseGate gameNoiseGate;
        public VolumeExpanderEQ volumeExpanderEQ;
        public VolumeExpander volumeExpander;
        public VolExpMixer volumeExpanderMixer;
        public HarmonicNotch harmonicNotch;
        public Mixer harmonicNotchMixer;
        public Volume gameVolume;
        public GameEqualizer gameEqualizer;
        public StereoExpander stereoExpander;
        public Mixer stereoCenterMixer;
        public CenterBoost centerBoost;
        public MultiCompressor multiCompressor;
        public Mixer CompressorBypass;

        public PX51GameEffects(PX51Effects effects)
        {
            Dolby = effects.Dolby;
            InputGain = effects.InputGain;
            gameNoiseGate = effects.gameNoiseGate;
            volumeExpanderEQ = effects.volumeExpanderEQ;
            volumeExpander = effects.volumeExpander;
            volumeExpanderMixer = effects.volumeExpanderMixer;
            harmonicNotch = effects.harmonicNotch;
            harmonicNotchMixer = effects.harmonicNotchMixer;
            gameVolume = effects.gameVolume;
            gameEqualizer = effects.gameEqualizer;
            stereoExpander = effects.stereoExpander;
            stereoCenterMixer = effects.stereoCenterMixer;
            centerBoost = effects.centerBoost;
            multiCompressor = effects.multiCompressor;
            CompressorBypass = effects.CompressorBypass;
        }

        /// <summary>
        /// Copies this part back into its fields of effects.
        /// </summary>
        public void UpdateEffects(ref PX51Effects effects)
        {
            effects.Dolby = Dolby;
            effects.InputGain = InputGain;
            effects.gameNoiseGate = gameNoiseGate;
            effects.volumeExpanderEQ = volumeExpanderEQ;
            effects.volumeExpander = volumeExpander;
            effects.volumeExpanderMixer = volumeExpanderMixer;
            effects.harmonicNotch = harmonicNotch;
            effects.harmonicNotchMixer = harmonicNotchMixer;
            effects.gameVolume = gameVolume;
            effects.gameEqualizer = gameEqualizer;
            effects.stereoExpander = stereoExpander;
            effects.stereoCenterMixer = stereoCenterMixer;
            effects.centerBoost = centerBoost;
            effects.multiCompressor = multiCompressor;
            effects.CompressorBypass = CompressorBypass;
        }
    }

    /// <summary>
    /// Chat/mic part: mic noise gate to the mic voice filter. Its marshalled size, packed 3 bytes a word, is the EEPROM image of a
    /// chat/mic preset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PX51ChatMicEffects
    {
        public NoiseGate micNoiseGate;
        public ALC micLimiter;
        public PitchShift pitchShift;
        public RingModulator ringModulator;
        public Mixer mixerRingModulator;
        public Mixer micPitchRingBalance;
        public MicEqualizer micEQ;
        public Volume micVolume1;
        public Volume micVolume2;
        public Mixer mixerPitchShift;
        public Mixer chatInputMix;
        public VoiceFilter chatVoiceFilter;
        public NoiseGate chatNoiseGate;
        public EnvDetector envDetector;
        public EnvDetectorAttRel edAttRel;
        public ChatEqualizer chatEqualizer;
        public HRTF leftHRTF;
        public HRTF rightHRTF;
        public VoiceFilter micVoiceFilter;

        public PX51ChatMicEffects(PX51Effects effects)
        {
            micNoiseGate = effects.micNoiseGate;
            micLimiter = effects.micLimiter;
            pitchShift = effects.pitchShift;
            ringModulator = effects.ringModulator;
            mixerRingModulator = effects.mixerRingModulator;
            micPitchRingBalance = effects.micPitchRingBalance;
            micEQ = effects.micEQ;
            micVolume1 = effects.micVolume1;
            micVolume2 = effects.micVolume2;
            mixerPitchShift = effects.mixerPitchShift;
            chatInputMix = effects.chatInputMix;
            chatVoiceFilter = effects.chatVoiceFilter;
            chatNoiseGate = effects.chatNoiseGate;
            envDetector = effects.envDetector;
            edAttRel = effects.edAttRel;
            chatEqualizer = effects.chatEqualizer;
            leftHRTF = effects.leftHRTF;
            rightHRTF = effects.rightHRTF;
            micVoiceFilter = effects.micVoiceFilter;
        }

        /// <summary>
        /// Copies this part back into its fields of effects.
        /// </summary>
        public void UpdateEffects(ref PX51Effects effects)
        {
            effects.micNoiseGate = micNoiseGate;
            effects.micLimiter = micLimiter;
            effects.pitchShift = pitchShift;
            effects.ringModulator = ringModulator;
            effects.mixerRingModulator = mixerRingModulator;
            effects.micPitchRingBalance = micPitchRingBalance;
            effects.micEQ = micEQ;
            effects.micVolume1 = micVolume1;
            effects.micVolume2 = micVolume2;
            effects.mixerPitchShift = mixerPitchShift;
            effects.chatInputMix = chatInputMix;
            effects.chatVoiceFilter = chatVoiceFilter;
            effects.chatNoiseGate = chatNoiseGate;
            effects.envDetector = envDetector;
            effects.edAttRel = edAttRel;
            effects.chatEqualizer = chatEqualizer;
            effects.leftHRTF = leftHRTF;
            effects.rightHRTF = rightHRTF;
            effects.micVoiceFilter = micVoiceFilter;
        }
    }

    /// <summary>
    /// Global part: global equalizer to the final limiter. Its marshalled size, packed 3 bytes a word, is the EEPROM image of a
    /// global preset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PX51GlobalEffects
    {
        public GlobalEQ globalEq;
        public MicMainMix micMainMix;
        public MainMix mainMixer;
        public Volume mainVolume;
        public OutputFilters outputFilter;
        public ToneGenerator toneGenerator;
        public ALC finalLimiter;

        public PX51GlobalEffects(PX51Effects effects)
        {
            globalEq = effects.globalEq;
            micMainMix = effects.micMainMix;
            mainMixer = effects.mainMixer;
            mainVolume = effects.mainVolume;
            outputFilter = effects.outputFilter;
            toneGenerator = effects.toneGenerator;
            finalLimiter = effects.finalLimiter;
        }

        /// <summary>
        /// Copies this part back into its fields of effects.
        /// </summary>
        public void UpdateEffects(ref PX51Effects effects)
        {
            effects.globalEq = globalEq;
            effects.micMainMix = micMainMix;
            effects.mainMixer = mainMixer;
            effects.mainVolume = mainVolume;
            effects.outputFilter = outputFilter;
            effects.toneGenerator = toneGenerator;
            effects.finalLimiter = finalLimiter;
        }
    }
}
