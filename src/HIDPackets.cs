using System;

namespace GALSARIA
{
    /// <summary>
    /// Size of one HID report on the headset interface, report ID byte included: 25 on the Seven and
    /// Sierra platforms, 65 on the others (set by PX51Form.FindDevices). Bootloaders always use 65.
    /// </summary>
    public static class PX51HIDBlocks
    {
        public static int sizeHIDBlock = 65;
    }

    /// <summary>
    /// One output report. Byte 0 is the report ID (always 0), byte 1 the command, the command's fields
    /// follow from byte 2. The indexer addresses the data field that follows the fields.
    /// </summary>
    public class HIDPacket
    {
        public enum PX32_HEADSET_COMMANDS
        {
            CHANGE_MIC_GAIN = 0x40,
            CHANGE_LINEIN_GAIN,
            CHANGE_BYPASS_GAIN,
            CHANGE_ADC_GAIN,
            CHANGE_VOICE_PROMPT_GAIN
        }

        #region command codes (byte 1)
        internal const byte HEARTBEAT_DIAGNOSTICS = 17;
        internal const byte READ_DSP_CRAM = 18;
        internal const byte HEARTBEAT_INPUTS = 34;
        internal const byte READ_EEPROM = 0x30;
        internal const byte WRITE_EEPROM = 0x31;
        internal const byte PREVIEW_CRAM = 0x32;
        internal const byte CHANGE_GAME_PRESET = 0x33;
        internal const byte CHANGE_CHATMIC_PRESET = 0x34;
        internal const byte PLAY_VOICE_PROMPT = 0x35;
        internal const byte MIC_MUTE_ALERT = 0x36;
        internal const byte DOLBY_ENABLE = 0x37;
        internal const byte UPDATE_SERIAL_NUMBERS = 0x38;
        internal const byte DEVICE_UPDATE = 0x39;
        internal const byte PROGRAM_ISD = 0x3A;
        internal const byte READ_GAIN = 0x3B;
        // bootloader
        internal const byte QUERY_DEVICE = 0x02;
        internal const byte ERASE_DEVICE = 0x04;
        internal const byte PROGRAM_DEVICE = 0x05;
        internal const byte PROGRAM_COMPLETE = 0x06;
        internal const byte RESET_DEVICE = 0x08;
        #endregion

        protected byte[] dataPacket;
        private int dataOffset;

        protected HIDPacket(byte command, int dataOffset)
            : this(command, dataOffset, PX51HIDBlocks.sizeHIDBlock)
        {
        }

        protected HIDPacket(byte command, int dataOffset, int reportSize)
        {
            dataPacket = new byte[reportSize];
            dataPacket[0] = 0;
            dataPacket[1] = command;
            this.dataOffset = dataOffset;
        }

        public byte[] DataPacket
        {
            get { return dataPacket; }
        }

        /// <summary>
        /// Length of the data field.
        /// </summary>
        public int DataPacketLength
        {
            get { return dataPacket.Length - dataOffset; }
        }

        public byte this[int index]
        {
            get { return dataPacket[dataOffset + index]; }
            set { dataPacket[dataOffset + index] = value; }
        }

        protected ushort GetWord(int offset)
        {
            return (ushort)((dataPacket[offset] << 8) | dataPacket[offset + 1]);
        }

        protected void SetWord(int offset, ushort value)
        {
            dataPacket[offset] = (byte)(value >> 8);
            dataPacket[offset + 1] = (byte)value;
        }
    }

    #region headset packets

    /// <summary>
    /// Status request: 17 asks for the diagnostics report, 34 for the input states (25-byte platforms).
    /// </summary>
    public class HeartbeatHIDPacket : HIDPacket
    {
        public HeartbeatHIDPacket(byte request) : base(request, 2) { }
    }

    public class ReadGainHIDPacket : HIDPacket
    {
        public ReadGainHIDPacket() : base(READ_GAIN, 2) { }
    }

    /// <summary>
    /// [1] the gain command, [2] the gain byte.
    /// </summary>
    public class GainHidCommand : HIDPacket
    {
        public GainHidCommand(PX32_HEADSET_COMMANDS command, byte gain)
            : base((byte)command, 3)
        {
            dataPacket[2] = gain;
        }
    }

    /// <summary>
    /// [2..3] EEPROM address (high byte first), [4] byte count. The reply carries the bytes from [1].
    /// </summary>
    public class ReadEffectHIDPacket : HIDPacket
    {
        public ReadEffectHIDPacket() : base(READ_EEPROM, 5) { }

        public ushort TargetEEPromAddress
        {
            get { return GetWord(2); }
            set { SetWord(2, value); }
        }

        public byte Length
        {
            get { return dataPacket[4]; }
            set { dataPacket[4] = value; }
        }
    }

