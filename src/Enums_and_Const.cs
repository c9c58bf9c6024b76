using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace GALSARIA
{
    public enum PX51Const
    {
        sizeELSAVIABlock = 0x700,
        sizeGamePresetBlock = 0x340,
        sizeChatMicPresetBlock = 0x440,
        sizeGlobalPresetBlock = 0x180,
        sizeGUIBlock = 0x100,
        sizeCRAMBlock = 0x600,
        sizeEEPROMBlock = 0x40,
        size_7_HIDBlock = 25,
        size_51_HIDBlock = 65,
        sizeHIDBlock = 25,
        sizeHIDBootloaderBlock = 65,
        NumberOfPresetEffects = 9,
        CurrentSampleRate = 44100,
        PS3CRAMGUIStart = 0x640,
        XboxCRAMGUIStart = 0x4540,
        GamePresetHeadsetEEPROMStartAddress = 0x40,
        GamePresetSpeakerEEPROMStartAddress = 2464 * 4,

        ChatMicPresetEEPROMStartAddress = (GamePresetSpeakerEEPROMStartAddress + 2448 * 4),
        GlobalHeasetEEPROMStartAddress = (ChatMicPresetEEPROMStartAddress + 1512 * 8),
        PresetDataEndAddress = (GlobalHeasetEEPROMStartAddress + 160 * 4),
        EEPROMLength = (GlobalHeasetEEPROMStartAddress + 32 * 32),
    }


    public enum StretchModeEnum
    {
        /// <summary>
        /// The deleted pixels are calculated from the logical AND of the pixels that are to be combined. 
        /// </summary>
        STRETCH_ANDSCANS = 1,
        /// <summary>
        /// If two pixels are to be combined, and at least one of the pixels was a black pixel, the resulting pixel is black. However, bitmaps rendered with OR mode can sometimes have dark backgrounds and light-colored text and images. 
        /// </summary>
        STRETCH_ORSCANS = 2,
        /// <summary>
        /// Deletes the pixels. This mode deletes all rows and columns that are in the stretch direction. 
        /// </summary>
        STRETCH_DELETESCANS = 3,
        /// <summary>
        /// Maps pixels from the source rectangle into blocks of pixels in the destination rectangle. The average color over the destination block of pixels approximates the color of the source pixels. 
        /// 
        /// After setting the STRETCH_HALFTONE stretching mode, an application must call the SetBrushOrgEx function to set the brush origin.  
        /// </summary>
        STRETCH_HALFTONE = 4
    }


    public delegate System.Windows.Forms.IWin32Window IWin32WindowDelegate();

    public delegate ZalsavanHIDDevice GetHidDevice();

    public enum ControlType
    {
        Button = 1,
        CheckBox = 2,
        ComboBox = 3,
        ListBox = 4,
        ListView = 5,
        NumericUpDown = 6,
        ProgressBar = 7,
        RadioButton = 8,
        ScrollBar = 9,
        TabControl = 10,
        TrackBar = 11,
        TreeView = 12
    }

    public enum ELSAVIABorderStyle
    {
        None, Bump, Dotted, Dashed, Outset, Inset, Solid, Adjust, Etched, Flat, Raised, RaisedOuter, RaisedInner, Sunken, SunkenInner, SunkenOuter
    }

   

    public delegate void Statustext(string text);

    public delegate void KnobChangeValue(object sender, decimal d);



    public delegate void HRTFCoef();





    #region Delegates

    /// <summary>
    /// Represents a method that will be called when the knob trackbar
    /// is moved by dragging it with the mouse OR by sending the knob's
    /// value property.
    /// </summary>
    public delegate void ValueChangedHandler(object sender, decimal value);

    /// <summary>
    /// Represents the method that will be called when the value changes
    /// in either PsKnob and ELSAVIATrackBar
    /// </summary>
    /// <param name="Sender">The control with the event</param>
    public delegate void ValueChangedEventHandler(object Sender);

    public delegate void KnobValueChangedEventHandler(object Sender);

    public delegate void Knob2ValueChangedEventHandler(object Sender);

    /// <summary>
    /// Represents the method that will be called to format a string for display.
    /// This will strip the first 6 characters of the string, calculate the new
    /// value for the true source and rebuild the string for display
    /// </summary>
    /// <param name="sender">The control with the event</param>
    public delegate string DisplayString(object sender);

    public delegate float DisplayValue(object sender);

    public delegate void ProgramUpdateCompleteDelegate(object obj);

    public delegate void ProgramUpdateDelegate();

    public delegate void ProgressBarUpdate(int val);

    #endregion

    #region Enumerated types

    /// <summary>
    /// Represents the states for the track bar
    /// </summary>
    public enum ELSAVIATrackBarState
    {
        Pressed,
        unPressed
    }

    #endregion

    #region Structs

    /// <summary>
    /// Specifies the possible States that a button can have.
    /// </summary>
    public enum BtnState
    {
        Inactive = 0,
        Normal = 1,
        MouseOver = 2,
        Pushed = 3
    }


    public struct OffsetLength
    {
        public int offset;
        public int length;
    }


    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "IVTBUserMetricsService")]
    public interface IVTBUserMetricsService
    {
        [OperationContract(Action="http://tempuri.org/IVTBUserMetricsService/UploadMetrics",
            ReplyAction = "http://tempuri.org/IVTBUserMetricsService/UploadMetricsResponse")]
        bool UploadMetrics(UserMetrics userMetrics);
    }

    public struct NotchFilter
    {
        public SPEqualizer filter;
        public UInt32 smoothCoefH;
        public UInt32 smoothCoefL;
        public UInt32 gainComp;
        public UInt32 threshold;
        public UInt32 attenuation;
    }

    public struct Volume
    {
        public UInt32 outV;
    }

    public struct CenterBoost
    {
        public Volume Fixed;
        public Volume L_R;
        public Volume L_RMix;
    }

    public struct MicMainMix
    {
        public UInt32 MicMonitorPre;
        public UInt32 MicMonitorPost;
    }

    public enum PX51DSPEffects_Addresses
    {
        none,
        preset,
        inputGain,
        gameNoiseGate,
        gameNoiseGate_Threshold,
        gameNoiseGate_Attenuation,
        gameNoiseGate_Recovery,
        gameNoiseGate_Shift,

        volumeExpanderEQ,
        volumeExpanderEQ_LP0,
        volumeExpanderEQ_LP1,
        volumeExpanderEQ_HP0,
        volumeExpanderEQ_HP1,


        volumeExpander,
        volumeExpander_Release,
        volumeExpander_Attack,
        volumeExpander_XYGain,
        volumeExpander_Threshold,
        volumeExpander_MaxGain,
        volumeExpander_MaxGainThreshold,
        volumeExpanderMix,
        volumeExpanderMix_BypassMixer,
        volumeExpanderMix_Mixer,
        harmonicNotch,
        harmonicNotch_filter,
        harmonicNotch_Notch1,
        harmonicNotch_Notch2,
        harmonicNotch_Notch3,
        harmonicNotch_Notch4,

        harmonicNotch_Notch5,
        harmonicNotch_Notch6,
        harmonicNotch_Notch7,
        harmonicNotch_Notch8,
        harmonicNotchMixer,
        harmonicNotchMixer_PreGain,
        harmonicNotchMixer_PostGain,

        gameVolume,
        gameEqualizer,
        gameEqualizer_lowShelf,
        gameEqualizer_mid1,
        gameEqualizer_mid2,
        gameEqualizer_mid3,
        gameEqualizer_highShelf,
        stereoExpander,
        stereoExpander_IGain,
        stereoExpander_TGain,
        stereoExpander_LGain,
        stereoExpander_HGain,
        stereoExpander_MNGain,
        stereoExpanderMixer,
        stereoExpanderMixer_Pre,
        stereoExpanderMixer_Post,

        multiCompressor,
        multiCompressor_lp0,
        multiCompressor_lp1,
        multiCompressor_lp2,
        multiCompressor_lp3,
        multiCompressor_hp0,
        multiCompressor_hp1,
        multiCompressor_hp2,
        multiCompressor_hp3,
        multiCompressor1,
        multiCompressor1_Attack,
        multiCompressor1_Release,
        multiCompressor1_t0,
        multiCompressor1_a1,
        multiCompressor1_b2,
        multiCompressor1_a2,
        multiCompressor1_b3,
        multiCompressor1_a3,
        multiCompressor1_b4,
        multiCompressor1_a4,
        multiCompressor1_b5,
        multiCompressor1_a5,
        multiCompressor1_gain,
        multiCompressor2,
        multiCompressor2_Attack,
        multiCompressor2_Release,
        multiCompressor2_t0,
        multiCompressor2_a1,
        multiCompressor2_b2,
        multiCompressor2_a2,
        multiCompressor2_b3,
        multiCompressor2_a3,
        multiCompressor2_b4,
        multiCompressor2_a4,
        multiCompressor2_b5,
        multiCompressor2_a5,
        multiCompressor2_gain,
        multiCompressor3,
        multiCompressor3_Attack,
        multiCompressor3_Release,
        multiCompressor3_t0,
        multiCompressor3_a1,
        multiCompressor3_b2,
        multiCompressor3_a2,
        multiCompressor3_b3,
        multiCompressor3_a3,
        multiCompressor3_b4,
        multiCompressor3_a4,
        multiCompressor3_b5,
        multiCompressor3_a5,
        multiCompressor3_gain,
        multiCompressor_Bypass,
        multiCompressor_BypassPre,
        multiCompressor_BypassPost,

        micNoiseGate,
        micNoiseGate_Threshold,
        micNoiseGate_Attenuation,
        micNoiseGate_Recovery,
        micNoiseGate_Shift,
        dolby,
        alc1,
        alc1_Attack,
        alc1_Release,
        alc1_Threshold,
        pitchShift,
        pitchShift_PitchControl,
        ringModulator,
        ringModulator_osc1,
        ringModulator_osc2,
        mixerRingModulator,
        mixerRingModulator_Pre,
        mixerRingModulator_Post,
        pitchRingBalance,
        pitchRingBalance_Pre,
        pitchRingBalance_Post,
        micEqualizer,
        micEqualizer_lowShelf,
        micEqualizer_mid1,
        micEqualizer_mid2,
        micEqualizer_mid3,
        micEqualizer_highShelf,
        micVolume1,
        micVolume2,
        mixerPitchShift,
        mixerPitchShift_Pre,
        mixerPitchShift_Post,
        chatInputMixer,
        chatInputMixer_Pre,
        chatInputMixer_Post,
        chatVoiceFilter,
        chatVoiceFilter_lp0,
        chatVoiceFilter_lp1,
        chatVoiceFilter_hp0,
        chatVoiceFilter_hp1,
        chatNoiseGate,
        chatNoiseGate_Threshold,
        chatNoiseGate_Attenuation,
        chatNoiseGate_Recovery,
        chatNoiseGate_Shift,
        envDetector,
        envDetector_MaxGain,
        envDetector_MinGain,
        mixer_2,
        mixer_2_XBoxChatVolume,
        mixer_2_MicMonitor,
        mixer_2_GameVolume,
        softVolumeChat,
        softVolumeChat_LevelIn,
        softVolumeChat_AttackH,
        softVolumeChat_ReleaseH,
        envDetectorAttRel,
        envDetectorAttRel_Release,
        envDetectorAttRel_Attack,
        chatEqualizer,
        chatEqualizer_lowShelf,
        chatEqualizer_mid1,
        chatEqualizer_mid2,
        chatEqualizer_mid3,
        chatEqualizer_highShelf,
        chatEqualizer_notch,
        softVolumeGame,
        softVolumeGame_LevelIn,
        softVolumeGame_AttackH,
        softVolumeGame_ReleaseH,
        bothHRTF,
        rightHRTF,
        leftHRTF,
        micVoiceFilter,
        micVoiceFilter_lp0,
        micVoiceFilter_lp1,
        micVoiceFilter_hp0,
        micVoiceFilter_hp1,
        globalEQ,
        globalEQ_gEQ0,
        globalEQ_gEQ1,
        globalEQ_gEQ2,
        globalEQ_gEQ3,
        globalEQ_gEQ4,
        globalEQ_gEQ5,
        globalEQ_gEQ6,
        globalEQ_gEQ7,
        globalEQ_gEQ8,
        globalEQ_gEQ9,
        globalEQ_gEQ10,
        globalEQ_gEQ11,

        micMainMix,
        micMainMix_MicPre,
        micMainMix_MicPost,
        mainMixer,
        mainMixer_GameVolume,
        mainMixer_XBoxChatVolume,
        mainMixer_A2DPVolume,
        mainVolume,
        OutputFilter1,
        OutputFilter1_filter1,
        OutputFilter1_filter2,
        OutputFilter1_filter3,
        OutputFilter1_filter4,
        ToneGenerator,
        ToneGenerator_fixed1,
        ToneGenerator_BeepFreq,
        ToneGenerator_MixAmplitude,
        CenterBoost,
        CenterBoost_L_R,
        CenterBoost_LRMix,
        finalLimiter,
        finalLimiter_Attack,
        finalLimiter_Release,
        finalLimiter_Threshold,
        final
    };



    public enum PX5Effects_Addresses
    {

        none,
        preset,
        noiseGate1,

        noiseGate1_Threshold,
        noiseGate1_Attenuation,
        noiseGate1_Recovery,
        noiseGate1_Mute,
        noiseGate1_Unmute,

        volumeExpanderEQ,
        volumeExpanderEQ_LP0,
        volumeExpanderEQ_LP1,
        volumeExpanderEQ_HP0,
        volumeExpanderEQ_HP1,


        volumeExpander,

        volumeExpander_Release,
        volumeExpander_Attack,
        volumeExpander_XYGain,

        volumeExpander_Threshold,
        volumeExpander_MaxGain,
        volumeExpander_MaxGainThreshold,

        volumeExpanderMix,
        volumeExpanderMix_BypassMixer,
        volumeExpanderMix_Mixer,

        gameEqualizer,
        gameEqualizer_lowShelf,
        gameEqualizer_mid1,
        gameEqualizer_mid2,
        gameEqualizer_mid3,
        gameEqualizer_highShelf,

        stereoExpander,
        stereoExpander_IGain,
        stereoExpander_TGain,
        stereoExpander_LGain,
        stereoExpander_HGain,
        stereoExpander_MNGain,

        compressor,
        compressor_AttackH,
        compressor_ReleaseH,
        compressor_t1,
        compressor_a1,

        compressor_b2,
        compressor_a2,

        compressor_b3,
        compressor_a3,
        compressor_b4,
        compressor_a4,
        compressor_b5,
        compressor_a5,

        noiseGate2,

        noiseGate2_Threshold,
        noiseGate2_Attenuation,
        noiseGate2_Recovery,
        noiseGate2_Mute,
        noiseGate2_Unmute,
        alc1,

        alc1_Attack,
        alc1_Release,
        alc1_Threshold,

        pitchShift,
        pitchShift_PitchControl,

        mixerPSAK4366,

        mixerPSAK4366_Bypass,
        mixerPSAK4366_StraitThru,
        micEqualizer,

        micEqualizer_lowShelf,
        micEqualizer_mid1,
        micEqualizer_mid2,
        micEqualizer_mid3,
        micEqualizer_highShelf,

        micVolume1,
        micVolume2,
        mixerPitchShift,
        mixerPitchShift_Pre,
        mixerPitchShift_Post,
        noiseGate3,
        noiseGate3_Threshold,
        noiseGate3_Attenuation,
        noiseGate3_Recovery,
        noiseGate3_Mute,
        noiseGate3_Unmute,
        envDetector,
        envDetector_MaxGain,
        envDetector_MinGain,
        mixer_2,

        mixer_2_XBoxChatVolume,
        mixer_2_MicMonitor,
        mixer_2_GameVolume,
        envDetecdorAttRel,
        envDetecdorAttRel_Release,
        envDetecdorAttRel_Attack,

        chatEqualizer,
        chatEqualizer_lowShelf,
        chatEqualizer_mid1,
        chatEqualizer_mid2,
        chatEqualizer_mid3,
        chatEqualizer_highShelf,
        chatEqualizer_notch,

        softVolumeGame,
        softVolumeGame_LevelIn,
        softVolumeGame_AttackH,
        softVolumeGame_ReleaseH
    };
    #endregion



}
