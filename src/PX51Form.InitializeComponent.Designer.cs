using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using GALSARIA;

namespace GALSARIA
{
  public partial class PX51Form : Form
  {
    #region Designer
    /// <summary>
    /// Creates every control before the InitializeComponentPart2–11 calls that go on setting them
    /// up.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PX51Form));
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.loadPresetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuItemSaveAs = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
      this.operatingModeIndicator = new System.Windows.Forms.ToolStripStatusLabel();
      this.linkedIndicator = new System.Windows.Forms.ToolStripStatusLabel();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.setDefaultValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.statusPanel = new System.Windows.Forms.Panel();
      this.lblStatus = new WindowsFormsApplication1.ELSAVIALabel();
      this.pbProgress = new ELSAVIAProgressBar();
      this.cbxDetailedView = new ELSAVIACheckBox();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.panel2 = new System.Windows.Forms.Panel();
      this.rbBasicView = new System.Windows.Forms.RadioButton();
      this.rbAdvancedView = new System.Windows.Forms.RadioButton();
      this.cbPresetView = new System.Windows.Forms.CheckBox();
      this.cbMicView = new System.Windows.Forms.CheckBox();
      this.cbGameView = new System.Windows.Forms.CheckBox();
      this.cbChatView = new System.Windows.Forms.CheckBox();
      this.sdSave = new System.Windows.Forms.SaveFileDialog();
      this.odOpen = new System.Windows.Forms.OpenFileDialog();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.btnReadDSPMemory = new System.Windows.Forms.Button();
      this.btnWebUpload_ = new System.Windows.Forms.Button();
      this.btnRestorePresetsFromFile_ = new System.Windows.Forms.Button();
      this.btnSavePresetsToFile_ = new System.Windows.Forms.Button();
      this.btnGamePreset9_ = new System.Windows.Forms.Button();
      this.btnGamePreset1_ = new System.Windows.Forms.Button();
      this.btnGamePreset8_ = new System.Windows.Forms.Button();
      this.btnGamePreset7_ = new System.Windows.Forms.Button();
      this.btnGamePreset3_ = new System.Windows.Forms.Button();
      this.btnGamePreset6_ = new System.Windows.Forms.Button();
      this.btnGamePreset5_ = new System.Windows.Forms.Button();
      this.btnGamePreset2_ = new System.Windows.Forms.Button();
      this.btnGamePreset4_ = new System.Windows.Forms.Button();
      this.btnChatPreset9_ = new System.Windows.Forms.Button();
      this.btnChatPreset1_ = new System.Windows.Forms.Button();
      this.btnChatPreset8_ = new System.Windows.Forms.Button();
      this.btnChatPreset7_ = new System.Windows.Forms.Button();
      this.btnChatPreset3_ = new System.Windows.Forms.Button();
      this.btnChatPreset6_ = new System.Windows.Forms.Button();
      this.btnChatPreset5_ = new System.Windows.Forms.Button();
      this.btnChatPreset2_ = new System.Windows.Forms.Button();
      this.btnChatPreset4_ = new System.Windows.Forms.Button();
      this.btnDeleteGamePreset_ = new System.Windows.Forms.Button();
      this.btnSaveGamePreset_ = new System.Windows.Forms.Button();
      this.btnGamePreset_ = new System.Windows.Forms.Button();
      this.btnDeleteChatMicPreset_ = new System.Windows.Forms.Button();
      this.btnSaveChatMicPreset_ = new System.Windows.Forms.Button();
      this.btnChatPreset_ = new System.Windows.Forms.Button();
      this.btnGlobalPreset_ = new System.Windows.Forms.Button();
      this.btnDeleteGlobalPreset_ = new System.Windows.Forms.Button();
      this.btnSaveGlobalPreset_ = new System.Windows.Forms.Button();
      this.btnFindVoiceFile = new System.Windows.Forms.Button();
      this.btnFindFirmware = new System.Windows.Forms.Button();
      this.btnFindEEPROMFile = new System.Windows.Forms.Button();
      this.btnWebUpload = new System.Windows.Forms.Button();
      this.btnGlobalPreset = new System.Windows.Forms.Button();
      this.btnChatPreset = new System.Windows.Forms.Button();
      this.btnChatPreset9 = new System.Windows.Forms.Button();
      this.btnChatPreset1 = new System.Windows.Forms.Button();
      this.btnChatPreset8 = new System.Windows.Forms.Button();
      this.btnChatPreset7 = new System.Windows.Forms.Button();
      this.btnChatPreset3 = new System.Windows.Forms.Button();
      this.btnChatPreset6 = new System.Windows.Forms.Button();
      this.btnChatPreset5 = new System.Windows.Forms.Button();
      this.btnChatPreset2 = new System.Windows.Forms.Button();
      this.btnChatPreset4 = new System.Windows.Forms.Button();
      this.btnDeleteGlobalPreset = new System.Windows.Forms.Button();
      this.btnSaveGlobalPreset = new System.Windows.Forms.Button();
      this.btnGamePreset9 = new System.Windows.Forms.Button();
      this.btnGamePreset = new System.Windows.Forms.Button();
      this.btnDeleteGamePreset = new System.Windows.Forms.Button();
      this.btnGamePreset1 = new System.Windows.Forms.Button();
      this.btnDeleteChatMicPreset = new System.Windows.Forms.Button();
      this.btnGamePreset8 = new System.Windows.Forms.Button();
      this.btnGamePreset7 = new System.Windows.Forms.Button();
      this.btnGamePreset3 = new System.Windows.Forms.Button();
      this.btnSaveChatMicPreset = new System.Windows.Forms.Button();
      this.btnGamePreset6 = new System.Windows.Forms.Button();
      this.btnGamePreset5 = new System.Windows.Forms.Button();
      this.btnSaveGamePreset = new System.Windows.Forms.Button();
      this.btnGamePreset2 = new System.Windows.Forms.Button();
      this.btnGamePreset4 = new System.Windows.Forms.Button();
      this.btnRestorePresetsFromFile = new System.Windows.Forms.Button();
      this.btnSavePresetsToFile = new System.Windows.Forms.Button();
      this.cbDolby = new ELSAVIACheckBox();
      this.cbVolExEQPassThru_ = new ELSAVIACheckBox();
      this.cbNotch8Bypass = new ELSAVIACheckBox();
      this.cbNotch7Bypass = new ELSAVIACheckBox();
      this.cbNotch6Bypass = new ELSAVIACheckBox();
      this.cbNotch5Bypass = new ELSAVIACheckBox();
      this.cbNotch4Bypass = new ELSAVIACheckBox();
      this.cbNotch3Bypass = new ELSAVIACheckBox();
      this.cbNotch2Bypass = new ELSAVIACheckBox();
      this.cbNotch1Bypass = new ELSAVIACheckBox();
      this.txtVoicePromptFilename = new System.Windows.Forms.TextBox();
      this.txtHexFilename = new System.Windows.Forms.TextBox();
      this.txtEEPROMSettingsFilename = new System.Windows.Forms.TextBox();
      this.backgroundTimer = new System.Windows.Forms.Timer(this.components);
      this.tabGain = new System.Windows.Forms.TabPage();
      this.panel6 = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.btnRestoreDefaults = new System.Windows.Forms.Button();
      this.panel5 = new System.Windows.Forms.Panel();
      this.label3 = new System.Windows.Forms.Label();
      this.txtVersionNum = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.txtFirmware = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtBluetooth = new System.Windows.Forms.TextBox();
      this.txtPONumber = new System.Windows.Forms.TextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.btnRefreshDiag = new System.Windows.Forms.Button();
      this.panel4 = new System.Windows.Forms.Panel();
      this.label87 = new System.Windows.Forms.Label();
      this.btnUpdateEEPROMSettings = new System.Windows.Forms.Button();
      this.panelUpdateVoicePrompts = new System.Windows.Forms.Panel();
      this.label77 = new System.Windows.Forms.Label();
      this.btnUpdateVoicePrompt = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label76 = new System.Windows.Forms.Label();
      this.btnCheckForUpdates = new System.Windows.Forms.Button();
      this.btnUpdateFirmware = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.cbMicMuteAlert = new System.Windows.Forms.CheckBox();
      this.gbTest = new System.Windows.Forms.GroupBox();
      this.button22 = new System.Windows.Forms.Button();
      this.btnReadEEProm = new System.Windows.Forms.Button();
      this.btnUpdatePresets = new System.Windows.Forms.Button();
      this.label127 = new System.Windows.Forms.Label();
      this.button21 = new System.Windows.Forms.Button();
      this.button20 = new System.Windows.Forms.Button();
      this.gbTools = new System.Windows.Forms.GroupBox();
      this.btnReadPreset = new System.Windows.Forms.Button();
      this.cbReadPresets = new System.Windows.Forms.ComboBox();
      this.label78 = new System.Windows.Forms.Label();
      this.txtVoicePrompt = new System.Windows.Forms.TextBox();
      this.btnPlayVoicePompt = new System.Windows.Forms.Button();
      this.gbMidBandsEQs = new System.Windows.Forms.GroupBox();
      this.label134 = new System.Windows.Forms.Label();
      this.updnMidEQQue = new System.Windows.Forms.NumericUpDown();
      this.gbGainSettings = new System.Windows.Forms.GroupBox();
      this.label58 = new System.Windows.Forms.Label();
      this.cbVoicePrompt = new System.Windows.Forms.ComboBox();
      this.label131 = new System.Windows.Forms.Label();
      this.cbVoiceGain = new System.Windows.Forms.ComboBox();
      this.label75 = new System.Windows.Forms.Label();
      this.btnRefreshGain = new System.Windows.Forms.Button();
      this.label74 = new System.Windows.Forms.Label();
      this.label73 = new System.Windows.Forms.Label();
      this.label70 = new System.Windows.Forms.Label();
      this.cbADCGain = new System.Windows.Forms.ComboBox();
      this.cbBypassGain = new System.Windows.Forms.ComboBox();
      this.cbLineInGain = new System.Windows.Forms.ComboBox();
      this.cbMicGain = new System.Windows.Forms.ComboBox();
      this.lstLogger = new System.Windows.Forms.ListBox();
      this.tabEffects = new System.Windows.Forms.TabPage();
      this.presetPanel = new System.Windows.Forms.Panel();
      this.groupBox45 = new System.Windows.Forms.GroupBox();
      this.cbGlobalPreset = new System.Windows.Forms.ComboBox();
      this.cbChatMicPreset = new System.Windows.Forms.ComboBox();
      this.cbGamePreset = new System.Windows.Forms.ComboBox();
      this.tbHeadsetMode = new System.Windows.Forms.TextBox();
      this.label41 = new System.Windows.Forms.Label();
      this.txtBattery = new System.Windows.Forms.TextBox();
      this.lblVoltage = new System.Windows.Forms.Label();
      this.tabMain = new System.Windows.Forms.TabControl();
      this.tabChatEng = new System.Windows.Forms.TabPage();
      this.panel10 = new System.Windows.Forms.Panel();
      this.label8 = new System.Windows.Forms.Label();
      this.label147 = new System.Windows.Forms.Label();
      this.trkChatEngEq1 = new ELSAVIATrackBar();
      this.label148 = new System.Windows.Forms.Label();
      this.trkChatEngEq0 = new ELSAVIATrackBar();
      this.label149 = new System.Windows.Forms.Label();
      this.trkChatEngEq2 = new ELSAVIATrackBar();
      this.label150 = new System.Windows.Forms.Label();
      this.trkChatEngEq3 = new ELSAVIATrackBar();
      this.label151 = new System.Windows.Forms.Label();
      this.trkChatEngEq4 = new ELSAVIATrackBar();
      this.panel9 = new System.Windows.Forms.Panel();
      this.knbChatEngEnvDetBoost = new ELSAVIAKnob2();
      this.label7 = new System.Windows.Forms.Label();
      this.knbChatEngEnvDetRelease = new ELSAVIAKnob2();
      this.knbChatEngEnvDetAttack = new ELSAVIAKnob2();
      this.panel8 = new System.Windows.Forms.Panel();
      this.knbChatEngNGThreshold = new ELSAVIAKnob2();
      this.label6 = new System.Windows.Forms.Label();
      this.knbChatEngNGRelease = new ELSAVIAKnob2();
      this.knbChatEngNGAttack = new ELSAVIAKnob2();
      this.panel7 = new System.Windows.Forms.Panel();
      this.cbHRTF = new ELSAVIACheckBox();
      this.hrtfController = new hrtf();
      this.tabMicEng = new System.Windows.Forms.TabPage();
      this.panel11 = new System.Windows.Forms.Panel();
      this.knbMicEngALCThreshold = new ELSAVIAKnob2();
      this.label9 = new System.Windows.Forms.Label();
      this.knbMicEngALCRelease = new ELSAVIAKnob2();
      this.knbMicEngALCAttack = new ELSAVIAKnob2();
      this.panel12 = new System.Windows.Forms.Panel();
      this.knbMicEngNGThreshold = new ELSAVIAKnob2();
      this.label11 = new System.Windows.Forms.Label();
      this.knbMicEngNGRelease = new ELSAVIAKnob2();
      this.knbMicEngNGAttack = new ELSAVIAKnob2();
      this.pnlPitchRing = new System.Windows.Forms.Panel();
      this.label14 = new System.Windows.Forms.Label();
      this.trkMixerRingPitchMix = new ELSAVIATrackBar();
      this.label129 = new System.Windows.Forms.Label();
      this.label130 = new System.Windows.Forms.Label();
      this.pnlRingModulator = new System.Windows.Forms.Panel();
      this.label13 = new System.Windows.Forms.Label();
      this.label112 = new System.Windows.Forms.Label();
      this.label113 = new System.Windows.Forms.Label();
      this.label114 = new System.Windows.Forms.Label();
      this.label115 = new System.Windows.Forms.Label();
      this.label116 = new System.Windows.Forms.Label();
      this.trkMicEngRingModulatorMixer = new ELSAVIATrackBar();
      this.trkMicEngRingFreq1 = new ELSAVIATrackBar();
      this.label117 = new System.Windows.Forms.Label();
      this.pnlMicVolume = new System.Windows.Forms.Panel();
      this.label18 = new System.Windows.Forms.Label();
      this.trkMicEngBTVolume = new ELSAVIATrackBar();
      this.label67 = new System.Windows.Forms.Label();
      this.trkMicEngXBLVolume = new ELSAVIATrackBar();
      this.label68 = new System.Windows.Forms.Label();
      this.pnlMicEQ = new System.Windows.Forms.Panel();
      this.label17 = new System.Windows.Forms.Label();
      this.label72 = new System.Windows.Forms.Label();
      this.label79 = new System.Windows.Forms.Label();
      this.label82 = new System.Windows.Forms.Label();
      this.label89 = new System.Windows.Forms.Label();
      this.trkMicEngEq4 = new ELSAVIATrackBar();
      this.trkMicEngEq3 = new ELSAVIATrackBar();
      this.trkMicEngEq2 = new ELSAVIATrackBar();
      this.trkMicEngEq1 = new ELSAVIATrackBar();
      this.pnlPitchShift = new System.Windows.Forms.Panel();
      this.label12 = new System.Windows.Forms.Label();
      this.label94 = new System.Windows.Forms.Label();
      this.label95 = new System.Windows.Forms.Label();
      this.label96 = new System.Windows.Forms.Label();
      this.label97 = new System.Windows.Forms.Label();
      this.label98 = new System.Windows.Forms.Label();
      this.trkMicEngPitchShiftMixer = new ELSAVIATrackBar();
      this.trkMicEngPitchShift = new ELSAVIATrackBar();
      this.label99 = new System.Windows.Forms.Label();
      this.groupBox9 = new System.Windows.Forms.GroupBox();
      this.label100 = new System.Windows.Forms.Label();
      this.label101 = new System.Windows.Forms.Label();
      this.label102 = new System.Windows.Forms.Label();
      this.label103 = new System.Windows.Forms.Label();
      this.label104 = new System.Windows.Forms.Label();
      this.trkMicEngALCThreshold = new ELSAVIATrackBar();
      this.trkMicEngALCRelease = new ELSAVIATrackBar();
      this.trkMicEngALCAttack = new ELSAVIATrackBar();
      this.groupBox10 = new System.Windows.Forms.GroupBox();
      this.label105 = new System.Windows.Forms.Label();
      this.label106 = new System.Windows.Forms.Label();
      this.label107 = new System.Windows.Forms.Label();
      this.trkMicEngNGThreshold = new ELSAVIATrackBar();
      this.trkMicEngNGAttack = new ELSAVIATrackBar();
      this.trkMicEngNGRelease = new ELSAVIATrackBar();
      this.tabGameEng = new System.Windows.Forms.TabPage();
      this.pnlGameGain = new System.Windows.Forms.Panel();
      this.label50 = new System.Windows.Forms.Label();
      this.trkGameEngInputGain = new ELSAVIATrackBar();
      this.pnlGameStereoCenterMix = new System.Windows.Forms.Panel();
      this.label61 = new System.Windows.Forms.Label();
      this.label197 = new System.Windows.Forms.Label();
      this.trkGameEngStereoCenterMix = new ELSAVIATrackBar();
      this.label179 = new System.Windows.Forms.Label();
      this.pnlGameCenterBoost = new System.Windows.Forms.Panel();
      this.label60 = new System.Windows.Forms.Label();
      this.trkGameEngCenterBoostLminusR = new ELSAVIATrackBar();
      this.trkGameEngCenterBoostLplusR = new ELSAVIATrackBar();
      this.lblGameEngCenterBoostLminusR = new System.Windows.Forms.Label();
      this.lblGameEngCenterBoostLplusR = new System.Windows.Forms.Label();
      this.pnlGameVolume = new System.Windows.Forms.Panel();
      this.label53 = new System.Windows.Forms.Label();
      this.trkGameEngVolume = new ELSAVIATrackBar();
      this.pnlGameSoundFieldEx = new System.Windows.Forms.Panel();
      this.label59 = new System.Windows.Forms.Label();
      this.label158 = new System.Windows.Forms.Label();
      this.label159 = new System.Windows.Forms.Label();
      this.label160 = new System.Windows.Forms.Label();
      this.label161 = new System.Windows.Forms.Label();
      this.label162 = new System.Windows.Forms.Label();
      this.trkGameEngStereoExpIgain = new ELSAVIATrackBar();
      this.label163 = new System.Windows.Forms.Label();
      this.trkGameEngStereoExpTgain = new ELSAVIATrackBar();
      this.label164 = new System.Windows.Forms.Label();
      this.trkGameEngStereoExpLgain = new ELSAVIATrackBar();
      this.label165 = new System.Windows.Forms.Label();
      this.trkGameEngStereoExpHgain = new ELSAVIATrackBar();
      this.trkGameEngStereoExpMgain = new ELSAVIATrackBar();
      this.pnlGameEQ = new System.Windows.Forms.Panel();
      this.label54 = new System.Windows.Forms.Label();
      this.label166 = new System.Windows.Forms.Label();
      this.label167 = new System.Windows.Forms.Label();
      this.label168 = new System.Windows.Forms.Label();
      this.label169 = new System.Windows.Forms.Label();
      this.label170 = new System.Windows.Forms.Label();
      this.trkGameEngEq4 = new ELSAVIATrackBar();
      this.trkGameEngEq3 = new ELSAVIATrackBar();
      this.trkGameEngEq2 = new ELSAVIATrackBar();
      this.trkGameEngEq1 = new ELSAVIATrackBar();
      this.trkGameEngEq0 = new ELSAVIATrackBar();
      this.pnlGameSonicLens = new System.Windows.Forms.Panel();
      this.label51 = new System.Windows.Forms.Label();
      this.label171 = new System.Windows.Forms.Label();
      this.label172 = new System.Windows.Forms.Label();
      this.label173 = new System.Windows.Forms.Label();
      this.label174 = new System.Windows.Forms.Label();
      this.label175 = new System.Windows.Forms.Label();
      this.label176 = new System.Windows.Forms.Label();
      this.label177 = new System.Windows.Forms.Label();
      this.label178 = new System.Windows.Forms.Label();
      this.lblHighfreqVolExpEQ_ = new System.Windows.Forms.Label();
      this.label180 = new System.Windows.Forms.Label();
      this.lblLowfreqVolExpEQ_ = new System.Windows.Forms.Label();
      this.label182 = new System.Windows.Forms.Label();
      this.label183 = new System.Windows.Forms.Label();
      this.label184 = new System.Windows.Forms.Label();
      this.trkGameEngSonicLensMix = new ELSAVIATrackBar();
      this.groupBox25 = new System.Windows.Forms.GroupBox();
      this.rb24DbOct_ = new System.Windows.Forms.RadioButton();
      this.rb18DbOct_ = new System.Windows.Forms.RadioButton();
      this.rb12DbOct_ = new System.Windows.Forms.RadioButton();
      this.rb6DbOct_ = new System.Windows.Forms.RadioButton();
      this.label185 = new System.Windows.Forms.Label();
      this.trkGameEngSonicLensAttack = new ELSAVIATrackBar();
      this.trkGameEngSonicLensRelease = new ELSAVIATrackBar();
      this.label186 = new System.Windows.Forms.Label();
      this.trkGameEngSonicLensHigh = new ELSAVIATrackBar();
      this.trkGameEngSonicLensGain = new ELSAVIATrackBar();
      this.trkGameEngSonicLensLow = new ELSAVIATrackBar();
      this.trkGameEngSonicLensThreshold = new ELSAVIATrackBar();
      this.pnlGameSilence = new System.Windows.Forms.Panel();
      this.label52 = new System.Windows.Forms.Label();
      this.label187 = new System.Windows.Forms.Label();
      this.label188 = new System.Windows.Forms.Label();
      this.label189 = new System.Windows.Forms.Label();
      this.trkGameEngNGThreshold = new ELSAVIATrackBar();
      this.trkGameEngNGAttack = new ELSAVIATrackBar();
      this.trkGameEngNGRelease = new ELSAVIATrackBar();
      this.tabMaster = new System.Windows.Forms.TabPage();
      this.pnlFinalLimiter = new System.Windows.Forms.Panel();
      this.label44 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.label265 = new System.Windows.Forms.Label();
      this.label266 = new System.Windows.Forms.Label();
      this.trkMasterALCThreshold = new ELSAVIATrackBar();
      this.trkMasterALCRelease = new ELSAVIATrackBar();
      this.trkMasterALCAttack = new ELSAVIATrackBar();
      this.pnlFinalVolume = new System.Windows.Forms.Panel();
      this.label38 = new System.Windows.Forms.Label();
      this.label125 = new System.Windows.Forms.Label();
      this.label126 = new System.Windows.Forms.Label();
      this.trkMasterVolume = new ELSAVIATrackBar();
      this.pnlFinalMix = new System.Windows.Forms.Panel();
      this.label39 = new System.Windows.Forms.Label();
      this.label124 = new System.Windows.Forms.Label();
      this.trkMasterMicPostMix = new ELSAVIATrackBar();
      this.label118 = new System.Windows.Forms.Label();
      this.trkMasterChatMix = new ELSAVIATrackBar();
      this.label119 = new System.Windows.Forms.Label();
      this.label120 = new System.Windows.Forms.Label();
      this.label122 = new System.Windows.Forms.Label();
      this.trkMasterGameMix = new ELSAVIATrackBar();
      this.trkMasterMicPreMix = new ELSAVIATrackBar();
      this.label123 = new System.Windows.Forms.Label();
      this.gbToneGenerator = new System.Windows.Forms.Panel();
      this.label49 = new System.Windows.Forms.Label();
      this.label63 = new System.Windows.Forms.Label();
      this.label64 = new System.Windows.Forms.Label();
      this.trkToneGeneratorFreq = new ELSAVIATrackBar();
      this.trkToneGeneratorMix = new ELSAVIATrackBar();
      this.pnlMasterEQ = new System.Windows.Forms.Panel();
      this.label40 = new System.Windows.Forms.Label();
      this.label56 = new System.Windows.Forms.Label();
      this.label57 = new System.Windows.Forms.Label();
      this.elsaviaGlobalEq6 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq5 = new ELSAVIATrackBar();
      this.label45 = new System.Windows.Forms.Label();
      this.label46 = new System.Windows.Forms.Label();
      this.label47 = new System.Windows.Forms.Label();
      this.label48 = new System.Windows.Forms.Label();
      this.label55 = new System.Windows.Forms.Label();
      this.elsaviaGlobalEq11 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq10 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq9 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq8 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq7 = new ELSAVIATrackBar();
      this.label26 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.label31 = new System.Windows.Forms.Label();
      this.label42 = new System.Windows.Forms.Label();
      this.label43 = new System.Windows.Forms.Label();
      this.elsaviaGlobalEq4 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq3 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq2 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq1 = new ELSAVIATrackBar();
      this.elsaviaGlobalEq0 = new ELSAVIATrackBar();
      this.tabNotchFilters = new System.Windows.Forms.TabPage();
      this.pnlNotch8 = new System.Windows.Forms.Panel();
      this.label36 = new System.Windows.Forms.Label();
      this.lblNotch8Q = new System.Windows.Forms.Label();
      this.lblNotch8Freq = new System.Windows.Forms.Label();
      this.label192 = new System.Windows.Forms.Label();
      this.label193 = new System.Windows.Forms.Label();
      this.trkNotch8Q = new ELSAVIATrackBar();
      this.trkNotch8Freq = new ELSAVIATrackBar();
      this.pnlNotch7 = new System.Windows.Forms.Panel();
      this.label35 = new System.Windows.Forms.Label();
      this.lblNotch7Q = new System.Windows.Forms.Label();
      this.lblNotch7Freq = new System.Windows.Forms.Label();
      this.label203 = new System.Windows.Forms.Label();
      this.label206 = new System.Windows.Forms.Label();
      this.trkNotch7Q = new ELSAVIATrackBar();
      this.trkNotch7Freq = new ELSAVIATrackBar();
      this.pnlNotch6 = new System.Windows.Forms.Panel();
      this.label34 = new System.Windows.Forms.Label();
      this.lblNotch6Q = new System.Windows.Forms.Label();
      this.lblNotch6Freq = new System.Windows.Forms.Label();
      this.label212 = new System.Windows.Forms.Label();
      this.label213 = new System.Windows.Forms.Label();
      this.trkNotch6Q = new ELSAVIATrackBar();
      this.trkNotch6Freq = new ELSAVIATrackBar();
      this.pnlNotch5 = new System.Windows.Forms.Panel();
      this.label33 = new System.Windows.Forms.Label();
      this.lblNotch5Q = new System.Windows.Forms.Label();
      this.lblNotch5Freq = new System.Windows.Forms.Label();
      this.label220 = new System.Windows.Forms.Label();
      this.label223 = new System.Windows.Forms.Label();
      this.trkNotch5Q = new ELSAVIATrackBar();
      this.trkNotch5Freq = new ELSAVIATrackBar();
      this.pnlNotchHarmonicFilters = new System.Windows.Forms.Panel();
      this.label37 = new System.Windows.Forms.Label();
      this.label231 = new System.Windows.Forms.Label();
      this.cbNotch8Ratio = new System.Windows.Forms.ComboBox();
      this.cbNotch7Ratio = new System.Windows.Forms.ComboBox();
      this.cbNotch6Ratio = new System.Windows.Forms.ComboBox();
      this.cbNotch5Ratio = new System.Windows.Forms.ComboBox();
      this.cbNotch4Ratio = new System.Windows.Forms.ComboBox();
      this.cbNotch3Ratio = new System.Windows.Forms.ComboBox();
      this.cbNotch2Ratio = new System.Windows.Forms.ComboBox();
      this.label219 = new System.Windows.Forms.Label();
      this.label208 = new System.Windows.Forms.Label();
      this.label209 = new System.Windows.Forms.Label();
      this.label217 = new System.Windows.Forms.Label();
      this.label202 = new System.Windows.Forms.Label();
      this.label199 = new System.Windows.Forms.Label();
      this.label191 = new System.Windows.Forms.Label();
      this.label190 = new System.Windows.Forms.Label();
      this.label234 = new System.Windows.Forms.Label();
      this.label235 = new System.Windows.Forms.Label();
      this.label239 = new System.Windows.Forms.Label();
      this.trkNotchMixer = new ELSAVIATrackBar();
      this.pnlNotch4 = new System.Windows.Forms.Panel();
      this.label32 = new System.Windows.Forms.Label();
      this.lblNotch4Q = new System.Windows.Forms.Label();
      this.lblNotch4Freq = new System.Windows.Forms.Label();
      this.label232 = new System.Windows.Forms.Label();
      this.label233 = new System.Windows.Forms.Label();
      this.trkNotch4Q = new ELSAVIATrackBar();
      this.trkNotch4Freq = new ELSAVIATrackBar();
      this.pnlNotch3 = new System.Windows.Forms.Panel();
      this.label30 = new System.Windows.Forms.Label();
      this.lblNotch3Q = new System.Windows.Forms.Label();
      this.lblNotch3Freq = new System.Windows.Forms.Label();
      this.label221 = new System.Windows.Forms.Label();
      this.label222 = new System.Windows.Forms.Label();
      this.trkNotch3Q = new ELSAVIATrackBar();
      this.trkNotch3Freq = new ELSAVIATrackBar();
      this.pnlNotch2 = new System.Windows.Forms.Panel();
      this.label29 = new System.Windows.Forms.Label();
      this.lblNotch2Q = new System.Windows.Forms.Label();
      this.lblNotch2Freq = new System.Windows.Forms.Label();
      this.label210 = new System.Windows.Forms.Label();
      this.label211 = new System.Windows.Forms.Label();
      this.trkNotch2Q = new ELSAVIATrackBar();
      this.trkNotch2Freq = new ELSAVIATrackBar();
      this.pnlNotch1 = new System.Windows.Forms.Panel();
      this.label28 = new System.Windows.Forms.Label();
      this.lblNotch1Q = new System.Windows.Forms.Label();
      this.lblNotch1Freq = new System.Windows.Forms.Label();
      this.label204 = new System.Windows.Forms.Label();
      this.label205 = new System.Windows.Forms.Label();
      this.trkNotch1Q = new ELSAVIATrackBar();
      this.trkNotch1Freq = new ELSAVIATrackBar();
      this.tabCompressor = new System.Windows.Forms.TabPage();
      this.pnlCompressorBypass = new System.Windows.Forms.Panel();
      this.label19 = new System.Windows.Forms.Label();
      this.label230 = new System.Windows.Forms.Label();
      this.cbCompressor3Mute = new ELSAVIACheckBox();
      this.label228 = new System.Windows.Forms.Label();
      this.cbCompressor2Mute = new ELSAVIACheckBox();
      this.label224 = new System.Windows.Forms.Label();
      this.cbCompressor1Mute = new ELSAVIACheckBox();
      this.label65 = new System.Windows.Forms.Label();
      this.label66 = new System.Windows.Forms.Label();
      this.trkCompressorBypass = new ELSAVIATrackBar();
      this.pnlCompressorFreq = new System.Windows.Forms.Panel();
      this.label253 = new System.Windows.Forms.Label();
      this.label254 = new System.Windows.Forms.Label();
      this.lblCompressorHighPassFreq = new System.Windows.Forms.Label();
      this.label264 = new System.Windows.Forms.Label();
      this.trkCompressorHighPassFreq = new ELSAVIATrackBar();
      this.label23 = new System.Windows.Forms.Label();
      this.label255 = new System.Windows.Forms.Label();
      this.label256 = new System.Windows.Forms.Label();
      this.lblCompressorLowPassFreq = new System.Windows.Forms.Label();
      this.label263 = new System.Windows.Forms.Label();
      this.trkCompressorLowPassFreq = new ELSAVIATrackBar();
      this.pnlBlastLimiterHigh = new System.Windows.Forms.Panel();
      this.label20 = new System.Windows.Forms.Label();
      this.label181 = new System.Windows.Forms.Label();
      this.trkCompressor3Gain = new ELSAVIATrackBar();
      this.label247 = new System.Windows.Forms.Label();
      this.label248 = new System.Windows.Forms.Label();
      this.label249 = new System.Windows.Forms.Label();
      this.trkCompressor3Ratio = new ELSAVIATrackBar();
      this.label250 = new System.Windows.Forms.Label();
      this.label251 = new System.Windows.Forms.Label();
      this.label252 = new System.Windows.Forms.Label();
      this.trkCompressor3Threshold = new ELSAVIATrackBar();
      this.trkCompressor3Release = new ELSAVIATrackBar();
      this.trkCompressor3Attack = new ELSAVIATrackBar();
      this.pnlBlastLimiterMed = new System.Windows.Forms.Panel();
      this.label194 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.trkCompressor2Gain = new ELSAVIATrackBar();
      this.label152 = new System.Windows.Forms.Label();
      this.label153 = new System.Windows.Forms.Label();
      this.label154 = new System.Windows.Forms.Label();
      this.trkCompressor2Ratio = new ELSAVIATrackBar();
      this.label155 = new System.Windows.Forms.Label();
      this.label156 = new System.Windows.Forms.Label();
      this.label157 = new System.Windows.Forms.Label();
      this.trkCompressor2Threshold = new ELSAVIATrackBar();
      this.trkCompressor2Release = new ELSAVIATrackBar();
      this.trkCompressor2Attack = new ELSAVIATrackBar();
      this.pnlBlastLimiterLow = new System.Windows.Forms.Panel();
      this.label22 = new System.Windows.Forms.Label();
      this.label195 = new System.Windows.Forms.Label();
      this.trkCompressor1Gain = new ELSAVIATrackBar();
      this.label238 = new System.Windows.Forms.Label();
      this.label241 = new System.Windows.Forms.Label();
      this.label242 = new System.Windows.Forms.Label();
      this.trkCompressor1Ratio = new ELSAVIATrackBar();
      this.label243 = new System.Windows.Forms.Label();
      this.label245 = new System.Windows.Forms.Label();
      this.label246 = new System.Windows.Forms.Label();
      this.trkCompressor1Threshold = new ELSAVIATrackBar();
      this.trkCompressor1Release = new ELSAVIATrackBar();
      this.trkCompressor1Attack = new ELSAVIATrackBar();
      this.tabMoved = new System.Windows.Forms.TabPage();
      this.trkMasterA2DPMix = new ELSAVIATrackBar();
      this.label196 = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label5 = new System.Windows.Forms.Label();
      this.knbChatEngBTMixer = new ELSAVIAKnob2();
      this.knbChatEngXBLMixer = new ELSAVIAKnob2();
      this.groupBox17 = new System.Windows.Forms.GroupBox();
      this.label140 = new System.Windows.Forms.Label();
      this.label145 = new System.Windows.Forms.Label();
      this.trkChatEngEnvDetRelease = new ELSAVIATrackBar();
      this.trkChatEngEnvDetAttack = new ELSAVIATrackBar();
      this.label146 = new System.Windows.Forms.Label();
      this.trkChatEngEnvDetBoost = new ELSAVIATrackBar();
      this.groupBox16 = new System.Windows.Forms.GroupBox();
      this.trkChatEngBTMixer = new ELSAVIATrackBar();
      this.trkChatEngXBLMixer = new ELSAVIATrackBar();
      this.label141 = new System.Windows.Forms.Label();
      this.label142 = new System.Windows.Forms.Label();
      this.label143 = new System.Windows.Forms.Label();
      this.label144 = new System.Windows.Forms.Label();
      this.groupBox15 = new System.Windows.Forms.GroupBox();
      this.label137 = new System.Windows.Forms.Label();
      this.label138 = new System.Windows.Forms.Label();
      this.label139 = new System.Windows.Forms.Label();
      this.trkChatEngNGThreshold = new ELSAVIATrackBar();
      this.trkChatEngNGAttack = new ELSAVIATrackBar();
      this.trkChatEngNGRelease = new ELSAVIATrackBar();
      this.groupBox11 = new System.Windows.Forms.GroupBox();
      this.label108 = new System.Windows.Forms.Label();
      this.label109 = new System.Windows.Forms.Label();
      this.label110 = new System.Windows.Forms.Label();
      this.label111 = new System.Windows.Forms.Label();
      this.elsaviaMicEngVF3 = new ELSAVIATrackBar();
      this.elsaviaMicEngVF2 = new ELSAVIATrackBar();
      this.elsaviaMicEngVF1 = new ELSAVIATrackBar();
      this.elsaviaMicEngVF0 = new ELSAVIATrackBar();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.label69 = new System.Windows.Forms.Label();
      this.label71 = new System.Windows.Forms.Label();
      this.label132 = new System.Windows.Forms.Label();
      this.label133 = new System.Windows.Forms.Label();
      this.elsaviaChatEngVF3 = new ELSAVIATrackBar();
      this.elsaviaChatEngVF2 = new ELSAVIATrackBar();
      this.elsaviaChatEngVF1 = new ELSAVIATrackBar();
      this.elsaviaChatEngVF0 = new ELSAVIATrackBar();
      this.tabInvisible = new System.Windows.Forms.TabControl();
      this.houseKeeping = new System.ComponentModel.BackgroundWorker();
      this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
      this.cbGamePreset_ = new System.Windows.Forms.ComboBox();
      this.cbChatMicPreset_ = new System.Windows.Forms.ComboBox();
      this.cbGlobalPreset_ = new System.Windows.Forms.ComboBox();
      this.gamePanel = new System.Windows.Forms.Panel();
      this.chatPanel = new System.Windows.Forms.Panel();
      this.globalPanel = new System.Windows.Forms.Panel();
      this.firmwareUpdateWorker = new System.ComponentModel.BackgroundWorker();
      this.trkALC2Release0 = new ELSAVIATrackBar();
      this.statusStrip.SuspendLayout();
      this.contextMenuStrip1.SuspendLayout();
      this.statusPanel.SuspendLayout();
      this.panel2.SuspendLayout();
      this.tabGain.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panelUpdateVoicePrompts.SuspendLayout();
      this.panel1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.gbTest.SuspendLayout();
      this.gbTools.SuspendLayout();
      this.gbMidBandsEQs.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.updnMidEQQue)).BeginInit();
      this.gbGainSettings.SuspendLayout();
      this.tabEffects.SuspendLayout();
      this.presetPanel.SuspendLayout();
      this.groupBox45.SuspendLayout();
      this.tabMain.SuspendLayout();
      this.tabChatEng.SuspendLayout();
      this.panel10.SuspendLayout();
      this.panel9.SuspendLayout();
      this.panel8.SuspendLayout();
      this.panel7.SuspendLayout();
      this.tabMicEng.SuspendLayout();
      this.panel11.SuspendLayout();
      this.panel12.SuspendLayout();
      this.pnlPitchRing.SuspendLayout();
      this.pnlRingModulator.SuspendLayout();
      this.pnlMicVolume.SuspendLayout();
      this.pnlMicEQ.SuspendLayout();
      this.pnlPitchShift.SuspendLayout();
      this.groupBox9.SuspendLayout();
      this.groupBox10.SuspendLayout();
      this.tabGameEng.SuspendLayout();
      this.pnlGameGain.SuspendLayout();
      this.pnlGameStereoCenterMix.SuspendLayout();
      this.pnlGameCenterBoost.SuspendLayout();
      this.pnlGameVolume.SuspendLayout();
      this.pnlGameSoundFieldEx.SuspendLayout();
      this.pnlGameEQ.SuspendLayout();
      this.pnlGameSonicLens.SuspendLayout();
      this.groupBox25.SuspendLayout();
      this.pnlGameSilence.SuspendLayout();
      this.tabMaster.SuspendLayout();
      this.pnlFinalLimiter.SuspendLayout();
      this.pnlFinalVolume.SuspendLayout();
      this.pnlFinalMix.SuspendLayout();
      this.gbToneGenerator.SuspendLayout();
      this.pnlMasterEQ.SuspendLayout();
      this.tabNotchFilters.SuspendLayout();
      this.pnlNotch8.SuspendLayout();
      this.pnlNotch7.SuspendLayout();
      this.pnlNotch6.SuspendLayout();
      this.pnlNotch5.SuspendLayout();
      this.pnlNotchHarmonicFilters.SuspendLayout();
      this.pnlNotch4.SuspendLayout();
      this.pnlNotch3.SuspendLayout();
      this.pnlNotch2.SuspendLayout();
      this.pnlNotch1.SuspendLayout();
      this.tabCompressor.SuspendLayout();
      this.pnlCompressorBypass.SuspendLayout();
      this.pnlCompressorFreq.SuspendLayout();
      this.pnlBlastLimiterHigh.SuspendLayout();
      this.pnlBlastLimiterMed.SuspendLayout();
      this.pnlBlastLimiterLow.SuspendLayout();
      this.tabMoved.SuspendLayout();
      this.panel3.SuspendLayout();
      this.groupBox17.SuspendLayout();
      this.groupBox16.SuspendLayout();
      this.groupBox15.SuspendLayout();
      this.groupBox11.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.gamePanel.SuspendLayout();
      this.chatPanel.SuspendLayout();
      this.globalPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // fileToolStripMenuItem
      // 
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadPresetToolStripMenuItem,
            this.toolStripSeparator1,
            this.mnuItemOpen,
            this.mnuItemSave,
            this.mnuItemSaveAs,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
      this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
      this.fileToolStripMenuItem.Text = "File";
      // 
      // loadPresetToolStripMenuItem
      // 
      this.loadPresetToolStripMenuItem.Name = "loadPresetToolStripMenuItem";
      this.loadPresetToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
      this.loadPresetToolStripMenuItem.Text = "Load Preset";
      this.loadPresetToolStripMenuItem.Click += new System.EventHandler(this.loadPresetToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(132, 6);
      // 
      // mnuItemOpen
      // 
      this.mnuItemOpen.Name = "mnuItemOpen";
      this.mnuItemOpen.Size = new System.Drawing.Size(135, 22);
      this.mnuItemOpen.Text = "Open";
      // 
      // mnuItemSave
      // 
      this.mnuItemSave.Name = "mnuItemSave";
      this.mnuItemSave.Size = new System.Drawing.Size(135, 22);
      this.mnuItemSave.Text = "Save";
      // 
      // mnuItemSaveAs
      // 
      this.mnuItemSaveAs.Name = "mnuItemSaveAs";
      this.mnuItemSaveAs.Size = new System.Drawing.Size(135, 22);
      this.mnuItemSaveAs.Text = "Save As";
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(132, 6);
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
      this.exitToolStripMenuItem.Text = "Exit";
      // 
      // editStripMenuItem2
      // 
      this.editStripMenuItem2.Name = "editStripMenuItem2";
      this.editStripMenuItem2.Size = new System.Drawing.Size(39, 20);
      this.editStripMenuItem2.Text = "Edit";
      // 
      // aboutToolStripMenuItem
      // 
      this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
      this.aboutToolStripMenuItem.Text = "About";
      // 
      // statusStrip
      // 
      this.statusStrip.AutoSize = false;
      this.statusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.statusStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.statusStrip.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel4,
            this.operatingModeIndicator,
            this.linkedIndicator});
      this.statusStrip.Location = new System.Drawing.Point(0, 527);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.Size = new System.Drawing.Size(1374, 30);
      this.statusStrip.SizingGrip = false;
      this.statusStrip.TabIndex = 1;
      this.statusStrip.Text = "statusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
      this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Orange;
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 25);
      // 
      // toolStripStatusLabel4
      // 
      this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
      this.toolStripStatusLabel4.Size = new System.Drawing.Size(1242, 25);
      this.toolStripStatusLabel4.Spring = true;
      // 
      // operatingModeIndicator
      // 
      this.operatingModeIndicator.ForeColor = System.Drawing.Color.Orange;
      this.operatingModeIndicator.Name = "operatingModeIndicator";
      this.operatingModeIndicator.Size = new System.Drawing.Size(71, 25);
      this.operatingModeIndicator.Text = "Game Mode";
      // 
      // linkedIndicator
      // 
      this.linkedIndicator.ForeColor = System.Drawing.Color.Orange;
      this.linkedIndicator.Name = "linkedIndicator";
      this.linkedIndicator.Size = new System.Drawing.Size(46, 25);
      this.linkedIndicator.Text = "No Link";
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setDefaultValueToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(164, 26);
      // 
      // setDefaultValueToolStripMenuItem
      // 
      this.setDefaultValueToolStripMenuItem.Name = "setDefaultValueToolStripMenuItem";
      this.setDefaultValueToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
      this.setDefaultValueToolStripMenuItem.Text = "Set Default Value";
      // 
      // statusPanel
      // 
      this.statusPanel.AutoSize = true;
      this.statusPanel.BackColor = System.Drawing.Color.Gainsboro;
      this.statusPanel.Controls.Add(this.lblStatus);
      this.statusPanel.Controls.Add(this.pbProgress);
      this.statusPanel.Controls.Add(this.cbxDetailedView);
      this.statusPanel.Controls.Add(this.panel2);
      this.statusPanel.Controls.Add(this.cbPresetView);
      this.statusPanel.Controls.Add(this.cbMicView);
      this.statusPanel.Controls.Add(this.cbGameView);
      this.statusPanel.Controls.Add(this.cbChatView);
      this.statusPanel.Location = new System.Drawing.Point(0, 456);
      this.statusPanel.Name = "statusPanel";
      this.statusPanel.Size = new System.Drawing.Size(1372, 71);
      this.statusPanel.TabIndex = 4;
      // 
      // lblStatus
      // 
      this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.lblStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.lblStatus.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
      this.lblStatus.ForeColor = System.Drawing.Color.Orange;
      this.lblStatus.Location = new System.Drawing.Point(6, 38);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.ResetText = "";
      this.lblStatus.Size = new System.Drawing.Size(400, 22);
      this.lblStatus.TabIndex = 76;
      this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblStatus.Timeout = 10;
      // 
      // pbProgress
      // 
      this.pbProgress.BarBackColor = System.Drawing.SystemColors.Window;
      this.pbProgress.BarFillColor = System.Drawing.Color.Orange;
      this.pbProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.pbProgress.Location = new System.Drawing.Point(7, 12);
      this.pbProgress.MarqueeAnimationSpeed = -1;
      this.pbProgress.Name = "pbProgress";
      this.pbProgress.ResetValue = 0;
      this.pbProgress.Size = new System.Drawing.Size(400, 23);
      this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.pbProgress.TabIndex = 75;
      this.pbProgress.Text = "{0} %";
      this.pbProgress.Timeout = 5;
      // 
      // cbxDetailedView
      // 
      this.cbxDetailedView.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbxDetailedView.BackColor = System.Drawing.Color.Orange;
      this.cbxDetailedView.CheckedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.cbxDetailedView.CheckedForegroundColor = System.Drawing.Color.Orange;
      this.cbxDetailedView.CheckedText = "Advanced >>";
      this.cbxDetailedView.FlatAppearance.BorderSize = 0;
      this.cbxDetailedView.FlatAppearance.CheckedBackColor = System.Drawing.Color.Black;
      this.cbxDetailedView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cbxDetailedView.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
      this.cbxDetailedView.ForeColor = System.Drawing.Color.Black;
      this.cbxDetailedView.ImageList = this.imageList1;
      this.cbxDetailedView.Location = new System.Drawing.Point(414, 38);
      this.cbxDetailedView.Name = "cbxDetailedView";
      this.cbxDetailedView.Size = new System.Drawing.Size(100, 28);
      this.cbxDetailedView.TabIndex = 100;
      this.cbxDetailedView.Text = "<< Basic";
      this.cbxDetailedView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip1.SetToolTip(this.cbxDetailedView, "Click to go to advanced view ");
      this.cbxDetailedView.UnCheckedBackgroundColor = System.Drawing.Color.Orange;
      this.cbxDetailedView.UnCheckedForegroundColor = System.Drawing.Color.Black;
      this.cbxDetailedView.UnCheckedText = "<< Basic";
      this.cbxDetailedView.UseVisualStyleBackColor = false;
      this.cbxDetailedView.CheckedChanged += new System.EventHandler(this.cbxDetailedView_CheckedChanged);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "icon_chat_16x16.png");
      this.imageList1.Images.SetKeyName(1, "icon_config_16x16.png");
      this.imageList1.Images.SetKeyName(2, "icon_game_16x16.png");
      this.imageList1.Images.SetKeyName(3, "icon_mic_16x16.png");
      this.imageList1.Images.SetKeyName(4, "icon_preset_16x16.png");
      this.imageList1.Images.SetKeyName(5, "icon_notch_16x16.png");
      this.imageList1.Images.SetKeyName(6, "icon_compressor_16x16.png");
      this.imageList1.Images.SetKeyName(7, "icons_master_16x16.png");
      // 
      // panel2
      // 
      this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.panel2.BackColor = System.Drawing.Color.Transparent;
      this.panel2.Controls.Add(this.rbBasicView);
      this.panel2.Controls.Add(this.rbAdvancedView);
      this.panel2.Enabled = false;
      this.panel2.Location = new System.Drawing.Point(604, 31);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(138, 30);
      this.panel2.TabIndex = 69;
      // 
      // rbBasicView
      // 
      this.rbBasicView.Appearance = System.Windows.Forms.Appearance.Button;
      this.rbBasicView.BackColor = System.Drawing.Color.LightSkyBlue;
      this.rbBasicView.Checked = true;
      this.rbBasicView.ForeColor = System.Drawing.Color.Black;
      this.rbBasicView.Location = new System.Drawing.Point(3, 1);
      this.rbBasicView.Name = "rbBasicView";
      this.rbBasicView.Size = new System.Drawing.Size(66, 23);
      this.rbBasicView.TabIndex = 27;
      this.rbBasicView.TabStop = true;
      this.rbBasicView.Text = "Basic";
      this.rbBasicView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rbBasicView.UseVisualStyleBackColor = false;
      this.rbBasicView.Visible = false;
      this.rbBasicView.Click += new System.EventHandler(this.rbView_Click);
      // 
      // rbAdvancedView
      // 
      this.rbAdvancedView.Appearance = System.Windows.Forms.Appearance.Button;
      this.rbAdvancedView.BackColor = System.Drawing.Color.LightSkyBlue;
      this.rbAdvancedView.ForeColor = System.Drawing.Color.Black;
      this.rbAdvancedView.Location = new System.Drawing.Point(69, 3);
      this.rbAdvancedView.Name = "rbAdvancedView";
      this.rbAdvancedView.Size = new System.Drawing.Size(66, 23);
      this.rbAdvancedView.TabIndex = 28;
      this.rbAdvancedView.Text = "Advanced";
      this.rbAdvancedView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rbAdvancedView.UseVisualStyleBackColor = false;
      this.rbAdvancedView.Visible = false;
      this.rbAdvancedView.Click += new System.EventHandler(this.rbView_Click);
      // 
      // cbPresetView
      // 
      this.cbPresetView.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbPresetView.AutoSize = true;
      this.cbPresetView.Location = new System.Drawing.Point(530, 12);
      this.cbPresetView.Name = "cbPresetView";
      this.cbPresetView.Size = new System.Drawing.Size(115, 23);
      this.cbPresetView.TabIndex = 65;
      this.cbPresetView.Text = "Preset View Detailed";
      this.cbPresetView.UseVisualStyleBackColor = true;
      this.cbPresetView.Visible = false;
      this.cbPresetView.CheckedChanged += new System.EventHandler(this.PathView_Click);
      this.cbPresetView.Click += new System.EventHandler(this.PathView_Click);
      // 
      // cbMicView
      // 
      this.cbMicView.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbMicView.AutoSize = true;
      this.cbMicView.Enabled = false;
      this.cbMicView.Location = new System.Drawing.Point(543, 13);
      this.cbMicView.Name = "cbMicView";
      this.cbMicView.Size = new System.Drawing.Size(102, 23);
      this.cbMicView.TabIndex = 65;
      this.cbMicView.Text = "Mic View Detailed";
      this.cbMicView.UseVisualStyleBackColor = true;
      this.cbMicView.Visible = false;
      this.cbMicView.Click += new System.EventHandler(this.PathView_Click);
      // 
      // cbGameView
      // 
      this.cbGameView.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbGameView.AutoSize = true;
      this.cbGameView.Enabled = false;
      this.cbGameView.Location = new System.Drawing.Point(532, 13);
      this.cbGameView.Name = "cbGameView";
      this.cbGameView.Size = new System.Drawing.Size(113, 23);
      this.cbGameView.TabIndex = 30;
      this.cbGameView.Text = "Game View Detailed";
      this.cbGameView.UseVisualStyleBackColor = true;
      this.cbGameView.Visible = false;
      this.cbGameView.Click += new System.EventHandler(this.PathView_Click);
      // 
      // cbChatView
      // 
      this.cbChatView.Appearance = System.Windows.Forms.Appearance.Button;
      this.cbChatView.AutoSize = true;
      this.cbChatView.Enabled = false;
      this.cbChatView.Location = new System.Drawing.Point(538, 13);
      this.cbChatView.Name = "cbChatView";
      this.cbChatView.Size = new System.Drawing.Size(107, 23);
      this.cbChatView.TabIndex = 29;
      this.cbChatView.Text = "Chat View Detailed";
      this.cbChatView.UseVisualStyleBackColor = true;
      this.cbChatView.Visible = false;
      this.cbChatView.Click += new System.EventHandler(this.PathView_Click);
      // 
      // odOpen
      // 
      this.odOpen.FileName = "openFileDialog1";
      // 
      // toolTip1
      // 
      this.toolTip1.AutomaticDelay = 0;
      this.toolTip1.AutoPopDelay = 5000;
      this.toolTip1.InitialDelay = 500;
      this.toolTip1.ReshowDelay = 100;
      this.toolTip1.ShowAlways = true;
      // 
      // btnReadDSPMemory
      // 
      this.btnReadDSPMemory.Location = new System.Drawing.Point(16, 55);
      this.btnReadDSPMemory.Name = "btnReadDSPMemory";
      this.btnReadDSPMemory.Size = new System.Drawing.Size(75, 37);
      this.btnReadDSPMemory.TabIndex = 24;
      this.btnReadDSPMemory.Text = "Read DSP Memory";
      this.toolTip1.SetToolTip(this.btnReadDSPMemory, "testing");
      this.btnReadDSPMemory.UseVisualStyleBackColor = true;
      this.btnReadDSPMemory.Click += new System.EventHandler(this.btnReadDSPMemory_Click);
      // 
      // btnWebUpload_
      // 
      this.btnWebUpload_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.btnWebUpload_.FlatAppearance.BorderSize = 0;
      this.btnWebUpload_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.btnWebUpload_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.btnWebUpload_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnWebUpload_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
      this.btnWebUpload_.ForeColor = System.Drawing.Color.Orange;
      this.btnWebUpload_.Location = new System.Drawing.Point(323, 65);
      this.btnWebUpload_.Name = "btnWebUpload_";
      this.btnWebUpload_.Size = new System.Drawing.Size(110, 40);
      this.btnWebUpload_.TabIndex = 87;
      this.btnWebUpload_.Text = "Upload Preset To Web";
      this.toolTip1.SetToolTip(this.btnWebUpload_, "Upload a designated preset to the Selrimex.com web site");
      this.btnWebUpload_.UseVisualStyleBackColor = false;
      this.btnWebUpload_.Click += new System.EventHandler(this.btnWebUpload_Click);
      // 
      // btnRestorePresetsFromFile_
      // 
      this.btnRestorePresetsFromFile_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.btnRestorePresetsFromFile_.FlatAppearance.BorderSize = 0;
      this.btnRestorePresetsFromFile_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.btnRestorePresetsFromFile_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.btnRestorePresetsFromFile_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnRestorePresetsFromFile_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
      this.btnRestorePresetsFromFile_.ForeColor = System.Drawing.Color.Orange;
      this.btnRestorePresetsFromFile_.Location = new System.Drawing.Point(166, 65);
      this.btnRestorePresetsFromFile_.Name = "btnRestorePresetsFromFile_";
      this.btnRestorePresetsFromFile_.Size = new System.Drawing.Size(110, 40);
      this.btnRestorePresetsFromFile_.TabIndex = 86;
      this.btnRestorePresetsFromFile_.Text = "Restore Presets from file";
      this.toolTip1.SetToolTip(this.btnRestorePresetsFromFile_, "Restore all  presets from local store");
      this.btnRestorePresetsFromFile_.UseVisualStyleBackColor = false;
      this.btnRestorePresetsFromFile_.Click += new System.EventHandler(this.btnUpdatePresets_Click);
      // 
      // btnSavePresetsToFile_
      // 
      this.btnSavePresetsToFile_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.btnSavePresetsToFile_.FlatAppearance.BorderSize = 0;
      this.btnSavePresetsToFile_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.btnSavePresetsToFile_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.btnSavePresetsToFile_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSavePresetsToFile_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
      this.btnSavePresetsToFile_.ForeColor = System.Drawing.Color.Orange;
      this.btnSavePresetsToFile_.Location = new System.Drawing.Point(9, 65);
      this.btnSavePresetsToFile_.Name = "btnSavePresetsToFile_";
      this.btnSavePresetsToFile_.Size = new System.Drawing.Size(110, 40);
      this.btnSavePresetsToFile_.TabIndex = 85;
      this.btnSavePresetsToFile_.Text = "Save Presets To File";
      this.toolTip1.SetToolTip(this.btnSavePresetsToFile_, "Save all presets to file");
      this.btnSavePresetsToFile_.UseVisualStyleBackColor = false;
      this.btnSavePresetsToFile_.Click += new System.EventHandler(this.btnSavePresetsToFile_Click);
      // 
      // btnGamePreset9_
      // 
      this.btnGamePreset9_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.btnGamePreset9_.FlatAppearance.BorderSize = 0;
      this.btnGamePreset9_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.btnGamePreset9_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.btnGamePreset9_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnGamePreset9_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
      this.btnGamePreset9_.ForeColor = System.Drawing.Color.Orange;
      this.btnGamePreset9_.Location = new System.Drawing.Point(80, 41);
      this.btnGamePreset9_.Name = "btnGamePreset9_";
      this.btnGamePreset9_.Size = new System.Drawing.Size(44, 23);
      this.btnGamePreset9_.TabIndex = 102;
      this.btnGamePreset9_.Tag = "GamePreset";
      this.btnGamePreset9_.Text = "Main";
      this.toolTip1.SetToolTip(this.btnGamePreset9_, "Load/store preset Main from/to the headset");
      this.btnGamePreset9_.UseVisualStyleBackColor = false;
      this.btnGamePreset9_.Click += new System.EventHandler(this.btnGamePreset_Click);
      // 
      // btnGamePreset1_
      // 
      this.btnGamePreset1_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.btnGamePreset1_.FlatAppearance.BorderSize = 0;
      this.btnGamePreset1_.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.btnGamePreset1_.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.btnGamePreset1_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnGamePreset1_.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
      this.btnGamePreset1_.ForeColor = System.Drawing.Color.Orange;
      this.btnGamePreset1_.Location = new System.Drawing.Point(127, 41);
      this.btnGamePreset1_.Name = "btnGamePreset1_";
      this.btnGamePreset1_.Size = new System.Drawing.Size(28, 23);
      this.btnGamePreset1_.TabIndex = 103;
      this.btnGamePreset1_.Tag = "GamePreset";
      this.btnGamePreset1_.Text = "1";
      this.toolTip1.SetToolTip(this.btnGamePreset1_, "Load/store preset 1 from/to the headset");
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
      this.InitializeComponentPart5();
      this.InitializeComponentPart6();
      this.InitializeComponentPart7();
      this.InitializeComponentPart8();
      this.InitializeComponentPart9();
      this.InitializeComponentPart10();
      this.InitializeComponentPart11();
    }
    #endregion
  }
}