    /// <summary>
    /// [2..3] EEPROM address (high byte first), [4] byte count; the next report carries the bytes
    /// from [1].
    /// </summary>
    public class WriteEEPROMHIDPacket : HIDPacket
    {
        public WriteEEPROMHIDPacket() : base(WRITE_EEPROM, 5) { }

        public ushort TargetEEPromAddress
        {
            get { return GetWord(2); }
            set { SetWord(2, value); }
        }

        public byte Len
        {
            get { return dataPacket[4]; }
            set { dataPacket[4] = value; }
        }
    }

    /// <summary>
    /// [2..3] CRAM word address (high byte first), [4] 0x80 + word count - 1, then 24-bit words,
    /// high byte first, from [5].
    /// </summary>
    public class PreviewCRAMHIDPacket : HIDPacket
    {
        public PreviewCRAMHIDPacket() : base(PREVIEW_CRAM, 5) { }

        public ushort TargetCRAMAddress
        {
            get { return GetWord(2); }
            set { SetWord(2, value); }
        }

        public byte EffectLength
        {
            get { return dataPacket[4]; }
            set { dataPacket[4] = value; }
        }
    }

    /// <summary>
    /// [2] preset index, counted from 0.
    /// </summary>
    public class ChangeGamePresetHIDPacket : HIDPacket
    {
        public ChangeGamePresetHIDPacket(byte preset) : base(CHANGE_GAME_PRESET, 3)
        {
            dataPacket[2] = preset;
        }
    }

    public class ChangeChatMicPresetHIDPacket : HIDPacket
    {
        public ChangeChatMicPresetHIDPacket(byte preset) : base(CHANGE_CHATMIC_PRESET, 3)
        {
            dataPacket[2] = preset;
        }
    }

    public class PlayVoicePromptHIDPacket : HIDPacket
    {
        public PlayVoicePromptHIDPacket(byte voicePrompt) : base(PLAY_VOICE_PROMPT, 3)
        {
            dataPacket[2] = voicePrompt;
        }
    }

    public class MicMuteAlertHIDPacket : HIDPacket
    {
        public MicMuteAlertHIDPacket(byte enable) : base(MIC_MUTE_ALERT, 3)
        {
            dataPacket[2] = enable;
        }
    }

    public class DolbyEnableHIDPacket : HIDPacket
    {
        public DolbyEnableHIDPacket() : base(DOLBY_ENABLE, 3) { }

        public byte EnableDolby
        {
            get { return dataPacket[2]; }
            set { dataPacket[2] = value; }
        }
    }

    public class UpdateSerialNumbersHIDPacket : HIDPacket
    {
        public UpdateSerialNumbersHIDPacket() : base(UPDATE_SERIAL_NUMBERS, 2) { }
    }

    /// <summary>
    /// Sends the headset into its bootloader.
    /// </summary>
    public class DeviceUpdateHIDPacket : HIDPacket
    {
        public DeviceUpdateHIDPacket() : base(DEVICE_UPDATE, 2) { }
    }

    /// <summary>
    /// Voice prompt stream: [2] byte count, data from [3]. A count of 0xFF opens the stream at the
    /// 24-bit address in the first three data bytes (high byte first); a count of 0 closes it.
    /// </summary>
    public class ProgramISDHIDPacket : HIDPacket
    {
        public ProgramISDHIDPacket() : base(PROGRAM_ISD, 3) { }

        public byte AmountOfBytes
        {
            get { return dataPacket[2]; }
            set { dataPacket[2] = value; }
        }
    }

    #endregion

    #region bootloader packets (65 bytes)

    public class QueryDeviceHIDPacket : HIDPacket
    {
        public QueryDeviceHIDPacket() : base(QUERY_DEVICE, 2, 65) { }
    }

    public class EraseDeviceHIDPacket : HIDPacket
    {
        public EraseDeviceHIDPacket() : base(ERASE_DEVICE, 2, 65) { }
    }

    public class ResetDeviceHIDPacket : HIDPacket
    {
        public ResetDeviceHIDPacket() : base(RESET_DEVICE, 2, 65) { }
    }

    public class ProgramCompleteHIDPacket : HIDPacket
    {
        public ProgramCompleteHIDPacket() : base(PROGRAM_COMPLETE, 2, 65) { }
    }

    /// <summary>
    /// [2..5] address (little-endian), [6] byte count, [7..64] data field; the bytes sit at the end
    /// of the data field.
    /// </summary>
    public class ProgramHIDPacket : HIDPacket
    {
        public ProgramHIDPacket() : base(PROGRAM_DEVICE, 7, 65) { }

        public uint Address
        {
            get { return BitConverter.ToUInt32(dataPacket, 2); }
            set { Array.Copy(BitConverter.GetBytes(value), 0, dataPacket, 2, 4); }
        }

        public byte BytesPerPacket
        {
            get { return dataPacket[6]; }
            set { dataPacket[6] = value; }
        }
    }

    #endregion
}
