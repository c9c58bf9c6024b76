// Stand-in for the USB headset (a device): one headset on an in-process bus, absent or attached in
// headset or bootloader mode. It keeps the headset's state (EEPROM, DSP CRAM, gains, presets, flags,
// version, serial, battery, voice prompt image, flash) and answers the reports of HIDPackets.cs from
// it. The model is the environment variable GALSARIA_HEADSET, else the StandInHeadsetModel setting,
// else Sierra: a name of HeadsetConnectionManager's table ("Seven", "XP510", "Phantom Headset", ...)
// or its platform name ("XP510CODP"). Seven and Sierra use 25-byte reports, the others and every
// bootloader 65.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GALSARIA
{
    public class HeadsetStandIn
    {
        private const int VendorId = 0x10F5;
        private const int BytesPerPacket = 56;
        private const uint ProgramMemoryAddress = 0x1000;

        private static readonly object busLock = new object();
        private static HeadsetStandIn current;
        private static List<WeakReference> devices = new List<WeakReference>();
        private static List<IntPtr> windows = new List<IntPtr>();

        public readonly string Model;
        public readonly int HeadsetPid;
        public readonly int BootPid;
        public readonly int ReportSize;
        public bool Attached { get; private set; }
        public bool InBootloader { get; private set; }

        public readonly byte[] Eeprom = new byte[0x10000];
        public readonly uint[] Cram = new uint[1024];
        /// <summary>Mic (low nibble) with voice (high nibble), line-in, bypass, ADC, voice prompt.</summary>
        public readonly byte[] Gains = new byte[5];
        public byte GamePreset, PreviousGamePreset, ChatMicPreset, PreviousChatMicPreset;
        public byte GameChatState, SpeakerMode, OperatingMode, Dolby, Xbox;
        public byte MicMuteEnable = 1;
        public string Version = "012";
        public string Serial = "000001";
        public ushort BatteryAdc = 800;
        /// <summary>The id of the last voice prompt the headset was told to play (-1: none).</summary>
        public int PlayedVoicePrompt = -1;
        public readonly byte[] VoiceImage = new byte[0x20000];
        public readonly byte[] Flash = new byte[0x20000];

        private byte[] reply;
        private int eepromWriteAddress, eepromWriteLength = -1;
        private int voiceAddress = -1;

        private HeadsetStandIn(string model)
        {
            if (String.IsNullOrEmpty(model))
                model = "Sierra";
            Type manager = Type.GetType("GALSARIA.HeadsetConnectionManager");
            Array table = (Array)manager.GetField("headsetInfo", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            foreach (object info in table)
            {
                string name = (string)info.GetType().GetField("name").GetValue(info);
                string platform = info.GetType().GetField("headsetType").GetValue(info).ToString();
                if (String.Equals(name, model, StringComparison.OrdinalIgnoreCase) ||
                    String.Equals(platform, "TB_" + model, StringComparison.OrdinalIgnoreCase))
                {
                    Model = name;
                    HeadsetPid = (int)info.GetType().GetField("headsetPID").GetValue(info);
                    BootPid = (int)info.GetType().GetField("bootPID").GetValue(info);
                }
            }
            if (Model == null || HeadsetPid == 0)
                throw new ArgumentException("No headset model " + model);
            ReportSize = (Model == "Seven" || Model == "Sierra") ? 25 : 65;
            // The EEPROM starts blank with zeros: preset names are read from it as ANSI strings, and
            // Mono refuses 0xFF bytes there.
            for (int i = 0; i < Flash.Length; i++) Flash[i] = 0xFF;
            for (int i = 0; i < VoiceImage.Length; i++) VoiceImage[i] = 0xFF;
            Attached = true;
        }

        #region test access

        public static HeadsetStandIn Current
        {
            get
            {
                lock (busLock)
                {
                    if (current == null)
                    {
                        string model = Environment.GetEnvironmentVariable("GALSARIA_HEADSET");
                        current = new HeadsetStandIn(String.IsNullOrEmpty(model) ? Properties.Settings.Default.StandInHeadsetModel : model);
                    }
                    return current;
                }
            }
        }

        /// <summary>
        /// A fresh headset of the model (null: the configured one), attached in headset mode.
        /// </summary>
        public static void Reset(string model = null)
        {
            lock (busLock)
            {
                current = null;
                if (model != null)
                    current = new HeadsetStandIn(model);
            }
            BusChanged();
        }

        public static void Attach(bool bootloader = false)
        {
            lock (busLock)
            {
                Current.Attached = true;
                Current.InBootloader = bootloader;
            }
            BusChanged();
        }

        public static void Detach()
        {
            lock (busLock)
            {
                Current.Attached = false;
            }
            BusChanged();
        }

        #endregion

        #region bus

        internal static void Register(ZalsavanHIDDevice device)
        {
            lock (busLock)
            {
                devices.RemoveAll(d => !d.IsAlive);
                devices.Add(new WeakReference(device));
            }
        }

        internal static void RegisterWindow(IntPtr hwnd)
        {
            lock (busLock)
            {
                if (!windows.Contains(hwnd))
                    windows.Add(hwnd);
            }
        }

        /// <summary>
        /// Every device object takes the new state (raising usbEvent), then each registered window
        /// gets the WM_DEVICECHANGE message the system would send.
        /// </summary>
        private static void BusChanged()
        {
            List<ZalsavanHIDDevice> live = new List<ZalsavanHIDDevice>();
            List<IntPtr> targets;
            bool present;
            lock (busLock)
            {
                foreach (WeakReference d in devices)
                {
                    ZalsavanHIDDevice device = d.Target as ZalsavanHIDDevice;
                    if (device != null)
                        live.Add(device);
                }
                targets = new List<IntPtr>(windows);
                present = Current.Attached;
            }
            foreach (ZalsavanHIDDevice device in live)
                device.Refresh();

            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (IntPtr hwnd in targets)
            {
                Control window = Control.FromHandle(hwnd);
                if (window == null || window.IsDisposed || !window.IsHandleCreated)
                    continue;
                // Windows passes a DEV_BROADCAST_HDR pointer in lParam with DBT_DEVICEARRIVAL and
                // DBT_DEVICEREMOVECOMPLETE; here lParam is always zero.
                Message m = Message.Create(hwnd, 0x0219, (IntPtr)(present ? 0x8000 : 0x8004), IntPtr.Zero);
                window.BeginInvoke(new MethodInvoker(() =>
                {
                    if (!window.IsDisposed)
                        wndProc.Invoke(window, new object[] { m });
                }));
            }
        }

        internal bool IsPresent(int vid, int pid)
        {
            lock (busLock)
            {
                return vid == VendorId && Attached && pid != 0 && pid == (InBootloader ? BootPid : HeadsetPid);
            }
        }

        internal void DropReply()
        {
            lock (busLock)
            {
                reply = null;
            }
        }

        internal byte[] Read(int vid, int pid)
        {
            lock (busLock)
            {
                byte[] report = IsPresent(vid, pid) ? reply : null;
                reply = null;
                return report;
            }
        }

        internal bool Write(int vid, int pid, byte[] report)
        {
            bool modeChanged;
            lock (busLock)
            {
                if (!IsPresent(vid, pid) || report == null || report.Length < 2)
                    return false;
                modeChanged = InBootloader ? BootloaderRequest(report) : HeadsetRequest(report);
            }
            if (modeChanged)
                BusChanged();
            return true;
        }

        #endregion

        #region headset

        private bool HeadsetRequest(byte[] report)
        {
            if (eepromWriteLength >= 0)
            {
                // the data report following WriteEEPROM
                for (int i = 0; i < eepromWriteLength && i + 1 < report.Length; i++)
                    Eeprom[(eepromWriteAddress + i) & 0xFFFF] = report[i + 1];
                eepromWriteLength = -1;
                return false;
            }

            int address = (report.Length > 3) ? (report[2] << 8) | report[3] : 0;
            byte command = report[1];
            switch (command)
            {
                case HIDPacket.HEARTBEAT_DIAGNOSTICS:
                    reply = (ReportSize == 25) ? DiagnosticsReport25() : DiagnosticsReport65();
                    break;
                case HIDPacket.HEARTBEAT_INPUTS:
                    reply = new byte[ReportSize];
                    reply[4] = (byte)(Xbox != 0 ? 0x02 : 0);
                    break;
                case HIDPacket.READ_DSP_CRAM:
                    reply = new byte[ReportSize];
                    for (int w = 0; w < 21 && 3 * w + 3 < ReportSize; w++)
                    {
                        uint word = (address + w < Cram.Length) ? Cram[address + w] : 0;
                        reply[1 + 3 * w] = (byte)(word >> 16);
                        reply[2 + 3 * w] = (byte)(word >> 8);
                        reply[3 + 3 * w] = (byte)word;
                    }
                    break;
                case HIDPacket.READ_EEPROM:
                    reply = new byte[ReportSize];
                    for (int i = 0; i < report[4] && i + 1 < ReportSize; i++)
                        reply[i + 1] = Eeprom[(address + i) & 0xFFFF];
                    break;
                case HIDPacket.WRITE_EEPROM:
                    eepromWriteAddress = address;
                    eepromWriteLength = report[4];
                    break;
                case HIDPacket.PREVIEW_CRAM:
                    int words = Math.Min((report[4] & 0x7F) + 1, (report.Length - 5) / 3);
                    for (int w = 0; w < words && address + w < Cram.Length; w++)
                        Cram[address + w] = (uint)((report[5 + 3 * w] << 16) | (report[6 + 3 * w] << 8) | report[7 + 3 * w]);
                    break;
                case HIDPacket.CHANGE_GAME_PRESET:
                    PreviousGamePreset = GamePreset;
                    GamePreset = report[2];
                    break;
                case HIDPacket.CHANGE_CHATMIC_PRESET:
                    PreviousChatMicPreset = ChatMicPreset;
                    ChatMicPreset = report[2];
                    break;
                case HIDPacket.PLAY_VOICE_PROMPT:
                    PlayedVoicePrompt = report[2];
                    break;
                case HIDPacket.MIC_MUTE_ALERT:
                    MicMuteEnable = report[2];
                    break;
                case HIDPacket.DOLBY_ENABLE:
                    Dolby = report[2];
                    break;
                case HIDPacket.DEVICE_UPDATE:
                    InBootloader = true;
                    reply = null;
                    return true;
                case HIDPacket.PROGRAM_ISD:
                    ProgramVoiceImage(report);
                    break;
                case HIDPacket.READ_GAIN:
                    reply = new byte[ReportSize];
                    Array.Copy(Gains, 0, reply, 1, Gains.Length);
                    break;
                default:
                    int gain = command - (int)HIDPacket.PX32_HEADSET_COMMANDS.CHANGE_MIC_GAIN;
                    if (gain >= 0 && gain < Gains.Length)
                        Gains[gain] = report[2];
                    break;
            }
            return false;
        }

        private void ProgramVoiceImage(byte[] report)
        {
            int count = report[2];
            if (count == 0xFF)
                voiceAddress = (report[3] << 16) | (report[4] << 8) | report[5];
            else if (count == 0)
                voiceAddress = -1;
            else if (voiceAddress >= 0)
                for (int i = 0; i < count && 3 + i < report.Length && voiceAddress < VoiceImage.Length; i++)
                    VoiceImage[voiceAddress++] = report[3 + i];
        }

        /// <summary>
        /// Seven / Sierra: [2..4] version, [5..10] serial, [11..14] game and chat presets (current,
        /// previous), [15] game/chat state, [16] speaker mode, [17] mic mute alert.
        /// </summary>
        private byte[] DiagnosticsReport25()
        {
            byte[] r = new byte[25];
            Encoding.ASCII.GetBytes(Version, 0, 3, r, 2);
            Encoding.ASCII.GetBytes(Serial, 0, 6, r, 5);
            r[11] = GamePreset;
            r[12] = PreviousGamePreset;
            r[13] = ChatMicPreset;
            r[14] = PreviousChatMicPreset;
            r[15] = GameChatState;
            r[16] = SpeakerMode;
            r[17] = MicMuteEnable;
            return r;
        }

        /// <summary>
        /// 65-byte models: [1..6] serial, [19..20] battery ADC (high byte first), [25..28] presets,
        /// [29..31] version, [33] Dolby, [39] mic mute alert, [40] Xbox mode, [41] operating mode.
        /// </summary>
        private byte[] DiagnosticsReport65()
        {
            byte[] r = new byte[65];
            Encoding.ASCII.GetBytes(Serial, 0, 6, r, 1);
            r[19] = (byte)(BatteryAdc >> 8);
            r[20] = (byte)BatteryAdc;
            r[25] = GamePreset;
            r[26] = PreviousGamePreset;
            r[27] = ChatMicPreset;
            r[28] = PreviousChatMicPreset;
            Encoding.ASCII.GetBytes(Version, 0, 3, r, 29);
            r[33] = Dolby;
            r[39] = MicMuteEnable;
            r[40] = Xbox;
            r[41] = OperatingMode;
            return r;
        }

        #endregion

        #region bootloader

        private bool BootloaderRequest(byte[] report)
        {
            switch (report[1])
            {
                case HIDPacket.QUERY_DEVICE:
                    // one PIC18 program memory region, then the end mark
                    reply = new byte[65];
                    reply[1] = HIDPacket.QUERY_DEVICE;
                    reply[2] = BytesPerPacket;
                    reply[3] = 1;
                    reply[4] = (byte)MemoryRegionType.Program;
                    BitConverter.GetBytes(ProgramMemoryAddress).CopyTo(reply, 5);
                    BitConverter.GetBytes((uint)Flash.Length - ProgramMemoryAddress).CopyTo(reply, 9);
                    reply[13] = (byte)MemoryRegionType.End;
                    break;
                case HIDPacket.ERASE_DEVICE:
                    for (uint i = ProgramMemoryAddress; i < Flash.Length; i++)
                        Flash[i] = 0xFF;
                    break;
                case HIDPacket.PROGRAM_DEVICE:
                    uint address = BitConverter.ToUInt32(report, 2);
                    int count = Math.Min((int)report[6], report.Length - 7);
                    for (int i = 0; i < count && address + i < Flash.Length; i++)
                        Flash[address + i] = report[report.Length - count + i];
                    break;
                case HIDPacket.RESET_DEVICE:
                    InBootloader = false;
                    reply = null;
                    return true;
            }
            return false;
        }

        private enum MemoryRegionType { Program = 1, End = 0xFF }

        #endregion
    }
}
