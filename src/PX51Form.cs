/*
 * Holds the fields of a partial Windows Forms window class in namespace GALSARIA. They fall into
 * these groups: two HID device handles with their ID constants, threading helpers, flags and
 * cached effect settings, preset button arrays, and a long run of control fields. No method
 * appears here, so every field starts at its C# default (null, false, zero or an empty struct)
 * unless it has an initializer. Other members of the class must assign a field before relying on
 * it. The control fields fall into groups by name: master EQ, mic, chat and game engine settings,
 * eight notch filters, three compressor bands, presets, and tool buttons for firmware, EEPROM and
 * voice prompt files.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Ionic.Zip;

using System.ServiceModel;

namespace GALSARIA
{
    public partial class PX51Form : Form
    {
        /// <summary>
        /// HID device handle that is null until assigned. It is a separate field from _headsetVHID,
        /// so the form can hold both, either one or neither at the same time.
        /// </summary>
        private ZalsavanHIDDevice _bootVHID;
        /// <summary>
        /// Second HID device handle, independent of _bootVHID. Code that reads it must allow for
        /// null whenever nothing has been stored in it.
        /// </summary>
        private ZalsavanHIDDevice _headsetVHID;

        /// <summary>
        /// A SynchronizationContext captured on the form's UI thread lets work on driverInitThread
        /// or a BackgroundWorker Post or Send delegates back to that thread. Windows Forms requires
        /// this before any control is read or changed from another thread.
        /// </summary>
        SynchronizationContext synchContext;
        /// <summary>
        /// Distinct from synchContext above despite the similar name. That field holds the
        /// framework's SynchronizationContext, while this one is of the program's own SynchContext
        /// type.
        /// </summary>
        SynchContext syncContextSingleton;

        bool stopDiagnostics = false;
        /// <summary>
        /// A dedicated Thread rather than one of the BackgroundWorker fields below. Code running on
        /// it may not touch controls directly; it must marshal through a captured context or
        /// Control.Invoke.
        /// </summary>
        Thread driverInitThread;

        RCM Rcm;
        /// <summary>
        /// The three ID constants are const ints, inlined where they are used, and the largest
        /// value (0x1991) fits in 16 bits. Changing one means recompiling every use in this class.
        /// </summary>
        private const int selrimexVID = 0x10F5;
        private const int headsetPID = 0x1991;
        private const int bootPID = 0x1957;
        private const int ComboBoxLength = 32;

        /// <summary>
        /// Public field rather than a property, so any code holding a reference to the form can
        /// change it without any notification. It starts false.
        /// </summary>
        public bool VolEXpEQPassThru = false;
        /// <summary>
        /// Holds one of two PX51Effects fields. Whether they refer to one object or to separate
        /// copies depends on the code that assigns them, so an edit through one must not be assumed
        /// to leave the other unchanged.
        /// </summary>
        private PX51Effects currentEffectsSettings;
        private PX51Effects editSettings;
        /// <summary>
        /// Both explicit null initializers match the default. Each of these fields must be assigned
        /// before any member access, or a NullReferenceException follows.
        /// </summary>
        private PX51Preset_Support px51PresetSupport = null;
        private PX5DSP pxDSP = null;
        /// <summary>
        /// Null until data is stored in it, so readers need a null check before using Length or
        /// indexing.
        /// </summary>
        private byte[] rawVoicePromptData = null;
        private bool Linked = false;

        /// <summary>
        /// Two fixed offsets, 97 and 700. Because they are const, every instance shares them and
        /// they cannot be changed at run time.
        /// </summary>
        const int deltaHeight = 97;
        const int deltaWidth = 700;
        /// <summary>
        /// Public static, so there is one slot shared by every PX51Form instance, reachable as
        /// PX51Form.mainForm from anywhere. It is null until set, and if more than one form is
        /// created, the last assignment wins.
        /// </summary>
        public static PX51Form mainForm = null;
        private bool basicViewMode;
        /// <summary>
        /// DateTime is a struct, so before assignment this holds DateTime.MinValue rather than
        /// null. Subtracting it from the current time before it is set gives a span of thousands of
        /// years.
        /// </summary>
        private DateTime progressBarTime;
        /// <summary>
        /// Size is a struct, so until assigned this is Size.Empty, a width and height of 0.
        /// </summary>
        private Size formSize;
        /// <summary>
        /// These four arrays are declared but not allocated, and stay null until built. Nine
        /// numbered preset button fields exist below for each of four name patterns:
        /// btnGamePresetN, btnChatPresetN, and the same two with a trailing underscore.
        /// </summary>
        private Button[] gamePresetButtons;
        private Button[] chatPresetButtons;
        private Button[] gamePresetButtons_;
        private Button[] chatPresetButtons_;
        /// <summary>
        /// Null until assigned; nothing in this declaration creates the manager.
        /// </summary>
        private HeadsetConnectionManager hsConnectionMgr;
        /// <summary>
        /// Two independent warning flags that both start false. Setting one has no effect on the
        /// other.
        /// </summary>
        bool eepromCancelWarning = false;
        bool voicePromptCancelWarning = false;

        /// <summary>
        /// One field per compressor. They stay all zero until they are first set.
        /// </summary>
        private SPEqualizer compressor1;
        private SPEqualizer compressor2;
        private SPEqualizer compressor3;
        private SPEqualizer compressor4;

        /// <summary>
        /// Notch control arrays, null until allocated. Eight notch filters each have Q and
        /// frequency trackbars and a bypass checkbox below, but ratio combo boxes exist only for
        /// notches 2 through 8. Any mapping from notch number to ratio box therefore has no entry
        /// for notch 1.
        /// </summary>
        private TrackBarGroup[] notchTrackbars;
        CheckBox[] notchHarmonicCheckboxes;
        ComboBox[] notchRatio;

        /// <summary>
        /// These TabPage references are separate fields from the tab* pages further down, such as
        /// tabChatEng and tabMoved. Assigning one of them does not add or remove a page from any
        /// TabControl; pages appear only through a TabControl's TabPages collection.
        /// </summary>
        TabPage tpChat;
        TabPage tpGame;
        TabPage tpMic;
        TabPage tpPreset;
        TabPage tpGain;
        TabPage tpNotch;
        TabPage tpMoved;
        TabPage tpCompressor;
        TabPage tpMaster;

        /// <summary>
        /// Second Size field next to formSize. Both start at 0 by 0, so code that restores a size
        /// from either must not assume a usable value before it has been stored.
        /// </summary>
        Size mainFormSize;
        Locations advancedLocations = null;
        /// <summary>
        /// Starts at 0 and is an int, so any offset stored here is whole units only.
        /// </summary>
        int micDeltaWidth = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Start of the control fields, written with fully qualified type names in the Windows
        /// Forms designer style. Each is null until a control instance is created and assigned.
        /// </summary>
        private System.Windows.Forms.TabPage tabGain;
        /// <summary>
        /// One of two TabControls on the form, together with tabInvisible below.
        /// </summary>
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel operatingModeIndicator;
        private System.Windows.Forms.ToolStripStatusLabel linkedIndicator;
        /// <summary>
        /// A TabPage can have only one parent. Adding a page to this control's TabPages takes it
        /// out of tabMain's collection, and the reverse also holds.
        /// </summary>
        private System.Windows.Forms.TabControl tabInvisible;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel statusPanel;
        private System.Windows.Forms.ToolStripMenuItem loadPresetToolStripMenuItem;
        private System.Windows.Forms.Button btnReadEEProm;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button btnRestoreDefaults;
        private System.Windows.Forms.GroupBox gbTools;
        private System.Windows.Forms.Button btnReadPreset;
        private System.Windows.Forms.ComboBox cbReadPresets;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtVoicePrompt;
        private System.Windows.Forms.Button btnPlayVoicePompt;
        private System.Windows.Forms.Button btnReadDSPMemory;
        private System.Windows.Forms.GroupBox gbMidBandsEQs;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.NumericUpDown updnMidEQQue;
        private System.Windows.Forms.Button btnUpdateFirmware;
        private System.Windows.Forms.TextBox txtHexFilename;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtVoicePromptFilename;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Button btnUpdateVoicePrompt;
        private System.Windows.Forms.Button btnCheckForUpdates;
        private System.Windows.Forms.GroupBox gbGainSettings;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cbVoicePrompt;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.ComboBox cbVoiceGain;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button btnRefreshGain;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox cbADCGain;
        private System.Windows.Forms.ComboBox cbBypassGain;
        private System.Windows.Forms.ComboBox cbLineInGain;
        private System.Windows.Forms.ComboBox cbMicGain;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label label127;
        /// <summary>
        /// ListBox items stay until removed, so a logger that only adds entries grows without limit
        /// for as long as the form is open.
        /// </summary>
        private System.Windows.Forms.ListBox lstLogger;
        private System.Windows.Forms.Button btnUpdatePresets;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPONumber;
        private System.Windows.Forms.Button btnRefreshDiag;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtBluetooth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFirmware;
        private System.Windows.Forms.TabPage tabEffects;
        private System.Windows.Forms.TextBox txtBattery;
        private System.Windows.Forms.Label lblVoltage;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.Button btnDeleteGamePreset;
        private System.Windows.Forms.Button btnDeleteChatMicPreset;
        private System.Windows.Forms.ComboBox cbChatMicPreset;
        private System.Windows.Forms.Button btnSaveGamePreset;
        private System.Windows.Forms.ComboBox cbGamePreset;
        private System.Windows.Forms.Button btnGamePreset1;
        private System.Windows.Forms.Button btnGamePreset2;
        private System.Windows.Forms.Button btnGamePreset3;
        private System.Windows.Forms.Button btnGamePreset4;
        private System.Windows.Forms.Button btnGamePreset5;
        private System.Windows.Forms.Button btnGamePreset6;
        private System.Windows.Forms.Button btnGamePreset7;
        private System.Windows.Forms.Button btnGamePreset8;
        private System.Windows.Forms.Button btnGamePreset9;
        private System.Windows.Forms.Button btnRestorePresetsFromFile;
        private System.Windows.Forms.Button btnSavePresetsToFile;
        private System.Windows.Forms.Button btnGamePreset;
        private System.Windows.Forms.GroupBox gbTest;
        private System.Windows.Forms.Button btnSaveChatMicPreset;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TextBox txtVersionNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbBasicView;
        private System.Windows.Forms.RadioButton rbAdvancedView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tbHeadsetMode;
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// As a BackgroundWorker, its DoWork handler runs on a thread-pool thread, so it must not
        /// touch controls. When the worker is started from the UI thread, ProgressChanged and
        /// RunWorkerCompleted are raised back on that thread. Calling RunWorkerAsync while IsBusy
        /// is true throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker houseKeeping;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbMicMuteAlert;
        private System.Windows.Forms.ToolStripMenuItem mnuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The save and open dialogs only have a meaningful FileName after ShowDialog returns
        /// DialogResult.OK. On Cancel, any previous FileName value may still be present.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sdSave;
        private System.Windows.Forms.OpenFileDialog odOpen;
        /// <summary>
        /// Fully qualified because both System.Threading and System.Windows.Forms are imported, and
        /// a bare Timer would be ambiguous and fail to compile. This Windows Forms timer raises
        /// Tick on the UI thread, so its handler may touch controls directly but blocks the UI for
        /// as long as it runs.
        /// </summary>
        private System.Windows.Forms.Timer backgroundTimer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem setDefaultValueToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Trackbar field of the program's own ELSAVIATrackBar type. Its name, with a trailing 0,
        /// stands apart from the trk* naming used by the other groups.
        /// </summary>
        private ELSAVIATrackBar trkALC2Release0;
        /// <summary>
        /// Four view checkboxes named for chat, preset, mic and game. Each has its own independent
        /// Checked state.
        /// </summary>
        private System.Windows.Forms.CheckBox cbChatView;
        private System.Windows.Forms.CheckBox cbPresetView;
        private System.Windows.Forms.CheckBox cbMicView;
        private System.Windows.Forms.CheckBox cbGameView;
        private System.Windows.Forms.TabPage tabMaster;
        private System.Windows.Forms.Panel pnlMasterEQ;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        /// <summary>
        /// The master EQ trackbars are elsaviaGlobalEq0 through elsaviaGlobalEq11, twelve in all,
        /// declared out of numeric order. Declaration order has no effect on how they behave or are
        /// laid out.
        /// </summary>
        private ELSAVIATrackBar elsaviaGlobalEq5;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label55;
        private ELSAVIATrackBar elsaviaGlobalEq6;
        private ELSAVIATrackBar elsaviaGlobalEq11;
        private ELSAVIATrackBar elsaviaGlobalEq10;
        private ELSAVIATrackBar elsaviaGlobalEq9;
        private ELSAVIATrackBar elsaviaGlobalEq8;
        private ELSAVIATrackBar elsaviaGlobalEq7;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label42;
        private ELSAVIATrackBar elsaviaGlobalEq4;
        private System.Windows.Forms.Label label43;
        private ELSAVIATrackBar elsaviaGlobalEq3;
        private ELSAVIATrackBar elsaviaGlobalEq2;
        private ELSAVIATrackBar elsaviaGlobalEq1;
        private ELSAVIATrackBar elsaviaGlobalEq0;
        private System.Windows.Forms.Panel gbToneGenerator;
        private System.Windows.Forms.Label label63;
        /// <summary>
        /// Frequency and mix trackbars for the tone generator, each a separate control with its own
        /// value.
        /// </summary>
        private ELSAVIATrackBar trkToneGeneratorFreq;
        private System.Windows.Forms.Label label64;
        private ELSAVIATrackBar trkToneGeneratorMix;
        private System.Windows.Forms.TabPage tabChatEng;
        private System.Windows.Forms.TabPage tabMicEng;
        private System.Windows.Forms.Panel pnlMicVolume;
        private System.Windows.Forms.Label label67;
        /// <summary>
        /// Two mic volume trackbars, one with BT and one with XBL in its name, each holding its own
        /// value.
        /// </summary>
        private ELSAVIATrackBar trkMicEngBTVolume;
        private System.Windows.Forms.Label label68;
        private ELSAVIATrackBar trkMicEngXBLVolume;
        private System.Windows.Forms.Panel pnlMicEQ;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label82;
        /// <summary>
        /// The mic engine EQ trackbars are numbered 1 to 4 with no Eq0, while the chat and game
        /// engine EQ sets run 0 to 4. Index arithmetic that is shared across engines must account
        /// for this.
        /// </summary>
        private ELSAVIATrackBar trkMicEngEq4;
        private System.Windows.Forms.Label label89;
        private ELSAVIATrackBar trkMicEngEq3;
        private ELSAVIATrackBar trkMicEngEq2;
        private ELSAVIATrackBar trkMicEngEq1;
        private System.Windows.Forms.Panel pnlPitchShift;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        /// <summary>
        /// Pitch shift amount and pitch shift mixer are separate trackbars.
        /// </summary>
        private ELSAVIATrackBar trkMicEngPitchShiftMixer;
        private ELSAVIATrackBar trkMicEngPitchShift;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        /// <summary>
        /// Trackbar fields for mic ALC threshold, release and attack. Knob fields with the same
        /// suffixes appear further down as knbMicEngALC*, so both a trackbar and a knob exist for
        /// each of these three settings.
        /// </summary>
        private ELSAVIATrackBar trkMicEngALCThreshold;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private ELSAVIATrackBar trkMicEngALCRelease;
        private ELSAVIATrackBar trkMicEngALCAttack;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        /// <summary>
        /// Trackbar fields for mic noise gate threshold, release and attack. Knob fields with
        /// matching names exist further down as knbMicEngNG*.
        /// </summary>
        private ELSAVIATrackBar trkMicEngNGThreshold;
        private System.Windows.Forms.Label label107;
        private ELSAVIATrackBar trkMicEngNGRelease;
        private ELSAVIATrackBar trkMicEngNGAttack;
        private System.Windows.Forms.TabPage tabGameEng;
        private System.Windows.Forms.Panel pnlRingModulator;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        /// <summary>
        /// Ring modulator frequency and mixer trackbars.
        /// </summary>
        private ELSAVIATrackBar trkMicEngRingFreq1;
        private ELSAVIATrackBar trkMicEngRingModulatorMixer;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Panel pnlFinalVolume;
        private System.Windows.Forms.Label label125;
        /// <summary>
        /// Master volume trackbar, separate from the per-engine volume controls such as
        /// trkGameEngVolume.
        /// </summary>
        private ELSAVIATrackBar trkMasterVolume;
        private System.Windows.Forms.Panel pnlFinalMix;
        private System.Windows.Forms.Label label124;
        /// <summary>
        /// Final mix trackbars for mic post-mix, chat, game and mic pre-mix. A fifth master mix
        /// trackbar, trkMasterA2DPMix, is declared much later in the list.
        /// </summary>
        private ELSAVIATrackBar trkMasterMicPostMix;
        private System.Windows.Forms.Label label118;
        private ELSAVIATrackBar trkMasterChatMix;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private ELSAVIATrackBar trkMasterGameMix;
        private ELSAVIATrackBar trkMasterMicPreMix;
        private System.Windows.Forms.Panel pnlPitchRing;
        private System.Windows.Forms.Label label130;
        /// <summary>
        /// The chat engine EQ trackbars run from 0 to 4, five in all.
        /// </summary>
        private ELSAVIATrackBar trkChatEngEq4;
        private ELSAVIATrackBar trkChatEngEq3;
        private ELSAVIATrackBar trkChatEngEq2;
        private ELSAVIATrackBar trkChatEngEq1;
        private ELSAVIATrackBar trkChatEngEq0;
        /// <summary>
        /// Field of the program's own lower-case hrtf type. It is distinct from the cbHRTF checkbox
        /// further down.
        /// </summary>
        private hrtf hrtfController;
        private System.Windows.Forms.Panel pnlGameVolume;
        private ELSAVIATrackBar trkGameEngVolume;
        private System.Windows.Forms.Panel pnlGameSoundFieldEx;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label162;
        /// <summary>
        /// Five stereo expansion gain trackbars with I, T, L, H and M in their names.
        /// </summary>
        private ELSAVIATrackBar trkGameEngStereoExpIgain;
        private System.Windows.Forms.Label label163;
        private ELSAVIATrackBar trkGameEngStereoExpTgain;
        private System.Windows.Forms.Label label164;
        private ELSAVIATrackBar trkGameEngStereoExpLgain;
        private System.Windows.Forms.Label label165;
        private ELSAVIATrackBar trkGameEngStereoExpHgain;
        private ELSAVIATrackBar trkGameEngStereoExpMgain;
        private System.Windows.Forms.Panel pnlGameEQ;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label label170;
        private ELSAVIATrackBar trkGameEngEq4;
        private ELSAVIATrackBar trkGameEngEq3;
        private ELSAVIATrackBar trkGameEngEq2;
        private ELSAVIATrackBar trkGameEngEq1;
        private ELSAVIATrackBar trkGameEngEq0;
        private System.Windows.Forms.Panel pnlGameSonicLens;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label183;
        /// <summary>
        /// The trailing-underscore labels and cbVolExEQPassThru_ are controls, and VolEXpEQPassThru
        /// near the top is a plain field. A checkbox's Checked state and that field are separate
        /// storage, and nothing in these declarations keeps them equal.
        /// </summary>
        private System.Windows.Forms.Label lblLowfreqVolExpEQ_;
        private System.Windows.Forms.Label lblHighfreqVolExpEQ_;
        private ELSAVIACheckBox cbVolExEQPassThru_;
        private System.Windows.Forms.Label label184;
        private ELSAVIATrackBar trkGameEngSonicLensMix;
        private System.Windows.Forms.GroupBox groupBox25;
        /// <summary>
        /// Four radio buttons named for 24, 18, 12 and 6 dB per octave. Radio buttons that share a
        /// parent container are mutually exclusive automatically, so only one of them can be
        /// checked when they sit in the same container.
        /// </summary>
        private System.Windows.Forms.RadioButton rb24DbOct_;
        private System.Windows.Forms.RadioButton rb18DbOct_;
        private System.Windows.Forms.RadioButton rb12DbOct_;
        private System.Windows.Forms.RadioButton rb6DbOct_;
        private System.Windows.Forms.Label label185;
        /// <summary>
        /// Sonic lens attack, release, high, gain, low and threshold trackbars follow, with the
        /// sonic lens mix trackbar declared just above.
        /// </summary>
        private ELSAVIATrackBar trkGameEngSonicLensAttack;
        private ELSAVIATrackBar trkGameEngSonicLensRelease;
        private System.Windows.Forms.Label label186;
        private ELSAVIATrackBar trkGameEngSonicLensHigh;
        private ELSAVIATrackBar trkGameEngSonicLensGain;
        private ELSAVIATrackBar trkGameEngSonicLensLow;
        private ELSAVIATrackBar trkGameEngSonicLensThreshold;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.Label label189;
        /// <summary>
        /// Game engine noise gate threshold, attack and release trackbars, the game counterpart of
        /// the mic and chat noise gate groups.
        /// </summary>
        private ELSAVIATrackBar trkGameEngNGThreshold;
        private ELSAVIATrackBar trkGameEngNGAttack;
        private ELSAVIATrackBar trkGameEngNGRelease;
        private System.Windows.Forms.TabPage tabNotchFilters;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.Label label235;
        private System.Windows.Forms.Label label239;
        /// <summary>
        /// Mixer trackbar for the notch filter tab, separate from each notch's own Q and frequency
        /// trackbars.
        /// </summary>
        private ELSAVIATrackBar trkNotchMixer;
        private System.Windows.Forms.Panel pnlNotch4;
        /// <summary>
        /// Each notch panel holds a label pair named for Q and frequency beside the two matching
        /// trackbars. Notches 1 to 8 repeat this pattern, declared in the order 4, 3, 2, 1 and
        /// later 8, 7, 6, 5.
        /// </summary>
        private System.Windows.Forms.Label lblNotch4Q;
        private System.Windows.Forms.Label lblNotch4Freq;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.Label label233;
        private ELSAVIATrackBar trkNotch4Q;
        private ELSAVIATrackBar trkNotch4Freq;
        private System.Windows.Forms.Panel pnlNotch3;
        private System.Windows.Forms.Label lblNotch3Q;
        private System.Windows.Forms.Label lblNotch3Freq;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.Label label222;
        private ELSAVIATrackBar trkNotch3Q;
        private ELSAVIATrackBar trkNotch3Freq;
        private System.Windows.Forms.Panel pnlNotch2;
        private System.Windows.Forms.Label lblNotch2Q;
        private System.Windows.Forms.Label lblNotch2Freq;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.Label label211;
        private ELSAVIATrackBar trkNotch2Q;
        private ELSAVIATrackBar trkNotch2Freq;
        private System.Windows.Forms.Panel pnlNotch1;
        private System.Windows.Forms.Label lblNotch1Q;
        private System.Windows.Forms.Label lblNotch1Freq;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label205;
        private ELSAVIATrackBar trkNotch1Q;
        private ELSAVIATrackBar trkNotch1Freq;
        private System.Windows.Forms.TabPage tabCompressor;
        private System.Windows.Forms.Panel pnlBlastLimiterLow;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.Label label242;
        /// <summary>
        /// Compressor band 1 has ratio, threshold, release and attack trackbars. Bands 2 and 3
        /// repeat the same set, and gain trackbars and mute checkboxes for bands 1 to 3 are
        /// declared later.
        /// </summary>
        private ELSAVIATrackBar trkCompressor1Ratio;
        private System.Windows.Forms.Label label243;
        private System.Windows.Forms.Label label245;
        private System.Windows.Forms.Label label246;
        private ELSAVIATrackBar trkCompressor1Threshold;
        private ELSAVIATrackBar trkCompressor1Release;
        private ELSAVIATrackBar trkCompressor1Attack;
        private System.Windows.Forms.Panel pnlCompressorFreq;
        private System.Windows.Forms.Label label255;
        private System.Windows.Forms.Label label256;
        /// <summary>
        /// Low-pass frequency label and trackbar. The matching high-pass pair,
        /// lblCompressorHighPassFreq and trkCompressorHighPassFreq, is declared further down.
        /// </summary>
        private System.Windows.Forms.Label lblCompressorLowPassFreq;
        private System.Windows.Forms.Label label263;
        private ELSAVIATrackBar trkCompressorLowPassFreq;
        private System.Windows.Forms.Panel pnlBlastLimiterHigh;
        private System.Windows.Forms.Label label247;
        private System.Windows.Forms.Label label248;
        private System.Windows.Forms.Label label249;
        private ELSAVIATrackBar trkCompressor3Ratio;
        private System.Windows.Forms.Label label250;
        private System.Windows.Forms.Label label251;
        private System.Windows.Forms.Label label252;
        private ELSAVIATrackBar trkCompressor3Threshold;
        private ELSAVIATrackBar trkCompressor3Release;
        private ELSAVIATrackBar trkCompressor3Attack;
        private System.Windows.Forms.Panel pnlBlastLimiterMed;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label154;
        private ELSAVIATrackBar trkCompressor2Ratio;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;
        private ELSAVIATrackBar trkCompressor2Threshold;
        private ELSAVIATrackBar trkCompressor2Release;
        private ELSAVIATrackBar trkCompressor2Attack;
        private System.Windows.Forms.Panel pnlGameCenterBoost;
        /// <summary>
        /// Two center boost trackbars, one named L minus R and one named L plus R, each with its
        /// own label.
        /// </summary>
        private System.Windows.Forms.Label lblGameEngCenterBoostLminusR;
        private System.Windows.Forms.Label lblGameEngCenterBoostLplusR;
        private ELSAVIATrackBar trkGameEngCenterBoostLminusR;
        private ELSAVIATrackBar trkGameEngCenterBoostLplusR;
        private System.Windows.Forms.Panel pnlFinalLimiter;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// Master ALC threshold, release and attack trackbars, distinct from the mic engine ALC
        /// set.
        /// </summary>
        private ELSAVIATrackBar trkMasterALCThreshold;
        private ELSAVIATrackBar trkMasterALCRelease;
        private ELSAVIATrackBar trkMasterALCAttack;
        private System.Windows.Forms.Panel pnlGameStereoCenterMix;
        private ELSAVIATrackBar trkGameEngStereoCenterMix;
        private System.Windows.Forms.Label label179;
        /// <summary>
        /// HRTF and Dolby checkboxes of the ELSAVIACheckBox type, each with its own Checked state.
        /// </summary>
        private ELSAVIACheckBox cbHRTF;
        private ELSAVIACheckBox cbDolby;
        private System.Windows.Forms.Label label197;
        private ELSAVIATrackBar trkMixerRingPitchMix;
        /// <summary>
        /// The global preset delete button, combo box and save button. A mirrored set with trailing
        /// underscores appears later.
        /// </summary>
        private System.Windows.Forms.Button btnDeleteGlobalPreset;
        private System.Windows.Forms.ComboBox cbGlobalPreset;
        private System.Windows.Forms.Button btnSaveGlobalPreset;
        private System.Windows.Forms.Panel pnlCompressorBypass;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        /// <summary>
        /// Compressor bypass is a trackbar here, unlike the notch bypass and compressor mute
        /// controls, which are checkboxes.
        /// </summary>
        private ELSAVIATrackBar trkCompressorBypass;
        /// <summary>
        /// Chat preset buttons 1 to 9, declared out of order, plus btnChatPreset and
        /// btnGlobalPreset, which have no number.
        /// </summary>
        private System.Windows.Forms.Button btnChatPreset9;
        private System.Windows.Forms.Button btnChatPreset1;
        private System.Windows.Forms.Button btnChatPreset8;
        private System.Windows.Forms.Button btnChatPreset7;
        private System.Windows.Forms.Button btnChatPreset3;
        private System.Windows.Forms.Button btnChatPreset6;
        private System.Windows.Forms.Button btnChatPreset5;
        private System.Windows.Forms.Button btnChatPreset2;
        private System.Windows.Forms.Button btnChatPreset4;
        private System.Windows.Forms.Button btnChatPreset;
        private System.Windows.Forms.Button btnGlobalPreset;
        /// <summary>
        /// Notch panels 8 down to 5 repeat the same label and trackbar layout as notches 1 to 4.
        /// </summary>
        private System.Windows.Forms.Panel pnlNotch8;
        private System.Windows.Forms.Label lblNotch8Q;
        private System.Windows.Forms.Label lblNotch8Freq;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.Label label193;
        private ELSAVIATrackBar trkNotch8Q;
        private ELSAVIATrackBar trkNotch8Freq;
        private System.Windows.Forms.Panel pnlNotch7;
        private System.Windows.Forms.Label lblNotch7Q;
        private System.Windows.Forms.Label lblNotch7Freq;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Label label206;
        private ELSAVIATrackBar trkNotch7Q;
        private ELSAVIATrackBar trkNotch7Freq;
        private System.Windows.Forms.Panel pnlNotch6;
        private System.Windows.Forms.Label lblNotch6Q;
        private System.Windows.Forms.Label lblNotch6Freq;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.Label label213;
        private ELSAVIATrackBar trkNotch6Q;
        private ELSAVIATrackBar trkNotch6Freq;
        private System.Windows.Forms.Panel pnlNotch5;
        private System.Windows.Forms.Label lblNotch5Q;
        private System.Windows.Forms.Label lblNotch5Freq;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.Label label223;
        private ELSAVIATrackBar trkNotch5Q;
        private ELSAVIATrackBar trkNotch5Freq;
        /// <summary>
        /// TabPage field tabMoved, declared beside the tpMoved reference near the top. The two are
        /// separate fields.
        /// </summary>
        private System.Windows.Forms.TabPage tabMoved;
        private System.Windows.Forms.Label label190;
        /// <summary>
        /// Bypass checkboxes for notches 1 to 8, eight in all, of the ELSAVIACheckBox type.
        /// </summary>
        private ELSAVIACheckBox cbNotch1Bypass;
        private System.Windows.Forms.Label label219;
        private ELSAVIACheckBox cbNotch8Bypass;
        private System.Windows.Forms.Label label208;
        private ELSAVIACheckBox cbNotch7Bypass;
        private System.Windows.Forms.Label label209;
        private ELSAVIACheckBox cbNotch6Bypass;
        private System.Windows.Forms.Label label217;
        private ELSAVIACheckBox cbNotch5Bypass;
        private System.Windows.Forms.Label label202;
        private ELSAVIACheckBox cbNotch4Bypass;
        private System.Windows.Forms.Label label199;
        private ELSAVIACheckBox cbNotch3Bypass;
        private System.Windows.Forms.Label label191;
        private ELSAVIACheckBox cbNotch2Bypass;
        private System.Windows.Forms.Label label230;
        /// <summary>
        /// Mute checkboxes exist for compressors 1 to 3 only.
        /// </summary>
        private ELSAVIACheckBox cbCompressor3Mute;
        private System.Windows.Forms.Label label228;
        private ELSAVIACheckBox cbCompressor2Mute;
        private System.Windows.Forms.Label label224;
        private ELSAVIACheckBox cbCompressor1Mute;
        private System.Windows.Forms.Label label231;
        /// <summary>
        /// Ratio combo boxes for notches 8 down to 2, seven in all. No ratio box is declared for
        /// notch 1.
        /// </summary>
        private System.Windows.Forms.ComboBox cbNotch8Ratio;
        private System.Windows.Forms.ComboBox cbNotch7Ratio;
        private System.Windows.Forms.ComboBox cbNotch6Ratio;
        private System.Windows.Forms.ComboBox cbNotch5Ratio;
        private System.Windows.Forms.ComboBox cbNotch4Ratio;
        private System.Windows.Forms.ComboBox cbNotch3Ratio;
        private System.Windows.Forms.ComboBox cbNotch2Ratio;
        private System.Windows.Forms.Label label181;
        /// <summary>
        /// Gain trackbars for compressors 3, 2 and 1, completing each band's controls.
        /// </summary>
        private ELSAVIATrackBar trkCompressor3Gain;
        private System.Windows.Forms.Label label194;
        private ELSAVIATrackBar trkCompressor2Gain;
        private System.Windows.Forms.Label label195;
        private ELSAVIATrackBar trkCompressor1Gain;
        private System.Windows.Forms.Panel pnlGameGain;
        /// <summary>
        /// Game engine input gain trackbar, separate from trkGameEngVolume.
        /// </summary>
        private ELSAVIATrackBar trkGameEngInputGain;
        /// <summary>
        /// Checkbox named for a detailed view, separate from the rbBasicView and rbAdvancedView
        /// radio buttons.
        /// </summary>
        private ELSAVIACheckBox cbxDetailedView;
        /// <summary>
        /// From here to btnSaveGlobalPreset_, every preset and web upload control has a
        /// trailing-underscore twin of a field declared earlier. Each twin is a separate control
        /// with its own state and events.
        /// </summary>
        private System.Windows.Forms.Button btnWebUpload_;
        private System.Windows.Forms.Button btnSavePresetsToFile_;
        private System.Windows.Forms.Button btnRestorePresetsFromFile_;
        private System.Windows.Forms.Button btnGamePreset9_;
        private System.Windows.Forms.Button btnGamePreset1_;
        private System.Windows.Forms.Button btnGamePreset8_;
        private System.Windows.Forms.Button btnGamePreset7_;
        private System.Windows.Forms.Button btnGamePreset3_;
        private System.Windows.Forms.Button btnGamePreset6_;
        private System.Windows.Forms.Button btnGamePreset5_;
        private System.Windows.Forms.Button btnGamePreset2_;
        private System.Windows.Forms.Button btnGamePreset4_;
        private System.Windows.Forms.Button btnChatPreset9_;
        private System.Windows.Forms.Button btnChatPreset1_;
        private System.Windows.Forms.Button btnChatPreset8_;
        private System.Windows.Forms.Button btnChatPreset7_;
        private System.Windows.Forms.Button btnChatPreset3_;
        private System.Windows.Forms.Button btnChatPreset6_;
        private System.Windows.Forms.Button btnChatPreset5_;
        private System.Windows.Forms.Button btnChatPreset2_;
        private System.Windows.Forms.Button btnChatPreset4_;
        private System.Windows.Forms.Button btnDeleteGamePreset_;
        private System.Windows.Forms.Button btnSaveGamePreset_;
        private System.Windows.Forms.Button btnGamePreset_;
        private System.Windows.Forms.ComboBox cbGamePreset_;
        private System.Windows.Forms.Button btnDeleteChatMicPreset_;
        private System.Windows.Forms.Button btnSaveChatMicPreset_;
        private System.Windows.Forms.ComboBox cbChatMicPreset_;
        private System.Windows.Forms.Button btnChatPreset_;
        private System.Windows.Forms.Button btnGlobalPreset_;
        private System.Windows.Forms.ComboBox cbGlobalPreset_;
        private System.Windows.Forms.Button btnDeleteGlobalPreset_;
        private System.Windows.Forms.Button btnSaveGlobalPreset_;
        /// <summary>
        /// Tool controls for EEPROM settings and voice prompt files. Each browse button sits beside
        /// a filename text box and an update button.
        /// </summary>
        private System.Windows.Forms.Button btnFindEEPROMFile;
        private System.Windows.Forms.TextBox txtEEPROMSettingsFilename;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Button btnUpdateEEPROMSettings;
        private System.Windows.Forms.Button btnFindVoiceFile;
        private System.Windows.Forms.Button btnFindFirmware;
        private System.Windows.Forms.Panel gamePanel;
        private System.Windows.Forms.Panel chatPanel;
        private System.Windows.Forms.Panel globalPanel;
        /// <summary>
        /// Progress bar of the program's own ELSAVIAProgressBar type, declared separately from the
        /// progressBarTime field near the top.
        /// </summary>
        private ELSAVIAProgressBar pbProgress;
        private System.Windows.Forms.Button btnWebUpload;
        private System.Windows.Forms.Panel presetPanel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelUpdateVoicePrompts;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// Knob fields for chat noise gate threshold, release and attack. Trackbars with the same
        /// suffixes exist further down as trkChatEngNG*, so two separate controls exist for each of
        /// these settings.
        /// </summary>
        private ELSAVIAKnob2 knbChatEngNGThreshold;
        private System.Windows.Forms.Label label6;
        private ELSAVIAKnob2 knbChatEngNGRelease;
        private ELSAVIAKnob2 knbChatEngNGAttack;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// Four mic engine VF trackbars numbered 0 to 3. Four chat engine VF trackbars with the
        /// same numbering follow.
        /// </summary>
        private ELSAVIATrackBar elsaviaMicEngVF3;
        private ELSAVIATrackBar elsaviaMicEngVF2;
        private ELSAVIATrackBar elsaviaMicEngVF1;
        private ELSAVIATrackBar elsaviaMicEngVF0;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label133;
        private ELSAVIATrackBar elsaviaChatEngVF3;
        private ELSAVIATrackBar elsaviaChatEngVF2;
        private ELSAVIATrackBar elsaviaChatEngVF1;
        private ELSAVIATrackBar elsaviaChatEngVF0;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// Knob fields for chat envelope detector boost, release and attack. Matching trackbars
        /// exist further down as trkChatEngEnvDet*.
        /// </summary>
        private ELSAVIAKnob2 knbChatEngEnvDetBoost;
        private System.Windows.Forms.Label label7;
        private ELSAVIAKnob2 knbChatEngEnvDetRelease;
        private ELSAVIAKnob2 knbChatEngEnvDetAttack;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel11;
        /// <summary>
        /// Knob fields for mic ALC and noise gate settings, matching the trackbar fields
        /// trkMicEngALC* and trkMicEngNG* declared earlier.
        /// </summary>
        private ELSAVIAKnob2 knbMicEngALCThreshold;
        private System.Windows.Forms.Label label9;
        private ELSAVIAKnob2 knbMicEngALCRelease;
        private ELSAVIAKnob2 knbMicEngALCAttack;
        private System.Windows.Forms.Panel panel12;
        private ELSAVIAKnob2 knbMicEngNGThreshold;
        private System.Windows.Forms.Label label11;
        private ELSAVIAKnob2 knbMicEngNGRelease;
        private ELSAVIAKnob2 knbMicEngNGAttack;
        /// <summary>
        /// Its type comes from the WindowsFormsApplication1 namespace, not GALSARIA, which is why
        /// it is written with a namespace prefix.
        /// </summary>
        private WindowsFormsApplication1.ELSAVIALabel lblStatus;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Knob fields for the BT and XBL chat mixers. Matching trackbar fields follow as
        /// trkChatEngBTMixer and trkChatEngXBLMixer.
        /// </summary>
        private ELSAVIAKnob2 knbChatEngBTMixer;
        private ELSAVIAKnob2 knbChatEngXBLMixer;
        private System.Windows.Forms.GroupBox groupBox17;
        private ELSAVIATrackBar trkChatEngEnvDetRelease;
        private ELSAVIATrackBar trkChatEngEnvDetAttack;
        private ELSAVIATrackBar trkChatEngEnvDetBoost;
        private System.Windows.Forms.GroupBox groupBox16;
        private ELSAVIATrackBar trkChatEngBTMixer;
        private ELSAVIATrackBar trkChatEngXBLMixer;
        private System.Windows.Forms.GroupBox groupBox15;
        private ELSAVIATrackBar trkChatEngNGThreshold;
        private ELSAVIATrackBar trkChatEngNGAttack;
        private ELSAVIATrackBar trkChatEngNGRelease;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label253;
        private System.Windows.Forms.Label lblCompressorHighPassFreq;
        private System.Windows.Forms.Label label264;
        private ELSAVIATrackBar trkCompressorHighPassFreq;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Panel for the notch harmonic filters, declared apart from the notchHarmonicCheckboxes
        /// array near the top.
        /// </summary>
        private System.Windows.Forms.Panel pnlNotchHarmonicFilters;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel pnlGameSilence;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label54;
        /// <summary>
        /// A second BackgroundWorker, independent of houseKeeping. Both can be busy at the same
        /// time, and each has its own IsBusy and CancellationPending state.
        /// </summary>
        private System.ComponentModel.BackgroundWorker firmwareUpdateWorker;
        /// <summary>
        /// A2DP mix trackbar, the last master mix control, declared apart from the other four.
        /// </summary>
        private ELSAVIATrackBar trkMasterA2DPMix;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.Label label265;
        private System.Windows.Forms.Label label266;
    }
}
