/*
 * Holds a complete effects preset as one flat, byte-packed structure and converts it to and from
 * signed-byte arrays. The conversion pins the array and lets the interop marshaler copy every
 * field at its fixed offset. Smaller packed records for mic, chat, combined mic/chat, game, global
 * and preset values, plus a composite of them, each copy their slice of values out of the flat
 * structure by field name. The mic, chat, game and global records also move their values to and
 * from named controls on a PX51Form. One path through them builds the flat record from bytes,
 * slices out a tab record and calls its Set method to fill the form. It later calls the matching
 * Get method and ByteArray to produce bytes again. Every record is a value type, so copies fetched
 * through properties are independent, except that array fields such as notchRatios share one array
 * between copies.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Ionic.Zip;
using System.Net.Sockets;

namespace GALSARIA
{
    /// <summary>
    /// Editor-side preset record. It wraps one flat GALSARIA_GUI_Effects struct and converts it to and
    /// from the signed byte arrays exchanged with the API. The nested structs are smaller per-tab
    /// records that copy their own slice of fields out of that flat struct.
    /// </summary>
    public class PX51GuiPreset
    {
        /// <summary>
        /// Version stamps that the nested records write into their own version field, in their
        /// constructors and again at the start of most Get methods. All of them equal 1. The flat
        /// record made by the parameterless PX51GuiPreset constructor is given 256 directly instead
        /// of one of these constants.
        /// </summary>
        private const ushort  micchatEffectsVersion = 1;
                private const ushort  gameEffectsVersion = 1;
                private const ushort  globalGUIVersion = 1;
                private const ushort  micchatGUIVersion = 1;
                private const ushort  gameGUIVersion = 1;
                private const ushort presetGUIVersion = 1;
                private const ushort  micGUIVersion = 1;
                private const ushort chatGUIVersion = 1;



        // Globals

        public static DisplayType displayType = DisplayType.None;

        // GUI Effects encapsulated (all of them)

        GALSARIA_GUI_Effects guiEffects;

        /// <summary>
        /// Returns the byte offset of a named field inside the packed GALSARIA_GUI_Effects layout.
        /// Because Pack = 1, the offset is the plain sum of the preceding field sizes: version
        /// takes 2 bytes and name takes 32, so noiseGate1_Attenuation sits at offset 34. An unknown
        /// field name makes Marshal.OffsetOf throw ArgumentException.
        /// </summary>
        static public IntPtr Galsaria_GUI_Effects_Offset(string fieldName)
        {
            // OffsetOf reports the marshaled layout, not the managed one, so the result reflects
            // Pack = 1 and the fixed 32-byte name slot. As a second example, the byte and short
            // fields from noiseGate1_Attenuation through midEQQue add up to 59 bytes after the
            // first 34, so globalEq0 sits at offset 93 and globalEq1 at 95.
            return Marshal.OffsetOf(typeof(GALSARIA_GUI_Effects), fieldName);
        }

        /// <summary>
        /// The property has no getter, so the name is read back through GuiEffects.name. The value
        /// is stored in the 32-byte ByValTStr slot once ByteArray marshals the record.
        /// </summary>
        public string Name
        {
            set
            {
                // guiEffects is a struct field of this class, so this assignment changes the
                // stored record in place. Assigning to GuiEffects.name from outside would not
                // compile, because that property returns a struct copy and has no setter.
                guiEffects.name = value;
            }
        }
        
        // General Constructor (none)

        public PX51GuiPreset()
        {
            // Apart from the version and the eight-byte notchRatios array, every number in the
            // guiEffects field is zero and name is null.
            guiEffects.version = 256;
            // The eight elements match the SizeConst = 8 on the notchRatios field, so its fixed
            // slot is filled when ByteArray marshals the record. The array must also exist before
            // a game record is built from this one, because that constructor copies exactly eight
            // entries with Array.Copy.
            guiEffects.notchRatios = new byte[8];

        }

        // This is to create a "clean" preset with only certain fields filled
        // with a name.  Typically used for UI preset (only name)

        public PX51GuiPreset(string name):this()
        {
            // Chaining to the parameterless constructor runs first, so the version is already 256
            // and notchRatios already exists when the name is stored through the Name setter. A
            // null name leaves the field null, which is the same state the parameterless
            // constructor produces.
            Name = name;
        }

        // Create from a byte aray (SBYTE array from API).  Caller can only pass one
        // type of structure.  Use that one here.

        public PX51GuiPreset(sbyte[] dataSet)
        {
            // The array is pinned so the garbage collector cannot move it while PtrToStructure
            // reads from the raw address. The array must hold at least
            // Marshal.SizeOf(GALSARIA_GUI_Effects) bytes, because the read is not bounds-checked
            // against the array length. A null array makes GCHandle.Alloc throw.
            GCHandle h = GCHandle.Alloc(dataSet, GCHandleType.Pinned);
            // The returned address points at element 0 of the array, which is where PtrToStructure
            // begins reading the first field, version.
            IntPtr p = (IntPtr)h.AddrOfPinnedObject();

            // Every field of guiEffects is replaced by what the bytes hold, including name and
            // notchRatios. This constructor does not chain to the parameterless one, so the
            // version is whatever the first two bytes contain. notchRatios is a new eight-element
            // array produced by the marshaler. The name is read from the 32-byte slot up to its
            // first zero byte.
            this.guiEffects = (GALSARIA_GUI_Effects)Marshal.PtrToStructure(
                            p, typeof(GALSARIA_GUI_Effects));
            // Releasing the handle unpins the array so the garbage collector may move it again.
            // The structure read above holds its own managed values and no longer depends on the
            // array.
            h.Free();
        }

        // Fields the only one that's public for this guy

        public GALSARIA_GUI_Effects GuiEffects
        {
            // Because the record is a struct, the getter returns a copy, and changes made to the
            // returned value do not reach this preset. The one exception is notchRatios: the copy
            // holds a reference to the same array, so writing into its elements changes the preset
            // too.
            get { return this.guiEffects; }
        }


        /// <summary>
        /// Marshals the flat record into a freshly allocated signed-byte array on every read, so
        /// each caller receives its own buffer and changing it does not alter the preset. The byte
        /// layout is the same packed layout that the sbyte[] constructor reads, so constructing a
        /// new PX51GuiPreset from this array yields a record with the same marshaled field values.
        /// </summary>
        public sbyte[] ByteArray
        {
            get
            {
                // With Pack = 1 the size is the plain sum of the field sizes. That sum is 34 bytes
                // for version and name, then all byte and short fields, then the 8-byte
                // notchRatios block and the chat and mic shorts, 359 bytes in total.
                System.Int32 byteCount = Marshal.SizeOf(typeof(GALSARIA_GUI_Effects));

                // Create byte array
                sbyte[] effectBytes = new sbyte[byteCount];

                // Marshall effects structure and pass out

                GCHandle h = GCHandle.Alloc(effectBytes, GCHandleType.Pinned);
                // Pinning keeps the array's address fixed while StructureToPtr writes through the
                // pointer.
                IntPtr p = (IntPtr)h.AddrOfPinnedObject();

                // The true argument asks the marshaler to release any structure already stored at
                // the pointer before writing. Here the array was just allocated and holds only
                // zeros. The name is written into its 32-byte slot and notchRatios into its fixed
                // 8-byte slot.
                Marshal.StructureToPtr(this.guiEffects, p, true);

                // Unpinning does not discard the bytes; they remain in effectBytes, which is
                // returned.
                h.Free();

                return effectBytes;
            }
        }

        /// <summary>
        /// Renders the marshaled bytes as one uppercase hexadecimal string with no separators, two
        /// characters per byte. The 359-byte record therefore gives 718 characters. For example,
        /// the bytes 0x0A and 0xFF become the text 0AFF.
        /// </summary>
        public override string ToString()
        {
            // The double cast through Array makes the runtime treat the sbyte[] as a byte[]
            // without converting its elements, so a stored -1 prints as FF. BitConverter.ToString
            // separates bytes with dashes, as in 0A-FF, which the next line strips.
            string str6 = BitConverter.ToString((byte[])(Array)this.ByteArray);
            return str6.Replace("-", "");
        }

        #region nested struct and class

        /// <summary>
        /// Small packed record holding the version, the 32-byte name and the alc2 and mixer values
        /// of the flat record. Marshaled, it takes 2 + 32 + 2 + 2 + 1 + 1 + 1 = 41 bytes. It is the
        /// last member embedded in GALSARIA_GUI_Composite.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALSARIA_GUI_Preset_Effects
        {
            public System.UInt16 version;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public System.String name;

            // alc2 record

            public System.Int16 alc2_Attack;
            public System.Int16 alc2_Release;
            public System.SByte alc2_Threshold;

            // mixer record

            public System.Byte midEQQue;
            public System.SByte softVolumeChat_LevelIn;

            // CTOR

            public GALSARIA_GUI_Preset_Effects(System.String name)
            {
                // Every field is assigned explicitly, so a field added to this struct needs a line
                // in each constructor. The version constant used here is micchatEffectsVersion,
                // which also equals 1.
                version = micchatEffectsVersion;
                this.name = name;
                this.alc2_Attack = 0;
                this.alc2_Release = 0;
                this.alc2_Threshold = 0;
                this.midEQQue = 0;
                this.softVolumeChat_LevelIn = 0;
            }
            /// <summary>
            /// Copies only the alc2 and mixer slice from the flat record, field by field. The name
            /// comes from the argument rather than from guiEffects.name, so a caller that wants the
            /// preset's own name must pass it in.
            /// </summary>
            public GALSARIA_GUI_Preset_Effects(System.String name, GALSARIA_GUI_Effects guiEffects)
            {
                version = micchatEffectsVersion;
                this.name = name;
                this.alc2_Attack = guiEffects.alc2_Attack;
                this.alc2_Release = guiEffects.alc2_Release;
                this.alc2_Threshold = guiEffects.alc2_Threshold;
                this.midEQQue = guiEffects.midEQQue;
                this.softVolumeChat_LevelIn = guiEffects.softVolumeChat_LevelIn;

            }

        }

        /// <summary>
        /// Mic tab record. The leading sbyte and short groups mirror the mic block of the flat
        /// GALSARIA_GUI_Effects. The micEng fields are the values that are actually exchanged with the
        /// mic tab controls.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALSARIA_GUI_Mic_Effects
        {
            public System.UInt16 version;
                   // noise gate 2 record

            public System.Int16 noiseGate2_Attenuation;
            public System.Int16 noiseGate2_Recovery;
            public System.SByte noiseGate2_MuteUnmute;

            // alc1 record

            public System.Int16 alc1_Attack;
            public System.Int16 alc1_Release;
            public System.SByte alc1_Threshold;

            // mixer_PSAK4366 rec


            public System.SByte mixerPSAK4366_PrePost;
            public System.SByte micEqualizer_mid1;
            public System.SByte micEqualizer_mid2;
            public System.SByte micEqualizer_mid3;
            public System.SByte micEqualizer_highShelf;
            public System.SByte micVolume1;
            public System.SByte micVolume2;

            // mixer_pitchShift

            public System.SByte mixerPitchShift_PrePost;
            public System.SByte pitchShift;
            public System.SByte mixer_2_MicMonitor;

            /// <summary>
            /// The 21 micEng shorts take 42 bytes. The version and the sbyte and short groups above
            /// take 22 more, so this record marshals to 64 bytes inside the combined and composite
            /// records.
            /// </summary>
            public System.Int16 micEngVF0;
            public System.Int16 micEngVF1;
            public System.Int16 micEngVF2;
            public System.Int16 micEngVF3;
            public System.Int16 micEngNGAttack;
            public System.Int16 micEngNGRelease;
            public System.Int16 micEngNGThreshold;
            public System.Int16 micALCAttack;
            public System.Int16 micALCRelease;
            public System.Int16 micALCThreshold;
            public System.Int16 micEngPitchShift;
            public System.Int16 micEngPitchShiftMixer;
            public System.Int16 micEngRingFreq1;
            public System.Int16 micMicEngRingModulatorMixer;
            public System.Int16 PitchRingBalanceMix;
            public System.Int16 micEngBTVolume;
            public System.Int16 micEngXBLVolume;
            public System.Int16 micEngEq1;
            public System.Int16 micEngEq2;
            public System.Int16 micEngEq3;
            public System.Int16 micEngEq4;

            // c-tor

            public GALSARIA_GUI_Mic_Effects(System.String name)
            {
                // The name argument is not stored, because this record has no name field. The
                // constructor only stamps micGUIVersion and zeroes every other field.
                version = micGUIVersion;

                this.noiseGate2_Attenuation = 0;
                this.noiseGate2_Recovery = 0;
                this.noiseGate2_MuteUnmute = 0;

                this.alc1_Attack = 0;
                this.alc1_Release = 0;
                this.alc1_Threshold = 0;

                this.mixerPSAK4366_PrePost = 0;
                this.micEqualizer_mid1 = 0;
                this.micEqualizer_mid2 = 0;
                this.micEqualizer_mid3 = 0;
                this.micEqualizer_highShelf = 0;
                this.micVolume1 = 0;
                this.micVolume2 = 0;

                this.mixerPitchShift_PrePost = 0;
                this.pitchShift = 0;
                this.mixer_2_MicMonitor = 0;

                this.micEngVF0 = 0;
                this.micEngVF1 = 0;
                this.micEngVF2 = 0;
                this.micEngVF3 = 0;
                this.micEngNGAttack = 0;
                this.micEngNGRelease = 0;
                this.micEngNGThreshold = 0;
                this.micALCAttack = 0;
                this.micALCRelease = 0;
                this.micALCThreshold = 0;
                this.micEngPitchShift = 0;
                this.micEngPitchShiftMixer = 0;
                this.micEngRingFreq1 = 0;
                this.micMicEngRingModulatorMixer = 0;
                this.PitchRingBalanceMix = 0;
                this.micEngBTVolume = 0;
                this.micEngXBLVolume = 0;
                this.micEngEq1 = 0;
                this.micEngEq2 = 0;
                this.micEngEq3 = 0;
                this.micEngEq4 = 0;
            }

            /// <summary>
            /// Copies the mic slice from the flat record field by field, matching each field by
            /// name. As in the other constructor, the name argument is not kept. The flat record's
            /// mic fields are spread over two separate blocks, which is why they are copied one by
            /// one.
            /// </summary>
            public GALSARIA_GUI_Mic_Effects(System.String name, GALSARIA_GUI_Effects guiEffects)
            {

                version = micGUIVersion;

                this.noiseGate2_Attenuation = guiEffects.noiseGate2_Attenuation;
                this.noiseGate2_Recovery = guiEffects.noiseGate2_Recovery;
                this.noiseGate2_MuteUnmute = guiEffects.noiseGate2_MuteUnmute;

                this.alc1_Attack = guiEffects.alc1_Attack;
                this.alc1_Release = guiEffects.alc1_Release;
                this.alc1_Threshold = guiEffects.alc1_Threshold;

                this.mixerPSAK4366_PrePost = guiEffects.mixerPSAK4366_PrePost;
                this.micEqualizer_mid1 = guiEffects.micEqualizer_mid1;
                this.micEqualizer_mid2 = guiEffects.micEqualizer_mid2;
                this.micEqualizer_mid3 = guiEffects.micEqualizer_mid3;
                this.micEqualizer_highShelf = guiEffects.micEqualizer_highShelf;
                this.micVolume1 = guiEffects.micVolume1;
                this.micVolume2 = guiEffects.micVolume2;

                this.mixerPitchShift_PrePost = guiEffects.mixerPitchShift_PrePost;
                this.pitchShift = guiEffects.pitchShift;
                this.mixer_2_MicMonitor = guiEffects.mixer_2_MicMonitor;

                this.micEngVF0 = guiEffects.micEngVF0;
                this.micEngVF1 = guiEffects.micEngVF1;
                this.micEngVF2 = guiEffects.micEngVF2;
                this.micEngVF3 = guiEffects.micEngVF3;
                this.micEngNGAttack = guiEffects.micEngNGAttack;
                this.micEngNGRelease = guiEffects.micEngNGRelease;
                this.micEngNGThreshold = guiEffects.micEngNGThreshold;
                this.micALCAttack = guiEffects.micALCAttack;
                this.micALCRelease = guiEffects.micALCRelease;
                this.micALCThreshold = guiEffects.micALCThreshold;
                this.micEngPitchShift = guiEffects.micEngPitchShift;
                this.micEngPitchShiftMixer = guiEffects.micEngPitchShiftMixer;
                this.micEngRingFreq1 = guiEffects.micEngRingFreq1;
                this.micMicEngRingModulatorMixer = guiEffects.micMicEngRingModulatorMixer;
                this.PitchRingBalanceMix = guiEffects.PitchRingBalanceMix;
                this.micEngBTVolume = guiEffects.micEngBTVolume;
                this.micEngXBLVolume = guiEffects.micEngXBLVolume;
                this.micEngEq1 = guiEffects.micEngEq1;
                this.micEngEq2 = guiEffects.micEngEq2;
                this.micEngEq3 = guiEffects.micEngEq3;
                this.micEngEq4 = guiEffects.micEngEq4;

            }

            // public methods

            public void GetMicTabValues(PX51Form form)
            {
                // Fills this record in place from the form. It only has an effect when called on a
                // variable or field. Called on the copy returned by a property such as
                // GALSARIA_GUI_Composite.MicGUIEffects, it changes that copy only, and the copy
                // must be assigned back through the setter.
                this.version = micGUIVersion;

                // Each trackbar value is narrowed with an explicit Int16 cast. In an unchecked
                // context a value outside the short range keeps only its low 16 bits, so 40000
                // would be stored as -25536.
                this.micEngVF0 = (System.Int16) form.GetTrackbarValue("elsaviaMicEngVF0");
                this.micEngVF1 = (System.Int16) form.GetTrackbarValue("elsaviaMicEngVF1");
                this.micEngVF2 = (System.Int16) form.GetTrackbarValue("elsaviaMicEngVF2");
                this.micEngVF3 = (System.Int16) form.GetTrackbarValue("elsaviaMicEngVF3");
                this.micEngNGAttack = (System.Int16) form.GetTrackbarValue("trkMicEngNGAttack");
                this.micEngNGRelease = (System.Int16) form.GetTrackbarValue("trkMicEngNGRelease");
                this.micEngNGThreshold = (System.Int16) form.GetTrackbarValue("trkMicEngNGThreshold");
                // The three micALC fields are read from controls named trkMicEngALC..., so
                // searching for the field name alone does not find the matching control.
                this.micALCAttack = (System.Int16) form.GetTrackbarValue("trkMicEngALCAttack");
                this.micALCRelease = (System.Int16) form.GetTrackbarValue("trkMicEngALCRelease");
                this.micALCThreshold = (System.Int16) form.GetTrackbarValue("trkMicEngALCThreshold");
                this.micEngPitchShift = (System.Int16) form.GetTrackbarValue("trkMicEngPitchShift");
                this.micEngPitchShiftMixer = (System.Int16) form.GetTrackbarValue("trkMicEngPitchShiftMixer");
                this.micEngRingFreq1 = (System.Int16) form.GetTrackbarValue("trkMicEngRingFreq1");
                this.micMicEngRingModulatorMixer = (System.Int16) form.GetTrackbarValue("trkMicEngRingModulatorMixer");
                // PitchRingBalanceMix is paired with the control trkMixerRingPitchMix, and
                // micMicEngRingModulatorMixer with trkMicEngRingModulatorMixer. SetMicTabValues
                // uses the same control names, so a renamed control has to be changed in both
                // methods.
                this.PitchRingBalanceMix = (System.Int16) form.GetTrackbarValue("trkMixerRingPitchMix");
                this.micEngBTVolume = (System.Int16) form.GetTrackbarValue("trkMicEngBTVolume");
                this.micEngXBLVolume = (System.Int16) form.GetTrackbarValue("trkMicEngXBLVolume");
                this.micEngEq1 = (System.Int16) form.GetTrackbarValue("trkMicEngEq1");
                this.micEngEq2 = (System.Int16) form.GetTrackbarValue("trkMicEngEq2");
                this.micEngEq3 = (System.Int16) form.GetTrackbarValue("trkMicEngEq3");
                this.micEngEq4 = (System.Int16) form.GetTrackbarValue("trkMicEngEq4");
            }

            /// <summary>
            /// Pushes each micEng field to its trackbar, widening the short to Int32, and passes
            /// the update flag unchanged to every call. The control names are the ones
            /// GetMicTabValues reads, so a Set followed by a Get returns the same values as long as
            /// the form stores each value as given.
            /// </summary>
            public void SetMicTabValues(PX51Form form, System.Boolean update)
            {

                form.SetTrackbarValue("elsaviaMicEngVF0",
                    (System.Int32) this.micEngVF0, update);
                form.SetTrackbarValue("elsaviaMicEngVF1",
                   (System.Int32) this.micEngVF1, update);
                form.SetTrackbarValue("elsaviaMicEngVF2",
                  (System.Int32) this.micEngVF2, update);
                form.SetTrackbarValue("elsaviaMicEngVF3",
                   (System.Int32) this.micEngVF3, update);
                form.SetTrackbarValue("trkMicEngNGAttack",
                   (System.Int32) this.micEngNGAttack, update);
                form.SetTrackbarValue("trkMicEngNGRelease",
                   (System.Int32) this.micEngNGRelease, update);
                form.SetTrackbarValue("trkMicEngNGThreshold",
                   (System.Int32) this.micEngNGThreshold, update);
                form.SetTrackbarValue("trkMicEngALCAttack",
                   (System.Int32) this.micALCAttack, update);
                form.SetTrackbarValue("trkMicEngALCRelease",
                   (System.Int32) this.micALCRelease, update);
                form.SetTrackbarValue("trkMicEngALCThreshold",
                   (System.Int32) this.micALCThreshold, update);
                form.SetTrackbarValue("trkMicEngPitchShift",
                   (System.Int32) this.micEngPitchShift, update);
                form.SetTrackbarValue("trkMicEngPitchShiftMixer",
                   (System.Int32) this.micEngPitchShiftMixer, update);
                form.SetTrackbarValue("trkMicEngRingFreq1",
                   (System.Int32) this.micEngRingFreq1, update);
                form.SetTrackbarValue("trkMicEngRingModulatorMixer",
                   (System.Int32) this.micMicEngRingModulatorMixer, update);
                form.SetTrackbarValue("trkMixerRingPitchMix",
                   (System.Int32) this.PitchRingBalanceMix, update);
                form.SetTrackbarValue("trkMicEngBTVolume",
                   (System.Int32) this.micEngBTVolume, update);
                form.SetTrackbarValue("trkMicEngXBLVolume",
                   (System.Int32) this.micEngXBLVolume, update);
                form.SetTrackbarValue("trkMicEngEq1",
                   (System.Int32) this.micEngEq1, update);
                form.SetTrackbarValue("trkMicEngEq2",
                   (System.Int32) this.micEngEq2, update);
                form.SetTrackbarValue("trkMicEngEq3",
                   (System.Int32) this.micEngEq3, update);
                form.SetTrackbarValue("trkMicEngEq4",
                   (System.Int32) this.micEngEq4, update);
            }
        
        }

        /// <summary>
        /// Chat tab record: the version plus 18 shorts, 38 bytes when marshaled. Here
        /// chatEngXBLMixer comes after the noise-gate fields, while in the flat record it follows
        /// chatEngBTMixer. The constructor copies by name, so this order only shapes this record's
        /// own bytes inside the combined and composite records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALSARIA_GUI_Chat_Effects
        {
            public System.UInt16 version;

            public System.Int16 chatEngBTMixer;
            public System.Int16 chatEngEnvDetAttack;
            public System.Int16 chatEngEnvDetBoost;
            public System.Int16 chatEngEnvDetRelease;
            public System.Int16 chatEngEq0;
            public System.Int16 chatEngEq1;
            public System.Int16 chatEngEq2;
            public System.Int16 chatEngEq3;
            public System.Int16 chatEngEq4;
            public System.Int16 chatEngNGAttack;
            public System.Int16 chatEngNGRelease;
            public System.Int16 chatEngNGThreshold;
            public System.Int16 chatEngXBLMixer;
            public System.Int16 chatEngVF0;
            public System.Int16 chatEngVF1;
            public System.Int16 chatEngVF2;
            public System.Int16 chatEngVF3;
            public System.Int16 HRTF;

            // c-tor

            public GALSARIA_GUI_Chat_Effects(System.String name)
            {
                // The name argument is not stored, because this record has no name field. Every
                // field, HRTF included, is set to zero and the version to chatGUIVersion.
                version = chatGUIVersion;

                this.chatEngBTMixer = 0;
                this.chatEngXBLMixer = 0;
                this.chatEngEnvDetAttack = 0;
                this.chatEngEnvDetBoost = 0;
                this.chatEngEnvDetRelease = 0;
                this.chatEngEq0 = 0;
                this.chatEngEq1 = 0;
                this.chatEngEq2 = 0;
                this.chatEngEq3 = 0;
                this.chatEngEq4 = 0;
                this.chatEngNGAttack = 0;
                this.chatEngNGRelease = 0;
                this.chatEngNGThreshold = 0;
                this.chatEngVF0 = 0;
                this.chatEngVF1 = 0;
                this.chatEngVF2 = 0;
                this.chatEngVF3 = 0;
                this.HRTF = 0;
            }

            /// <summary>
            /// Copies the chat slice from the flat record field by field, including the four
            /// chatEngVF values and HRTF. The name argument is not kept.
            /// </summary>
            public GALSARIA_GUI_Chat_Effects(System.String name, GALSARIA_GUI_Effects guiEffects)
            {
                version = chatGUIVersion;

                this.chatEngBTMixer = guiEffects.chatEngBTMixer;
                this.chatEngXBLMixer = guiEffects.chatEngXBLMixer;
                this.chatEngEnvDetAttack = guiEffects.chatEngEnvDetAttack;
                this.chatEngEnvDetBoost = guiEffects.chatEngEnvDetBoost;
                this.chatEngEnvDetRelease = guiEffects.chatEngEnvDetRelease;
                this.chatEngEq0 = guiEffects.chatEngEq0;
                this.chatEngEq1 = guiEffects.chatEngEq1;
                this.chatEngEq2 = guiEffects.chatEngEq2;
                this.chatEngEq3 = guiEffects.chatEngEq3;
                this.chatEngEq4 = guiEffects.chatEngEq4;
                this.chatEngNGAttack = guiEffects.chatEngNGAttack;
                this.chatEngNGRelease = guiEffects.chatEngNGRelease;
                this.chatEngNGThreshold = guiEffects.chatEngNGThreshold;
                this.chatEngVF0 = guiEffects.chatEngVF0;
                this.chatEngVF1 = guiEffects.chatEngVF1;
                this.chatEngVF2 = guiEffects.chatEngVF2;
                this.chatEngVF3 = guiEffects.chatEngVF3;
                this.HRTF = guiEffects.HRTF;

            }

            /// <summary>
            /// Fills this record in place from the chat tab controls, so it must be called on a
            /// variable or field rather than on a property's returned copy. HRTF is read through
            /// GetHRTF instead of a named trackbar.
            /// </summary>
            public void GetChatTabValues(PX51Form form)
            {
                this.version = chatGUIVersion;

                this.chatEngBTMixer = (System.Int16) form.GetTrackbarValue("trkChatEngBTMixer");
                this.chatEngEnvDetAttack = (System.Int16) form.GetTrackbarValue("trkChatEngEnvDetAttack");
                this.chatEngEnvDetBoost = (System.Int16) form.GetTrackbarValue("trkChatEngEnvDetBoost");
                this.chatEngEnvDetRelease = (System.Int16) form.GetTrackbarValue("trkChatEngEnvDetRelease");
                this.chatEngEq0 = (System.Int16) form.GetTrackbarValue("trkChatEngEq0");
                this.chatEngEq1 = (System.Int16) form.GetTrackbarValue("trkChatEngEq1");
                this.chatEngEq2 = (System.Int16) form.GetTrackbarValue("trkChatEngEq2");
                this.chatEngEq3 = (System.Int16) form.GetTrackbarValue("trkChatEngEq3");
                this.chatEngEq4 = (System.Int16) form.GetTrackbarValue("trkChatEngEq4");
                this.chatEngNGAttack = (System.Int16) form.GetTrackbarValue("trkChatEngNGAttack");
                this.chatEngNGRelease = (System.Int16) form.GetTrackbarValue("trkChatEngNGRelease");
                this.chatEngNGThreshold = (System.Int16) form.GetTrackbarValue("trkChatEngNGThreshold");
                this.chatEngXBLMixer = (System.Int16) form.GetTrackbarValue("trkChatEngXBLMixer");
                // The GetHRTF result is narrowed to a short in the same way as the trackbar values
                // above.
                this.HRTF = (System.Int16) form.GetHRTF();
            }
            /// <summary>
            /// Writes the trackbar fields back using the same control names as GetChatTabValues.
            /// HRTF is applied last through SetHRTF, which takes no update flag.
            /// </summary>
            public void SetChatTabValues(PX51Form form, System.Boolean update)
            {
                // The short fields convert implicitly to the int argument, so no cast is written
                // here, while the mic and global Set methods spell out the Int32 cast.
                form.SetTrackbarValue("trkChatEngBTMixer",
                    this.chatEngBTMixer , update);
                form.SetTrackbarValue("trkChatEngEnvDetAttack",
                   this.chatEngEnvDetAttack, update);
                form.SetTrackbarValue("trkChatEngEnvDetBoost",
                   this.chatEngEnvDetBoost, update);
                form.SetTrackbarValue("trkChatEngEnvDetRelease",
                   this.chatEngEnvDetRelease, update);
                form.SetTrackbarValue("trkChatEngEq0",
                   this.chatEngEq0, update);
                form.SetTrackbarValue("trkChatEngEq1",
                   this.chatEngEq1, update);
                form.SetTrackbarValue("trkChatEngEq2",
                   this.chatEngEq2, update);
                form.SetTrackbarValue("trkChatEngEq3",
                   this.chatEngEq3, update);
                form.SetTrackbarValue("trkChatEngEq4",
                   this.chatEngEq4, update);
                form.SetTrackbarValue("trkChatEngNGAttack",
                   this.chatEngNGAttack, update);
                form.SetTrackbarValue("trkChatEngNGRelease",
                   this.chatEngNGRelease, update);
                form.SetTrackbarValue("trkChatEngNGThreshold",
                   this.chatEngNGThreshold, update);
                form.SetTrackbarValue("trkChatEngXBLMixer",
                   this.chatEngXBLMixer, update);
               
                form.SetHRTF(this.HRTF);
            }
        }

        /// <summary>
        /// Combined record made of the version, a 32-byte name, then the mic record and the chat
        /// record laid out inline. Marshaled, it takes 2 + 32 + 64 + 38 = 136 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALSARIA_GUI_ChatMic_Effects
        {
            public System.UInt16 version;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public System.String name;

            /// <summary>
            /// Nested structs are held by value, so the mic and chat records live inside this
            /// record and are copied along with it whenever the record is copied.
            /// </summary>
            public GALSARIA_GUI_Mic_Effects micGUI;

            public GALSARIA_GUI_Chat_Effects chatGUI;

            // c-tor

            public GALSARIA_GUI_ChatMic_Effects(System.String _name)
            {
                // A struct created with new and no arguments is all zeros. micGUI and chatGUI here
                // therefore have version 0, not micGUIVersion or chatGUIVersion, until their Get
                // methods restamp them.
                version = micchatGUIVersion;
                name = _name;
                micGUI = new GALSARIA_GUI_Mic_Effects();
                chatGUI = new GALSARIA_GUI_Chat_Effects();
            }

            /// <summary>
            /// Stores copies of the two records passed in, so later changes to the caller's
            /// variables do not reach this record.
            /// </summary>
            public GALSARIA_GUI_ChatMic_Effects(System.String _name,
                                            GALSARIA_GUI_Mic_Effects _micGUI,
                                            GALSARIA_GUI_Chat_Effects _chatGUI)
            {
                version = micchatGUIVersion;
                name = _name;
                micGUI = _micGUI;
                chatGUI = _chatGUI;
            }

            /// <summary>
            /// Reads the combined record from raw bytes. The array must hold at least 136 bytes,
            /// because the read is driven by the struct's size and not by the array's length. A
            /// null array makes GCHandle.Alloc throw.
            /// </summary>
            public GALSARIA_GUI_ChatMic_Effects(System.SByte[] dataSet)
            {
                GCHandle h = GCHandle.Alloc(dataSet, GCHandleType.Pinned);
                IntPtr p = (IntPtr)h.AddrOfPinnedObject();

                // Assigning to this inside a struct constructor replaces every field at once,
                // including the name and both nested records.
                this = (GALSARIA_GUI_ChatMic_Effects)Marshal.PtrToStructure(
                                                p, typeof(GALSARIA_GUI_ChatMic_Effects));
                h.Free();
            }

            /// <summary>
            /// Delegates the marshaling to Helper.MarshallStructureIntoByteArray, passing the boxed
            /// record and its 136-byte marshaled size.
            /// </summary>
            public System.SByte[] ByteArray
            {
                get
                {
                    // The cast to Object boxes a copy of this record, and that copy is what the
                    // helper receives.
                    Byte[] effectBytes = Helper.MarshallStructureIntoByteArray((Object)this,
                                                                                Marshal.SizeOf(typeof(GALSARIA_GUI_ChatMic_Effects)));


                    // Returns the same array viewed as signed bytes, the element type that the
                    // sbyte[] constructors accept, so a byte 0xFF reads as -1.
                    return (SByte[])(Array)effectBytes;
                }
            }

            /// <summary>
            /// Sets the mic controls before the chat controls. micGUI and chatGUI are fields, so
            /// both calls run on the stored nested records rather than on copies.
            /// </summary>
            public void SetChatMicTabValues(PX51Form form, System.Boolean update)
            {
                micGUI.SetMicTabValues(form, update);
                chatGUI.SetChatTabValues(form, update);
            }

            /// <summary>
            /// Reads both tabs into the stored nested records in place. Call it on a variable, not
            /// on the value returned by GALSARIA_GUI_Composite.MicChatGUI, or the values read are
            /// lost with that copy.
            /// </summary>
            public void GetChatMicTabValues(PX51Form form)
            {
                micGUI.GetMicTabValues(form);
                chatGUI.GetChatTabValues(form);
            }

          
        }

         /// <summary>
         /// Game tab record with its own field order and the 8-byte notchRatios block at the end.
         /// It marshals to 2 + 32 + 64 × 2 + 8 = 170 bytes. Its fields are copied from the flat
         /// record by name, so its order need not match the flat record, but it fixes this record's
         /// own byte layout.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALSARIA_GUI_Game_Effects
         {
            // to identify the version of the file

            public System.UInt16 version;

            // name of the preset (for dialog and file name)
               [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public System.String name;

            // notches

            public System.Int16 notch1Freq;
            public System.Int16 notch1Q;
            public System.Int16 notch2Freq;
            public System.Int16 notch2Q;
            public System.Int16 notch3Freq;
            public System.Int16 notch3Q;
            public System.Int16 notch4Freq;
            public System.Int16 notch4Q;
            public System.Int16 notch5Freq;
            public System.Int16 notch5Q;
            public System.Int16 notch6Freq;
            public System.Int16 notch6Q;
            public System.Int16 notch7Freq;
            public System.Int16 notch7Q;
            public System.Int16 notch8Freq;
            public System.Int16 notch8Q;

            public System.Int16 notchMixer;

            // game equalizer (fixed frequencies)

            public System.Int16 gameEngEq0;
            public System.Int16 gameEngEq1;
            public System.Int16 gameEngEq2;
            public System.Int16 gameEngEq3;
            public System.Int16 gameEngEq4;

            // compressor 1
            public System.Int16 compressor1Attack;
            public System.Int16 compressor1Ratio;
            public System.Int16 compressor1Release;
            public System.Int16 compressor1Threshold;
            public System.Int16 compressor2Attack;
            public System.Int16 compressor1Gain;

            // compressor 2

            public System.Int16 compressor2Ratio;
            public System.Int16 compressor2Release;
            public System.Int16 compressor2Threshold;
            public System.Int16 compressor2Gain;

            // compressor3

            public System.Int16 compressor3Attack;
            public System.Int16 compressor3Ratio;
            public System.Int16 compressor3Release;
            public System.Int16 compressor3Threshold;
            public System.Int16 compressor3Gain;

            // compressor input filters

            public System.Int16 compressorHighPassFreq;
            public System.Int16 compressorLowPassFreq;

            // game center boost engine

            public System.Int16 gameEngCenterBoostLminusR;
            public System.Int16 gameEngCenterBoostLplusR;

            // game noise gate

            public System.Int16 gameEngNGAttack;
            public System.Int16 gameEngNGRelease;
            public System.Int16 gameEngNGThreshold;

            // sonic lens

            public System.Int16 gameEngSonicLensAttack;
            public System.Int16 gameEngSonicLensGain;
            public System.Int16 gameEngSonicLensHigh;
            public System.Int16 gameEngSonicLensLow;
            public System.Int16 gameEngSonicLensMix;
            public System.Int16 gameEngSonicLensRelease;
            public System.Int16 gameEngSonicLensThreshold;

            // stereo expander

            public System.Int16 gameEngStereoExpHgain;
            public System.Int16 gameEngStereoExpIgain;
            public System.Int16 gameEngStereoExpLgain;
            public System.Int16 gameEngStereoExpMgain;
            public System.Int16 gameEngStereoExpTgain;

            public System.Int16 gameEngVolume;

            public System.Int16 gameEngStereoCenterMix;
            public System.Int16 gameEngInputGain;
			
			public System.Int16 compressorBypass;


               public System.Int16 volExpEQSlope;
               public System.Int16 volExpEQSPassthru;
            public System.Int16 notchBypassState;
               public System.Int16 CompressorMuteState;    // 1 = muted, 0 = not
               /// <summary>
               /// SizeConst = 8 fixes the marshaled array at eight bytes, which is why every
               /// constructor here that builds the record from values allocates exactly eight
               /// elements.
               /// </summary>
               [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
               public byte[] notchRatios;

               // C-tor

               public GALSARIA_GUI_Game_Effects(System.String name)
            {
                this.name = name;
                this.version = gameGUIVersion;
                this.name = name;
                // Every field is set explicitly, down to the notch ratio array, so a field added
                // to this struct needs a line here and in the other constructors as well.
                this.notch1Freq = 0;
                this.notch1Q = 0;
                this.notch2Freq = 0;
                this.notch2Q = 0;
                this.notch3Freq = 0;
                this.notch3Q = 0;
                this.notch4Freq = 0;
                this.notch4Q = 0;
                this.notch5Freq = 0;
                this.notch5Q = 0;
                this.notch6Freq = 0;
                this.notch6Q = 0;
                this.notch7Freq = 0;
                this.notch7Q = 0;
                this.notch8Freq = 0;
                this.notch8Q = 0;

                this.notchMixer = 0;

                this.gameEngEq0 = 0;
                this.gameEngEq1 = 0;
                this.gameEngEq2 = 0;
                this.gameEngEq3 = 0;
                this.gameEngEq4 = 0;

                this.compressor1Attack = 0;
                this.compressor1Ratio = 0;
                this.compressor1Release = 0;
                this.compressor1Threshold = 0;
                this.compressor1Gain = 0;

                this.compressor2Attack = 0;
                this.compressor2Ratio = 0;
                this.compressor2Release = 0;
                this.compressor2Threshold = 0;
                this.compressor2Gain = 0;

                this.compressor3Attack = 0;
                this.compressor3Ratio = 0;
                this.compressor3Release = 0;
                this.compressor3Threshold = 0;
                this.compressor3Gain = 0;

                this.compressorHighPassFreq = 0;
                this.compressorLowPassFreq = 0;

                this.gameEngCenterBoostLminusR = 0;
                this.gameEngCenterBoostLplusR = 0;

                this.gameEngNGAttack = 0;
                this.gameEngNGRelease = 0;
                this.gameEngNGThreshold = 0;

                this.gameEngSonicLensAttack = 0;
                this.gameEngSonicLensGain = 0;
                this.gameEngSonicLensHigh = 0;
                this.gameEngSonicLensLow = 0;
                this.gameEngSonicLensMix = 0;
                this.gameEngSonicLensRelease = 0;
                this.gameEngSonicLensThreshold = 0;

                this.gameEngStereoExpHgain = 0;
                this.gameEngStereoExpIgain = 0;
                this.gameEngStereoExpLgain = 0;
                this.gameEngStereoExpMgain = 0;
                this.gameEngStereoExpTgain = 0;

                this.gameEngVolume = 0;
				this.compressorBypass = 0;

                this.gameEngStereoCenterMix = 0;
                this.gameEngInputGain = 0;
                this.volExpEQSlope = 0;
                this.volExpEQSPassthru = 0;

                this.notchBypassState = 0;
                this.CompressorMuteState = 0;
                // A fresh zeroed array of eight gives notchRatios the length of its fixed
                // marshaled slot, so the record never starts with a null array.
                this.notchRatios = new byte[8];


            }

            /// <summary>
            /// Copies the game slice from the flat record by field name. volExpEQSPassthru widens
            /// from the flat record's unsigned byte to this record's short, so 255 stays 255. The
            /// flat record's Q values, gameEngCenterBoostL_xR and gameEngStereoMix have no
            /// counterpart here.
            /// </summary>
            public GALSARIA_GUI_Game_Effects(System.String name, GALSARIA_GUI_Effects guiEffects)
            {
                this.version = gameGUIVersion;
                this.name = name;

                this.notch1Freq = guiEffects.notch1Freq;
                this.notch1Q = guiEffects.notch1Q;
                this.notch2Freq = guiEffects.notch2Freq;
                this.notch2Q = guiEffects.notch2Q;
                this.notch3Freq = guiEffects.notch3Freq;
                this.notch3Q = guiEffects.notch3Q;
                this.notch4Freq = guiEffects.notch4Freq;
                this.notch4Q = guiEffects.notch4Q;
                this.notch5Freq = guiEffects.notch5Freq;
                this.notch5Q = guiEffects.notch5Q;
                this.notch6Freq = guiEffects.notch6Freq;
                this.notch6Q = guiEffects.notch6Q;
                this.notch7Freq = guiEffects.notch7Freq;
                this.notch7Q = guiEffects.notch7Q;
                this.notch8Freq = guiEffects.notch8Freq;
                this.notch8Q = guiEffects.notch8Q;

                this.notchMixer = guiEffects.notchMixer;

                this.gameEngEq0 = guiEffects.gameEngEq0;
                this.gameEngEq1 = guiEffects.gameEngEq1;
                this.gameEngEq2 = guiEffects.gameEngEq2;
                this.gameEngEq3 = guiEffects.gameEngEq3;
                this.gameEngEq4 = guiEffects.gameEngEq4;

                this.compressor1Attack = guiEffects.compressor1Attack;
                this.compressor1Ratio = guiEffects.compressor1Ratio;
                this.compressor1Release = guiEffects.compressor1Release;
                this.compressor1Threshold = guiEffects.compressor1Threshold;
                this.compressor1Gain = guiEffects.compressor1Gain;

                this.compressor2Attack = guiEffects.compressor2Attack;
                this.compressor2Ratio = guiEffects.compressor2Ratio;
                this.compressor2Release = guiEffects.compressor2Release;
                this.compressor2Threshold = guiEffects.compressor2Threshold;
                this.compressor2Gain = guiEffects.compressor2Gain;

                this.compressor3Attack = guiEffects.compressor3Attack;
                this.compressor3Ratio = guiEffects.compressor3Ratio;
                this.compressor3Release = guiEffects.compressor3Release;
                this.compressor3Threshold = guiEffects.compressor3Threshold;
                this.compressor3Gain = guiEffects.compressor3Gain;

                this.compressorHighPassFreq = guiEffects.compressorHighPassFreq;
                this.compressorLowPassFreq = guiEffects.compressorLowPassFreq;

                this.gameEngCenterBoostLminusR = guiEffects.gameEngCenterBoostLminusR;
                this.gameEngCenterBoostLplusR = guiEffects.gameEngCenterBoostLplusR;

                this.gameEngNGAttack = guiEffects.gameEngNGAttack;
                this.gameEngNGRelease = guiEffects.gameEngNGRelease;
                this.gameEngNGThreshold = guiEffects.gameEngNGThreshold;

                this.gameEngSonicLensAttack = guiEffects.gameEngSonicLensAttack;
                this.gameEngSonicLensGain = guiEffects.gameEngSonicLensGain;
                this.gameEngSonicLensHigh = guiEffects.gameEngSonicLensHigh;
                this.gameEngSonicLensLow = guiEffects.gameEngSonicLensLow;
                this.gameEngSonicLensMix = guiEffects.gameEngSonicLensMix;
                this.gameEngSonicLensRelease = guiEffects.gameEngSonicLensRelease;
                this.gameEngSonicLensThreshold = guiEffects.gameEngSonicLensThreshold;

                this.gameEngStereoExpHgain = guiEffects.gameEngStereoExpHgain;
                this.gameEngStereoExpIgain = guiEffects.gameEngStereoExpIgain;
                this.gameEngStereoExpLgain = guiEffects.gameEngStereoExpLgain;
                this.gameEngStereoExpMgain = guiEffects.gameEngStereoExpMgain;
                this.gameEngStereoExpTgain = guiEffects.gameEngStereoExpTgain;

                this.gameEngVolume = guiEffects.gameEngVolume;
				this.compressorBypass = guiEffects.compressorBypass;
                this.volExpEQSlope = guiEffects.volExpEQSlope;
                this.volExpEQSPassthru = guiEffects.volExpEQSPassthru;
                this.gameEngStereoCenterMix = guiEffects.gameEngStereoCenterMix;
                this.gameEngInputGain = guiEffects.gameEngInputGain;
                this.notchBypassState = guiEffects.notchBypassState;
                this.CompressorMuteState = guiEffects.CompressorMuteState;
                // A new array is allocated and filled, so this record does not share its
                // notchRatios array with guiEffects. Array.Copy throws if guiEffects.notchRatios
                // is null or has fewer than eight entries.
                this.notchRatios = new byte[8];
                Array.Copy(guiEffects.notchRatios, this.notchRatios, 8);


            }
            /// <summary>
            /// Reads a game record from at least 170 bytes. notchRatios is rebuilt as a new
            /// eight-element array from the last eight bytes of that span.
            /// </summary>
            public GALSARIA_GUI_Game_Effects(System.SByte[] dataSet)
            {
                GCHandle h = GCHandle.Alloc(dataSet, GCHandleType.Pinned);
                IntPtr p = (IntPtr)h.AddrOfPinnedObject();

                this = (GALSARIA_GUI_Game_Effects)Marshal.PtrToStructure(
                                                p, typeof(GALSARIA_GUI_Game_Effects));
                h.Free();
            }

            /// <summary>
            /// Packs the record through the helper using its 170-byte marshaled size and returns
            /// the bytes as signed values.
            /// </summary>
            public System.SByte[] ByteArray
            {
                get
                {
                    Byte[] effectBytes = Helper.MarshallStructureIntoByteArray((Object)this,
                                                                                Marshal.SizeOf(typeof(GALSARIA_GUI_Game_Effects)));

                    return (SByte[])(Array)effectBytes;
                }
            }
            /// <summary>
            /// Fills this record in place from the game tab controls. Call it on a variable or
            /// field, not on a property result such as GALSARIA_GUI_Composite.GameGUIEffects,
            /// because that copy would be discarded.
            /// </summary>
            public void GetGameTabValues(PX51Form form)
            {
                this.version = gameGUIVersion;

                this.notch1Freq = (System.Int16) form.GetTrackbarValue("trkNotch1Freq");
                this.notch1Q = (System.Int16) form.GetTrackbarValue("trkNotch1Q");
                this.notch2Freq = (System.Int16) form.GetTrackbarValue("trkNotch2Freq");
                this.notch2Q = (System.Int16) form.GetTrackbarValue("trkNotch2Q");
                this.notch3Freq = (System.Int16) form.GetTrackbarValue("trkNotch3Freq");
                this.notch3Q = (System.Int16) form.GetTrackbarValue("trkNotch3Q");
                this.notch4Freq = (System.Int16) form.GetTrackbarValue("trkNotch4Freq");
                this.notch4Q = (System.Int16) form.GetTrackbarValue("trkNotch4Q");
                this.notch5Freq = (System.Int16) form.GetTrackbarValue("trkNotch5Freq");
                this.notch5Q = (System.Int16) form.GetTrackbarValue("trkNotch5Q");
                this.notch6Freq = (System.Int16) form.GetTrackbarValue("trkNotch6Freq");
                this.notch6Q = (System.Int16) form.GetTrackbarValue("trkNotch6Q");
                this.notch7Freq = (System.Int16) form.GetTrackbarValue("trkNotch7Freq");
                this.notch7Q = (System.Int16) form.GetTrackbarValue("trkNotch7Q");
                this.notch8Freq = (System.Int16) form.GetTrackbarValue("trkNotch8Freq");
                this.notch8Q = (System.Int16) form.GetTrackbarValue("trkNotch8Q");

                this.notchMixer = (System.Int16) form.GetTrackbarValue("trkNotchmixer");

                this.gameEngEq0 = (System.Int16) form.GetTrackbarValue("trkGameEngEq0");
                this.gameEngEq1 = (System.Int16) form.GetTrackbarValue("trkGameEngEq1");
                this.gameEngEq2 = (System.Int16) form.GetTrackbarValue("trkGameEngEq2");
                this.gameEngEq3 = (System.Int16) form.GetTrackbarValue("trkGameEngEq3");
                this.gameEngEq4 = (System.Int16) form.GetTrackbarValue("trkGameEngEq4");

                // Each compressor stage is read in the order attack, ratio, release, threshold,
                // gain, the same order SetGameTabValues uses for the three stages.
                this.compressor1Attack = (System.Int16) form.GetTrackbarValue("trkCompressor1Attack");
                this.compressor1Ratio = (System.Int16) form.GetTrackbarValue("trkCompressor1Ratio");
                this.compressor1Release = (System.Int16) form.GetTrackbarValue("trkCompressor1Release");
                this.compressor1Threshold = (System.Int16) form.GetTrackbarValue("trkCompressor1Threshold");
                this.compressor1Gain = (System.Int16) form.GetTrackbarValue("trkCompressor1Gain");

                this.compressor2Attack = (System.Int16) form.GetTrackbarValue("trkCompressor2Attack");
                this.compressor2Ratio = (System.Int16) form.GetTrackbarValue("trkCompressor2Ratio");
                this.compressor2Release = (System.Int16) form.GetTrackbarValue("trkCompressor2Release");
                this.compressor2Threshold = (System.Int16) form.GetTrackbarValue("trkCompressor2Threshold");
                this.compressor2Gain = (System.Int16) form.GetTrackbarValue("trkCompressor2Gain");

                this.compressor3Attack = (System.Int16) form.GetTrackbarValue("trkCompressor3Attack");
                this.compressor3Ratio = (System.Int16) form.GetTrackbarValue("trkCompressor3Ratio");
                this.compressor3Release = (System.Int16) form.GetTrackbarValue("trkCompressor3Release");
                this.compressor3Threshold = (System.Int16) form.GetTrackbarValue("trkCompressor3Threshold");
                this.compressor3Gain = (System.Int16) form.GetTrackbarValue("trkCompressor3Gain");

                this.compressorHighPassFreq = (System.Int16) form.GetTrackbarValue("trkCompressorHighPassFreq");
                this.compressorLowPassFreq = (System.Int16) form.GetTrackbarValue("trkCompressorLowPassFreq");

                this.gameEngCenterBoostLminusR = (System.Int16) form.GetTrackbarValue("trkGameEngCenterBoostLminusR");
                this.gameEngCenterBoostLplusR = (System.Int16) form.GetTrackbarValue("trkGameEngCenterBoostLplusR");

                this.gameEngNGAttack = (System.Int16) form.GetTrackbarValue("trkGameEngNGAttack");
                this.gameEngNGRelease = (System.Int16) form.GetTrackbarValue("trkGameEngNGRelease");
                this.gameEngNGThreshold = (System.Int16) form.GetTrackbarValue("trkGameEngNGThreshold");

                this.gameEngSonicLensAttack = (System.Int16) form.GetTrackbarValue("trkGameEngSonicLensAttack");
                this.gameEngSonicLensGain = (System.Int16) form.GetTrackbarValue("trkGameEngSonicLensGain");
                this.gameEngSonicLensHigh = (System.Int16) form.GetTrackbarValue("trkGameEngSonicLensHigh");
                this.gameEngSonicLensLow = (System.Int16) form.GetTrackbarValue("trkGameEngSonicLensLow");
                this.gameEngSonicLensMix = (System.Int16) form.GetTrackbarValue("trkGameEngSonicLensMix");
                this.gameEngSonicLensRelease = (System.Int16) form.GetTrackbarValue("trkGameEngSonicLensRelease");
                this.gameEngSonicLensThreshold = (System.Int16) form.GetTrackbarValue("trkGameEngSonicLensThreshold");

                this.gameEngStereoExpHgain = (System.Int16) form.GetTrackbarValue("trkGameEngStereoExpHgain");
                this.gameEngStereoExpIgain = (System.Int16) form.GetTrackbarValue("trkGameEngStereoExpIgain");
                this.gameEngStereoExpLgain = (System.Int16) form.GetTrackbarValue("trkGameEngStereoExpLgain");
                this.gameEngStereoExpMgain = (System.Int16) form.GetTrackbarValue("trkGameEngStereoExpMgain");
                this.gameEngStereoExpTgain = (System.Int16) form.GetTrackbarValue("trkGameEngStereoExpTgain");
                this.gameEngVolume = (System.Int16) form.GetTrackbarValue("trkGameEngVolume");
                // compressorBypass is read from a trackbar like the numeric fields, not from a
                // checkbox.
                this.compressorBypass = (System.Int16) form.GetTrackbarValue("trkCompressorBypass");
                this.gameEngStereoCenterMix = (System.Int16) form.GetTrackbarValue("trkGameEngStereoCenterMix");
                this.gameEngInputGain = (System.Int16) form.GetTrackbarValue("trkGameEngInputGain");

                // The notch bypass and compressor mute states come from dedicated form methods
                // rather than from controls looked up by name.
                this.notchBypassState = form.GetNotchBypassState();
                this.CompressorMuteState = form.GetCompressorMuteState();


                // The volume expander slope is taken from a form property and narrowed to a short.
                this.volExpEQSlope = (short)form.VolumeExpanderEQSlope_;
                this.volExpEQSPassthru = (byte)(form.VolEXpEQPassThru ? 0xFFFF : 0);
                // Stores the array that GetNotchRatios returns. ByteArray later marshals it into
                // the fixed eight-byte slot.
                this.notchRatios = form.GetNotchRatios();
            }



            /// <summary>
            /// Pushes the record to the game tab controls. The update flag goes to every trackbar
            /// and state call, but not to the checkbox or the slope property.
            /// </summary>
            public void SetGameTabValues(PX51Form form, System.Boolean update)
            {
                this.version = gameGUIVersion;
                this.name = name;

                // Notch trackbars are set in frequency and Q pairs for notches 1 to 8, matching
                // the fields read in GetGameTabValues.
                form.SetTrackbarValue("trkNotch1Freq", notch1Freq, update);
                form.SetTrackbarValue("trkNotch1Q", notch1Q, update);
                form.SetTrackbarValue("trkNotch2Freq", notch2Freq , update);
                form.SetTrackbarValue("trkNotch2Q", notch2Q, update); 
                form.SetTrackbarValue("trkNotch3Freq", notch3Freq, update);
                form.SetTrackbarValue("trkNotch3Q", notch3Q, update);
                form.SetTrackbarValue("trkNotch4Freq", notch4Freq, update);
                form.SetTrackbarValue("trkNotch4Q", notch4Q, update);
                form.SetTrackbarValue("trkNotch5Freq", notch5Freq, update);
                form.SetTrackbarValue("trkNotch5Q", notch5Q, update);
                form.SetTrackbarValue("trkNotch6Freq", notch6Freq, update);
                form.SetTrackbarValue("trkNotch6Q", notch6Q, update);
                form.SetTrackbarValue("trkNotch7Freq", notch7Freq, update);
                form.SetTrackbarValue("trkNotch7Q", notch7Q, update);
                form.SetTrackbarValue("trkNotch8Freq", notch8Freq, update);
                form.SetTrackbarValue("trkNotch8Q", notch8Q, update);

                form.SetTrackbarValue("trkNotchMixer", notchMixer, update);

                form.SetTrackbarValue("trkGameEngEq0", gameEngEq0, update);
                form.SetTrackbarValue("trkGameEngEq1",  gameEngEq1, update);
                form.SetTrackbarValue("trkGameEngEq2", gameEngEq2, update);
                form.SetTrackbarValue("trkGameEngEq3", gameEngEq3, update);
                form.SetTrackbarValue("trkGameEngEq4", gameEngEq4, update);

                form.SetTrackbarValue("trkCompressor1Attack", compressor1Attack, update);
                form.SetTrackbarValue("trkCompressor1Ratio", compressor1Ratio, update);
                form.SetTrackbarValue("trkCompressor1Release", compressor1Release, update);
                form.SetTrackbarValue("trkCompressor1Threshold", compressor1Threshold, update);
                form.SetTrackbarValue("trkCompressor1Gain", compressor1Gain, update);

                form.SetTrackbarValue("trkCompressor2Attack", compressor2Attack, update);
                form.SetTrackbarValue("trkCompressor2Ratio", compressor2Ratio, update);
                form.SetTrackbarValue("trkCompressor2Release", compressor2Release, update);
                form.SetTrackbarValue("trkCompressor2Threshold", compressor2Threshold, update);
                form.SetTrackbarValue("trkCompressor2Gain", compressor2Gain, update);
                
                form.SetTrackbarValue("trkCompressor3Attack", compressor3Attack, update);
                form.SetTrackbarValue("trkCompressor3Ratio", compressor3Ratio, update);
                form.SetTrackbarValue("trkCompressor3Release", compressor3Release, update);
                form.SetTrackbarValue("trkCompressor3Threshold", compressor3Threshold, update);
                form.SetTrackbarValue("trkCompressor3Gain", compressor3Gain, update);

                form.SetTrackbarValue("trkCompressorHighPassFreq", compressorHighPassFreq, update);
                form.SetTrackbarValue("trkCompressorLowPassFreq", compressorLowPassFreq, update);

                form.SetTrackbarValue("trkGameEngCenterBoostLminusR", gameEngCenterBoostLminusR, update);
                form.SetTrackbarValue("trkGameEngCenterBoostLplusR", gameEngCenterBoostLplusR, update);

                form.SetTrackbarValue("trkGameEngNGAttack", gameEngNGAttack, update);
                form.SetTrackbarValue("trkGameEngNGRelease", gameEngNGRelease, update);
                form.SetTrackbarValue("trkGameEngNGThreshold", gameEngNGThreshold, update);

                form.SetTrackbarValue("trkGameEngSonicLensAttack", gameEngSonicLensAttack, update);
                form.SetTrackbarValue("trkGameEngSonicLensGain", gameEngSonicLensGain, update);
                form.SetTrackbarValue("trkGameEngSonicLensMix", gameEngSonicLensMix, update);
                form.SetTrackbarValue("trkGameEngSonicLensRelease", gameEngSonicLensRelease, update);
                form.SetTrackbarValue("trkGameEngSonicLensThreshold", gameEngSonicLensThreshold, update);

                // The volume expander slope is written straight to a form property. The
                // pass-through checkbox set below is checked for any non-zero volExpEQSPassthru
                // and cleared only for zero.
                form.VolumeExpanderEQSlope_ = this.volExpEQSlope;
                form.SetTrackbarValue("trkGameEngSonicLensLow", gameEngSonicLensLow, update);
                form.SetTrackbarValue("trkGameEngSonicLensHigh", gameEngSonicLensHigh, update);
                form.SetCheckBoxValue("cbVolExEQPassThru_", this.volExpEQSPassthru != 0);

                form.SetTrackbarValue("trkGameEngStereoExpHgain", gameEngStereoExpHgain, update);
                form.SetTrackbarValue("trkGameEngStereoExpIgain", gameEngStereoExpIgain, update);
                form.SetTrackbarValue("trkGameEngStereoExpLgain", gameEngStereoExpLgain, update);
                form.SetTrackbarValue("trkGameEngStereoExpMgain", gameEngStereoExpMgain, update);
                form.SetTrackbarValue("trkGameEngStereoExpTgain", gameEngStereoExpTgain, update);

                form.SetTrackbarValue("trkGameEngStereoCenterMix", gameEngStereoCenterMix, update);
                form.SetTrackbarValue("trkGameEngInputGain", gameEngInputGain, update);

                form.SetTrackbarValue("trkGameEngVolume", gameEngVolume, update);
				form.SetTrackbarValue("trkCompressorBypass", compressorBypass, update);
               
                // These four form calls run after every trackbar of the tab has been assigned.
                // UpdateDolby takes no arguments. The compressor mute state, notch bypass state
                // and notch ratios are each passed with the update flag.
                form.UpdateDolby();
                form.UpdateCompressorState(this.CompressorMuteState, update);
               form.UpdateNotchBypass(this.notchBypassState, update);
               form.UpdateNotchRatio(this.notchRatios, update);
            }
        }

        /// <summary>
        /// Global record: the version, a 32-byte name and 23 shorts for the twelve-band equalizer,
        /// the master mixes and ALC, the master volume and the tone generator. It marshals to 80
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALSARIA_GUI_Global_Effects
        {
            public System.UInt16 version;

            // id name for the dialog and filename
               [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
               public System.String name;

            // GlobalEQ

            public System.Int16 globalEq0;
            public System.Int16 globalEq1;
            public System.Int16 globalEq2;
            public System.Int16 globalEq3;
            public System.Int16 globalEq4;
            public System.Int16 globalEq5;
            public System.Int16 globalEq6;
            public System.Int16 globalEq7;
            public System.Int16 globalEq8;
            public System.Int16 globalEq9;
            public System.Int16 globalEq10;
            public System.Int16 globalEq11;

            public System.Int16 masterA2DPMix;
            public System.Int16 masterALCAttack;
            public System.Int16 masterALCRelease;
            public System.Int16 masterALCThreshold;
            public System.Int16 masterChatMix;
            public System.Int16 masterGameMix;
            public System.Int16 masterMicPostMix;
            public System.Int16 masterMicPreMix;
            public System.Int16 masterVolume;
           
            public System.Int16 toneGeneratorFreq;
            public System.Int16 toneGeneratorMix;

            // c-tor

            public GALSARIA_GUI_Global_Effects(String name)
            {
                // Every field is zeroed explicitly and the name is stored as given. Unlike the mic
                // and chat records, this one keeps the name argument.
                version = globalGUIVersion;
                this.name = name;

                globalEq0 = 0;
                globalEq1 = 0;
                globalEq2 = 0;
                globalEq3 = 0;
                globalEq4 = 0;
                globalEq5 = 0;
                globalEq6 = 0;
                globalEq7 = 0;
                globalEq8 = 0;
                globalEq9 = 0;
                globalEq10 = 0;
                globalEq11 = 0;

                masterA2DPMix = 0;
                masterALCAttack = 0;
                masterALCRelease = 0;
                masterALCThreshold = 0;
                masterChatMix = 0;
                masterGameMix = 0;
                masterMicPostMix = 0;
                masterMicPreMix = 0;
                masterVolume = 0;

                toneGeneratorFreq = 0;
                toneGeneratorMix = 0;

            }
            /// <summary>
            /// Copies the global slice from the flat record field by field. The name again comes
            /// from the argument, not from guiEffects.name.
            /// </summary>
            public GALSARIA_GUI_Global_Effects(System.String name, GALSARIA_GUI_Effects guiEffects)
            {
                version = globalGUIVersion;
                this.name = name;

                globalEq0 = guiEffects.globalEq0;
                globalEq1 = guiEffects.globalEq1;
                globalEq2 = guiEffects.globalEq2;
                globalEq3 = guiEffects.globalEq3;
                globalEq4 = guiEffects.globalEq4;
                globalEq5 = guiEffects.globalEq5;
                globalEq6 = guiEffects.globalEq6;
                globalEq7 = guiEffects.globalEq7;
                globalEq8 = guiEffects.globalEq8;
                globalEq9 = guiEffects.globalEq9;
                globalEq10 = guiEffects.globalEq10;
                globalEq11 = guiEffects.globalEq11;

                masterA2DPMix = guiEffects.masterA2DPMix;
                masterALCAttack = guiEffects.masterALCAttack;
                masterALCRelease = guiEffects.masterALCRelease;
                masterALCThreshold = guiEffects.masterALCThreshold;
                masterChatMix = guiEffects.masterChatMix;
                masterGameMix = guiEffects.masterGameMix;
                masterMicPostMix = guiEffects.masterMicPostMix;
                masterMicPreMix = guiEffects.masterMicPreMix;
                masterVolume = guiEffects.masterVolume;

                toneGeneratorFreq = guiEffects.toneGeneratorFreq;
                toneGeneratorMix = guiEffects.toneGeneratorMix;

            }

            /// <summary>
            /// Reads a global record from at least 80 bytes, replacing every field, the name
            /// included.
            /// </summary>
            public GALSARIA_GUI_Global_Effects(System.SByte[] dataSet)
            {
                GCHandle h = GCHandle.Alloc(dataSet, GCHandleType.Pinned);
                IntPtr p = (IntPtr)h.AddrOfPinnedObject();

                this = (GALSARIA_GUI_Global_Effects)Marshal.PtrToStructure(
                                                p, typeof(GALSARIA_GUI_Global_Effects));
                h.Free();
            }

            /// <summary>
            /// Packs the 80-byte record through the helper and returns it as signed bytes.
            /// </summary>
            public System.SByte[] ByteArray
            {
                get
                {
                    Byte[] effectBytes = Helper.MarshallStructureIntoByteArray((Object)this,
                                                                                Marshal.SizeOf(typeof(GALSARIA_GUI_Global_Effects)));
                    return (SByte[])(Array)effectBytes;
                }
            }

            // public methods

            public void GetGlobalValues(PX51Form form)
            {
                // Restamps the version, then reads the equalizer from the elsaviaGlobalEq controls
                // and the other values from trk controls, each narrowed to a short. The name is
                // left unchanged.
                this.version = globalGUIVersion;

                this.globalEq0 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq0");
                this.globalEq1 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq1");
                this.globalEq2 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq2");
                this.globalEq3 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq3");
                this.globalEq4 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq4");
                this.globalEq5 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq5");
                this.globalEq6 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq6");
                this.globalEq7 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq7");
                this.globalEq8 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq8");
                this.globalEq9 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq9");
                this.globalEq10 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq10");
                this.globalEq11 = (System.Int16) form.GetTrackbarValue("elsaviaGlobalEq11");
  
                this.masterA2DPMix = (System.Int16) form.GetTrackbarValue("trkMasterA2DPMix");
                this.masterALCAttack = (System.Int16) form.GetTrackbarValue("trkMasterALCAttack");
                this.masterALCRelease = (System.Int16) form.GetTrackbarValue("trkMasterALCRelease");
                this.masterALCThreshold = (System.Int16) form.GetTrackbarValue("trkMasterALCThreshold");
                this.masterChatMix = (System.Int16) form.GetTrackbarValue("trkMasterChatMix");
                this.masterGameMix = (System.Int16) form.GetTrackbarValue("trkMasterGameMix");
                this.masterMicPostMix = (System.Int16) form.GetTrackbarValue("trkMasterMicPostMix");
                this.masterMicPreMix = (System.Int16) form.GetTrackbarValue("trkMasterMicPreMix");
                this.masterVolume = (System.Int16) form.GetTrackbarValue("trkMasterVolume");

                this.toneGeneratorFreq = (System.Int16) form.GetTrackbarValue("trkToneGeneratorFreq");
                this.toneGeneratorMix = (System.Int16) form.GetTrackbarValue("trkToneGeneratorMix");
            }
           
            /// <summary>
            /// Writes every numeric field back to the same controls that GetGlobalValues reads. The
            /// name and version are not written to the form.
            /// </summary>
            public void SetGlobalValues(PX51Form form, System.Boolean update)
            {
                form.SetTrackbarValue("elsaviaGlobalEq0",
                   (System.Int32) this.globalEq0, update);
                form.SetTrackbarValue("elsaviaGlobalEq1",
                    (System.Int32) this.globalEq1, update);
                form.SetTrackbarValue("elsaviaGlobalEq2",  
                    (System.Int32) this.globalEq2, update);
                form.SetTrackbarValue("elsaviaGlobalEq3",
                    (System.Int32) this.globalEq3, update);
                form.SetTrackbarValue("elsaviaGlobalEq4",
                   (System.Int32) this.globalEq4, update);
                form.SetTrackbarValue("elsaviaGlobalEq5",
                    (System.Int32) this.globalEq5, update);
                form.SetTrackbarValue("elsaviaGlobalEq6",
                    (System.Int32) this.globalEq6, update);
                form.SetTrackbarValue("elsaviaGlobalEq7",
                   (System.Int32) this.globalEq7, update);
                form.SetTrackbarValue("elsaviaGlobalEq8",
                    (System.Int32) this.globalEq8, update);
                form.SetTrackbarValue("elsaviaGlobalEq9",
                    (System.Int32) this.globalEq9, update);
                form.SetTrackbarValue("elsaviaGlobalEq10",
                    (System.Int32) this.globalEq10, update);
                form.SetTrackbarValue("elsaviaGlobalEq11",
                   (System.Int32) this.globalEq11, update);
              

                form.SetTrackbarValue("trkMasterA2DPMix",
                    (System.Int32) this.masterA2DPMix, update);
                form.SetTrackbarValue("trkMasterALCAttack",
                    (System.Int32) this.masterALCAttack, update);
                form.SetTrackbarValue("trkMasterALCRelease",
                   (System.Int32) this.masterALCRelease, update);
                form.SetTrackbarValue("trkMasterALCThreshold",
                    (System.Int32) this.masterALCThreshold, update);
                form.SetTrackbarValue("trkMasterChatMix",
                   (System.Int32) this.masterChatMix, update);
                form.SetTrackbarValue("trkMasterGameMix",
                    (System.Int32) this.masterGameMix, update);
                form.SetTrackbarValue("trkMasterMicPostMix",
                    (System.Int32) this.masterMicPostMix, update);
                form.SetTrackbarValue("trkMasterMicPreMix",
                    (System.Int32) this.masterMicPreMix, update);
                form.SetTrackbarValue("trkMasterVolume",
                    (System.Int32) this.masterVolume, update);

                form.SetTrackbarValue("trkToneGeneratorFreq",
                    (System.Int32) this.toneGeneratorFreq, update);
                form.SetTrackbarValue("trkToneGeneratorMix",
                    (System.Int32) this.toneGeneratorMix, update);
            }
        }

        /// <summary>
        /// Aggregate record that embeds one of each tab record inline in declaration order:
        /// combined mic/chat, game, chat, mic, then preset. That gives 136 + 170 + 38 + 64 + 41 =
        /// 449 marshaled bytes. Its fields are private but are still marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALSARIA_GUI_Composite
        {
            /// <summary>
            /// Marshaled order follows this declaration order, so reordering these fields changes
            /// the byte layout that the sbyte[] constructor expects.
            /// </summary>
            private GALSARIA_GUI_ChatMic_Effects micchatGUIEffects;
            private GALSARIA_GUI_Game_Effects gameGUIEffects;
            private GALSARIA_GUI_Chat_Effects chatGUIEffects;
            private GALSARIA_GUI_Mic_Effects micGUIEffects;
              private GALSARIA_GUI_Preset_Effects presetGUIEffects;

            /// <summary>
            /// These getters return copies. To change a nested value, read it, modify the copy and
            /// assign it back through the setter.
            /// </summary>
            public GALSARIA_GUI_Preset_Effects PresetGUIEffects
            {
                get { return this.presetGUIEffects; }
                set { this.presetGUIEffects = value; }
            } 

            public GALSARIA_GUI_Mic_Effects MicGUIEffects
            {
                get { return this.micGUIEffects; }
                set { this.micGUIEffects = value; }
            }

              public GALSARIA_GUI_Chat_Effects ChatGUIEffects
            {
                get { return this.chatGUIEffects; }
                set { this.chatGUIEffects = value; }
            }

              public GALSARIA_GUI_Game_Effects GameGUIEffects
            {
                get { return this.gameGUIEffects; }
                set { this.gameGUIEffects = value; }
            }

              public GALSARIA_GUI_ChatMic_Effects MicChatGUI
            {
                get { return this.micchatGUIEffects; }
                set { this.micchatGUIEffects = value; }
            }
        
            /// <summary>
            /// Stores copies of all five records. The game record's notchRatios array is the one
            /// the _game argument refers to, so later writes into that array show up here too.
            /// </summary>
            public GALSARIA_GUI_Composite(GALSARIA_GUI_ChatMic_Effects _micchat,
            GALSARIA_GUI_Game_Effects _game, GALSARIA_GUI_Chat_Effects _chat,
            GALSARIA_GUI_Mic_Effects _mic, GALSARIA_GUI_Preset_Effects _preset)
            {
                this.micchatGUIEffects = _micchat;
                this.gameGUIEffects = _game;
                this.chatGUIEffects = _chat;
                this.micGUIEffects = _mic;
                this.presetGUIEffects = _preset;
            }

            /// <summary>
            /// Reads all five records from at least 449 bytes in one marshaling call, and assigning
            /// to this replaces every nested record.
            /// </summary>
            public GALSARIA_GUI_Composite(System.SByte[] dataSet)
            {
                GCHandle h = GCHandle.Alloc(dataSet, GCHandleType.Pinned);
                IntPtr p = (IntPtr)h.AddrOfPinnedObject();

                this = (GALSARIA_GUI_Composite)Marshal.PtrToStructure(
                                                p, typeof(GALSARIA_GUI_Composite));
                h.Free();
            }
           

            /// <summary>
            /// Marshals the whole 449-byte aggregate, nested records included, through the helper.
            /// </summary>
            public System.SByte[] ByteArray
            {
                get
                {
                    System.Byte[] effectBytes = Helper.MarshallStructureIntoByteArray((Object)this,
                                                                                      Marshal.SizeOf
                                                                                     (typeof(GALSARIA_GUI_Composite)));


                    return (SByte[])(Array)effectBytes;
                }
            }
            /// <summary>
            /// Produces the same dash-free uppercase hex form as PX51GuiPreset.ToString, 898
            /// characters for the 449-byte record.
            /// </summary>
            public override string ToString()
            {
                string str6 = BitConverter.ToString((byte[])(Array)this.ByteArray);
                return str6.Replace("-", "");
            }  
        }

        /// <summary>
        /// Values for the static displayType field, which starts as None and is shared by every
        /// preset. The numbers 0, 1 and 2 are assigned explicitly.
        /// </summary>
        public enum DisplayType   {None=0, Advanced = 1, Basic = 2};



        /// <summary>
        /// Flat record holding every effect value of a preset. With Pack = 1 it marshals to 359
        /// bytes, the layout read by the sbyte[] constructor of PX51GuiPreset and written by its
        /// ByteArray.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALSARIA_GUI_Effects
        {
            // to identify the version of the file

            public System.UInt16 version;

            // name of the preset (for dialog and file name)

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public System.String name;

            // noise gate 1 record

            public System.Int16 noiseGate1_Attenuation;
            public System.Int16 noiseGate1_Recovery;
            public System.SByte noiseGate1_MuteUnmute;

            // volume expander record

            public System.Int16 volumeExpanderEQ_LP;
            public System.Int16 volumeExpanderEQ_HP;
            public System.SByte volumeExpander_Threshold;
            public System.SByte volumeExpander_MaxGain;
            public System.SByte volumeExpander_Release;
            public System.SByte volumeExpander_Attack;

            public System.SByte volumeExpanderBypassMixer;

            // equalizer record

            public System.SByte gameEqualizer_lowShelf;
            public System.SByte gameEqualizer_mid1;
            public System.SByte gameEqualizer_mid2;
            public System.SByte gameEqualizer_mid3;
            public System.SByte gameEqualizer_highShelf;

            // stereo expander

            public System.SByte stereoExpander_IGain;
            public System.SByte stereoExpander_TGain;
            public System.SByte stereoExpander_LGain;
            public System.SByte stereoExpander_HGain;

            public System.Byte stereoExpander_MNGain;

            // compressor record

            public System.Int16 compressor_AttackH;
            public System.Int16 compressor_ReleaseH;
            public System.SByte compressor_Threshold;
            public System.SByte compressor_CompRatio;

            // noise gate 2 record

            public System.Int16 noiseGate2_Attenuation;
            public System.Int16 noiseGate2_Recovery;
            public System.SByte noiseGate2_MuteUnmute;

            // alc1 record

            public System.Int16 alc1_Attack;
            public System.Int16 alc1_Release;
            public System.SByte alc1_Threshold;

            // mixer_PSAK4366 rec

            public System.SByte mixerPSAK4366_PrePost;
            public System.SByte micEqualizer_mid1;
            public System.SByte micEqualizer_mid2;
            public System.SByte micEqualizer_mid3;
            public System.SByte micEqualizer_highShelf;
            public System.SByte micVolume1;
            public System.SByte micVolume2;

            // mixer_pitchShift

            public System.SByte mixerPitchShift_PrePost;
            public System.SByte mixer_2_MicMonitor;
            public System.SByte mixer_2_GameVolume;
           

            // alc2

            public System.Int16 alc2_Attack;
            public System.Int16 alc2_Release;
            public System.SByte alc2_Threshold;
            public System.SByte softVolumeChat_LevelIn;
            public System.SByte pitchShift;

            // mixer

            public System.Byte volExpEQSPassthru;
            public System.Byte midEQQue;

            // GlobalEQ

            public System.Int16 globalEq0;
            public System.Int16 globalEq1;
            public System.Int16 globalEq2;
            public System.Int16 globalEq3;
            public System.Int16 globalEq4;
            public System.Int16 globalEq5;
            public System.Int16 globalEq6;
            public System.Int16 globalEq7;
            public System.Int16 globalEq8;
            public System.Int16 globalEq9;
            public System.Int16 globalEq10;
            public System.Int16 globalEq11;

            public System.Int16 masterA2DPMix;
            public System.Int16 masterALCAttack;
            public System.Int16 masterALCRelease;
            public System.Int16 masterALCThreshold;
            public System.Int16 masterChatMix;
            public System.Int16 masterGameMix;
            public System.Int16 masterMicPostMix;
            public System.Int16 masterMicPreMix;
            public System.Int16 masterVolume;

            public System.Int16 toneGeneratorFreq;
            public System.Int16 toneGeneratorMix;



            // notches

            public System.Int16 notch1Freq;
            public System.Int16 notch1Q;
            public System.Int16 notch2Freq;
            public System.Int16 notch2Q;
            public System.Int16 notch3Freq;
            public System.Int16 notch3Q;
            public System.Int16 notch4Freq;
            public System.Int16 notch4Q;
            public System.Int16 notch5Freq;
            public System.Int16 notch5Q;
            public System.Int16 notch6Freq;
            public System.Int16 notch6Q;
            public System.Int16 notch7Freq;
            public System.Int16 notch7Q;
            public System.Int16 notch8Freq;
            public System.Int16 notch8Q;

            public System.Int16 notchMixer;

            // game equalizer (fixed frequencies)

            public System.Int16 gameEngEq0;
            public System.Int16 gameEngEq1;
            public System.Int16 gameEngEq2;
            public System.Int16 gameEngEq3;
            public System.Int16 gameEngEq4;

            // compressor
            // order is important for easy initialization from GUI labels
            // so resist all temptation to re-order anything here
            //
            // C1 Attack, C1 Ratio, C1 Release, C1 Threshold, C1 Gain,
            // C2 Attack, C2 Ratio, C2 Release, C2 Threshold, C2 Gain,
            // C3 Attack, C3 Ratio, C3 Release, C3 Threshold, C3 Gain,
            // H-Pass, L-Pass
            //
            
            // compressor 1
            public System.Int16 compressor1Attack;
            public System.Int16 compressor1Ratio;
            public System.Int16 compressor1Release;
            public System.Int16 compressor1Threshold;
            public System.Int16 compressor1Gain;

            // compressor 2

            public System.Int16 compressor2Attack;
            public System.Int16 compressor2Ratio;
            public System.Int16 compressor2Release;
            public System.Int16 compressor2Threshold;
            public System.Int16 compressor2Gain;

            // compressor3

            public System.Int16 compressor3Attack;
            public System.Int16 compressor3Ratio;
            public System.Int16 compressor3Release;
            public System.Int16 compressor3Threshold;
            public System.Int16 compressor3Gain;

            // compressor input filters

            public System.Int16 compressorHighPassFreq;
          
            /// <summary>
            /// compressorHighPassQ and compressorLowPassQ, like gameEngCenterBoostL_xR and
            /// gameEngStereoMix below, appear only in this record. No tab record copies them, so
            /// they travel only in this record's own bytes.
            /// </summary>
            public System.Int16 compressorHighPassQ;
            public System.Int16 compressorLowPassFreq;
            public System.Int16 compressorLowPassQ;

            // game center boost engine

            public System.Int16 gameEngCenterBoostL_xR;
            public System.Int16 gameEngCenterBoostLminusR;
            public System.Int16 gameEngCenterBoostLplusR;

            // game noise gate

            public System.Int16 gameEngNGAttack;
            public System.Int16 gameEngNGRelease;
            public System.Int16 gameEngNGThreshold;

            // sonic lens

            public System.Int16 gameEngSonicLensAttack;
            public System.Int16 gameEngSonicLensGain;
            public System.Int16 gameEngSonicLensHigh;
            public System.Int16 gameEngSonicLensLow;
            public System.Int16 gameEngSonicLensMix;
            public System.Int16 gameEngSonicLensRelease;
            public System.Int16 gameEngSonicLensThreshold;

            // stereo expander

            public System.Int16 gameEngStereoExpHgain;
            public System.Int16 gameEngStereoExpIgain;
            public System.Int16 gameEngStereoExpLgain;
            public System.Int16 gameEngStereoExpMgain;
            public System.Int16 gameEngStereoExpTgain;

            public System.Int16 gameEngStereoMix;
            public System.Int16 gameEngVolume;
			
			public System.Int16 compressorBypass;

            public System.Int16 gameEngStereoCenterMix;
            public System.Int16 gameEngInputGain;
          


            public System.Int16 volExpEQSlope;
            public System.Int16 notchBypassState;
            public System.Int16 CompressorMuteState;    // 1 = muted, 0 = not
            /// <summary>
            /// Fixed eight-byte block. The array must be present before a game record is built from
            /// this one, because that constructor copies eight entries out of it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] notchRatios;
            // chat engine

            public System.Int16 chatEngBTMixer;
            public System.Int16 chatEngXBLMixer;
            public System.Int16 chatEngEnvDetAttack;
            public System.Int16 chatEngEnvDetBoost;
            public System.Int16 chatEngEnvDetRelease;
            public System.Int16 chatEngEq0;
            public System.Int16 chatEngEq1;
            public System.Int16 chatEngEq2;
            public System.Int16 chatEngEq3;
            public System.Int16 chatEngEq4;
            public System.Int16 chatEngNGAttack;
            public System.Int16 chatEngNGRelease;
            public System.Int16 chatEngNGThreshold;
            public System.Int16 chatEngVF0;
            public System.Int16 chatEngVF1;
            public System.Int16 chatEngVF2;
            public System.Int16 chatEngVF3;
            public System.Int16 HRTF;

            // mic/chat engine

            public System.Int16 micEngVF0;
            public System.Int16 micEngVF1;
            public System.Int16 micEngVF2;
            public System.Int16 micEngVF3;
            public System.Int16 micEngNGAttack;
            public System.Int16 micEngNGRelease;
            public System.Int16 micEngNGThreshold;
            public System.Int16 micALCAttack;
            public System.Int16 micALCRelease;
            public System.Int16 micALCThreshold;
            public System.Int16 micEngPitchShift;
            public System.Int16 micEngPitchShiftMixer;
            public System.Int16 micEngRingFreq1;
            public System.Int16 micMicEngRingModulatorMixer;
            public System.Int16 PitchRingBalanceMix;
            public System.Int16 micEngBTVolume;
            public System.Int16 micEngXBLVolume;
            public System.Int16 micEngEq1;
            public System.Int16 micEngEq2;
            public System.Int16 micEngEq3;
            public System.Int16 micEngEq4;
        }

        #endregion

        }  
}
