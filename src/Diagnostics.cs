/*
 * Polls a headset over a HID channel for a diagnostics report and unpacks its bytes into
 * properties for battery, pots, effect indexes, version text and button states. A caller sets the
 * static Platform first, because every instance shares it, and then calls GetDiagnosticsData,
 * which picks one of two report layouts. The 65-byte layout takes one request and one reply. The
 * XP7 layout needs a second request and reply for its input bits. Properties keep their last
 * parsed values between calls, and a failed write or a wrong reply length throws.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GALSARIA
{
    /// <summary>
    /// Reads the diagnostics data and button states from the headset
    /// </summary>
    public class Diagnostics
    {
        /// <summary>
        /// The Communications Object that talks to the Galsaria headset
        /// </summary>
        private ZalsavanHIDDevice headsetVHID;

        /// <summary>
        /// Platform used to create set the HID messages to fit recieved data. 
        /// </summary>
        public enum SeriesPlatform { xp51, seven };
        /// <summary>
        /// Static, so one setting applies to all Diagnostics instances; until it is set it holds
        /// xp51, the enum's first member.
        /// </summary>
        private static SeriesPlatform platform;

        /// <summary>
        /// Platform used to create set the HID messages to fit recieved data. 
        /// </summary>
        public static SeriesPlatform Platform
        {
            set { platform = value; }
            get { return platform; }

        }

        /// <summary>
        /// Serial number of the headset plugged in, used as a Log File Name
        /// </summary>
        public string SerialNumber
        {
            get { return serialNumber; }
        }

        /// <summary>
        /// Empty until a diagnostics read succeeds; after that it holds six ASCII characters taken
        /// from the report.
        /// </summary>
        private string serialNumber = "";

        /// <summary>
        /// Voltage of the battery, as contrasted by a voltage divider through and ADC channel.
        /// </summary>
        public double BatteryVoltage
        {
            get { return batteryVoltage; }
        }

        private double batteryVoltage;

        /// <summary>
        /// Current analog worth of the relative volume pot. Only good to relative the headset to itself.
        /// </summary>
        public double Volume
        {
            get { return volume; }
        }

        private double volume;

        /// <summary>
        /// Current analog worth of the relative Chat Mix pot. Only good to relative the headset to itself.
        /// </summary>
        public double ChatVolume
        {
            get { return chatVolume; }
        }
       
        private double chatVolume;

        /// <summary>
        /// Current analog worth of the relative user programmable pot. Only good to relative the headset to itself.
        /// </summary>
        public double ProgrammablePot
        {
            get { return programmablePot; }
        }

        private double programmablePot;

        /// <summary>
        /// Index for the current 
        /// </summary>
        public uint CurrentGameEffect { set; get; }
        public uint PreviousGameEffect { set; get; }
        public uint CurrentChatMicEffect { set; get; }
        public uint PreviousChatMicEffect { set; get; }

        public uint GameChatState { set; get; }
        public uint PC_SPeaker_Mode { set; get; }

        public int CurrentEffectModified
        {
            get { return currentEffectModified; }
        }

        private int currentEffectModified = -1;

        public bool XBoxMode
        {
            get { return xBoxMode; }
        }

        private bool xBoxMode;

        public bool XBoxConnected
        {
            get { return xBoxConnected; }
        }

        private bool xBoxConnected;

        public string SoftwareVersion
        {
            get { return softwareVersion; }
        }

        /// <summary>
        /// Stays "0.0" until a report is parsed; after that it is built from three ASCII version
        /// bytes with leading zeros trimmed.
        /// </summary>
        private string softwareVersion = "0.0";

        public bool Dolby
        {
            get { return dolby; }
        }

        private bool dolby;

        public string PONumber
        {
            get { return poNumber; }
        }

        private string poNumber = "";

        private byte VoicePromptLanguage
        {
            get { return voicePromptLanguage; }
        }

        private byte voicePromptLanguage;

        private byte VoicePromptVesion
        {
            get { return voicePromptVersion; }
        }

        private byte voicePromptVersion;

        private byte EEPROMVersion
        {
            get { return eepromVersion; }
        }

        private byte eepromVersion;

        public byte OperatingModes
        {
            get { return operatingModes; }
        }

        private byte operatingModes;

        public bool ChatButton
        {
            set;
            get;
        }

        public bool PowerButton
        {
            set;
            get;
        }

        public bool GameButton
        {
            set;
            get;
        }

        public bool MainButton
        {
            set;
            get;
        }

        public bool ISDDownloadError
        {
            get { return isdDownloadError; }
        }

        private bool isdDownloadError;

        public bool BluetoothCommunication { set; get; }

        public byte MicMuteEnable
        {
            get { return micMuteEnable; }
        }
        /// <summary>
        /// Defaults to 1 until a report supplies it (byte 39 of the 65-byte report, byte 17 of the
        /// XP7 report).
        /// </summary>
        private byte micMuteEnable = 1;

        public bool SurroundAnglesButton { set; get; }
        public bool SurroundSoundButton { set; get; }
        public bool FiveDotOneButton { set; get; }
        public bool MasterVolumeButton { set; get; }
        public bool MicMuteButton { set; get; }
        public bool MasterMuteButton { set; get; }
        public bool Preset1Button { set; get; }
        public bool Preset2Button { set; get; }
        public bool Preset3Button { set; get; }
        public bool Preset4Button { set; get; }
        public bool Preset5Button { set; get; }
        public bool Preset6Button { set; get; }
        public bool Preset7Button { set; get; }
        public bool Preset8Button { set; get; }
        public bool PresetMainButton { set; get; }
        public bool GameChatButton { set; get; }
        public bool ModeButton { set; get; }

        /// <summary>
        /// Constructor for Diagnostics
        /// </summary>
        /// <param name="_headsetVHID">The Communications Objects that Diagnostics will get Data From</param>
        public Diagnostics(ZalsavanHIDDevice _headsetVHID)
        {
            // Only stores the device; no I/O happens until GetDiagnosticsData is called.
            headsetVHID = _headsetVHID;
        }

        /// <summary>
        /// Sends the Diagnostics Data packet to Headset, and parses the data into the properties.
        /// </summary>
        public void GetDiagnosticsData()
        {
            // Handles are reset before either reader runs; the XP7 reader also resets them again
            // itself.
            headsetVHID.ResetHandles();
            // A platform value outside the two members matches no case, so nothing is read and no
            // exception is raised.
            switch(platform)
            {
                case(SeriesPlatform.xp51):
                    GetDiagnosticsDataGALSARIA();
                    break;
                case(SeriesPlatform.seven):
                    GetDiagnosticsDataXP7();
                    break;
            }
        }

        private void GetDiagnosticsDataGALSARIA()
        {
            // The count is filled in by the read and then compared with the full 65-byte report
            // length.
            int receiveCount = 0;
            Byte[] receiveData = new byte[65];


            // The packet built with 17 is the same request the XP7 reader sends as its first
            // exchange.
            HeartbeatHIDPacket heartbeatHIDPacket = new HeartbeatHIDPacket(17);
            bool dataFlow = headsetVHID.writeRawReportToDevice(heartbeatHIDPacket.DataPacket);

            if (dataFlow)
            {
                // Success is judged by the received count: any length other than 65 throws before
                // any property changes.
                dataFlow = headsetVHID.readRawReportFromDevice(ref receiveData, ref receiveCount);
                if (receiveCount != 65)
                {
                    throw new Exception("Insufficient recieve count of Diagnotics");
                }

                // PO number and serial number both take the same six ASCII bytes, offsets 1
                // through 6.
                poNumber = System.Text.Encoding.ASCII.GetString(receiveData, 1, 6);
                serialNumber = System.Text.Encoding.ASCII.GetString(receiveData, 1, 6);


                // High byte first, scaled from 0-1023 to 0-3.3 and rounded to one decimal; e.g.
                // bytes 0x02,0x00 give 512/1023*3.3 = 1.65, stored as 1.7, and 0x03,0xFF give 3.3.
                batteryVoltage = Math.Round(((receiveData[19] << 8) + receiveData[20]) / 1023d * 3.3, 1);
                // Volume and the programmable pot are 16-bit values with the high byte first, e.g.
                // 0x01,0x2C gives 300; rounding a whole number leaves it unchanged.
                volume = Math.Round((double)((receiveData[21] << 8) + (receiveData[22])), 1);
                programmablePot = Math.Round((double)((receiveData[23] << 8) + (receiveData[24])), 1);
                // Effect indexes are copied as raw bytes, so they range 0-255.
                CurrentGameEffect = (receiveData[25]);
                PreviousGameEffect = (receiveData[26]);
                CurrentChatMicEffect = (receiveData[27]);
                PreviousChatMicEffect = (receiveData[28]);

                // Any nonzero byte counts as true, here and in the flags below.
                xBoxMode = (((receiveData[40] > 0) ? true : false));

                // Two digits, a dot, then one digit; e.g. the characters '0','1','5' give "01.5".
                softwareVersion = ((char)receiveData[29]).ToString() +
                    ((char)receiveData[30]).ToString() + "." +
                    ((char)receiveData[31]).ToString();
                // "01.5" becomes "1.5"; note that "00.5" would become ".5", since every leading
                // '0' is removed.
                softwareVersion = softwareVersion.TrimStart('0');

                BluetoothCommunication = ((receiveData[32] > 0) ? true : false);
                dolby = ((receiveData[33] > 0) ? true : false);
                isdDownloadError = ((receiveData[34] > 0) ? true : false);
                PowerButton = ((receiveData[35] > 0) ? true : false);
                GameButton = ((receiveData[36] > 0) ? true : false);
                ChatButton = ((receiveData[37] > 0) ? true : false);
                MainButton = ((receiveData[38] > 0) ? true : false);
                // Copied raw, replacing the default of 1.
                micMuteEnable = receiveData[39];
                // Operating modes come from byte 41.
                operatingModes = receiveData[41];
                SurroundAnglesButton = ((receiveData[42] > 0) ? true : false);
                SurroundSoundButton = ((receiveData[43] > 0) ? true : false);
                FiveDotOneButton = ((receiveData[44] > 0) ? true : false);
                MasterVolumeButton = ((receiveData[45] > 0) ? true : false);
                MicMuteButton = ((receiveData[46] > 0) ? true : false);
                MasterMuteButton = ((receiveData[47] > 0) ? true : false);
                // Chat volume sits apart at bytes 58-59, also high byte first.
                chatVolume = Math.Round((double)((receiveData[58] << 8) + (receiveData[59])), 1);
            }
            else throw new Exception("Bad write of Diagnostics Command");
        }

        /// <summary>
        /// Reads the XP7 layout in two exchanges: request 17 returns identity, effect and version
        /// bytes, and request 34 returns packed button bits and pot values. Both replies reuse the
        /// same 25-byte buffer.
        /// </summary>
        private void GetDiagnosticsDataXP7()
        {
            int receiveCount = 0;
            Byte[] receiveData = new byte[25];

            headsetVHID.ResetHandles();

            HeartbeatHIDPacket heartbeatHIDPacket = new HeartbeatHIDPacket(17);
            bool dataFlow = headsetVHID.writeRawReportToDevice(heartbeatHIDPacket.DataPacket);

            if (dataFlow)
            {
                dataFlow = headsetVHID.readRawReportFromDevice(ref receiveData, ref receiveCount);
                // The length is checked against the shared HID block size rather than a literal
                // 25.
                if (receiveCount != GALSARIA.PX51HIDBlocks.sizeHIDBlock)
                {
                    throw new Exception("Insufficient recieve count of Diagnotics");
                }

                // In this layout the identity bytes start at offset 5 instead of 1.
                poNumber = System.Text.Encoding.ASCII.GetString(receiveData, 5, 6);
                serialNumber = System.Text.Encoding.ASCII.GetString(receiveData, 5, 6);

                CurrentGameEffect = (receiveData[11]);
                PreviousGameEffect = (receiveData[12]);
                CurrentChatMicEffect = (receiveData[13]);
                PreviousChatMicEffect = (receiveData[14]);

                // GameChatState and PC_SPeaker_Mode are filled only by this layout; the 65-byte
                // reader leaves them as they were.
                GameChatState = receiveData[15];
                PC_SPeaker_Mode = receiveData[16];
                micMuteEnable = receiveData[17];

                // The version characters come from bytes 2-4 and are trimmed the same way as in
                // the other layout.
                softwareVersion = ((char)receiveData[2]).ToString() +
                    ((char)receiveData[3]).ToString() + "." +
                    ((char)receiveData[4]).ToString();
                softwareVersion = softwareVersion.TrimStart('0');

                // The second request is sent only after the first reply passes its length check.
                // Its reply overwrites receiveData, so every first-reply field must already be
                // copied out above.
                HeartbeatHIDPacket heartbeatHIDPacket2 = new HeartbeatHIDPacket(34);
                bool dataFlow2 = headsetVHID.writeRawReportToDevice(heartbeatHIDPacket2.DataPacket);

                if (dataFlow2)
                {
                    // As before, only the received count is checked before the bits are unpacked.
                    dataFlow = headsetVHID.readRawReportFromDevice(ref receiveData, ref receiveCount);
                    if(receiveCount != GALSARIA.PX51HIDBlocks.sizeHIDBlock)
                    {
                        throw new Exception("Insufficient recieve count of Diagnotics");
                    }

                    // Byte 2 packs eight buttons from bit 0 to bit 7; e.g. 0x41 sets
                    // SurroundAnglesButton and Preset1Button and clears the other six.
                    SurroundAnglesButton = ((receiveData[2] & 0x01) > 0) ? true : false;
                    SurroundSoundButton = ((receiveData[2] & 0x02) > 0) ? true : false;
                    FiveDotOneButton = ((receiveData[2] & 0x04) > 0) ? true : false;
                    MasterVolumeButton = ((receiveData[2] & 0x08) > 0) ? true : false;
                    MicMuteButton = ((receiveData[2] & 0x10) > 0) ? true : false;
                    MasterMuteButton = ((receiveData[2] & 0x20) > 0) ? true : false;
                    Preset1Button = ((receiveData[2] & 0x40) > 0) ? true : false;
                    Preset2Button = ((receiveData[2] & 0x80) > 0) ? true : false;
                    // Byte 3 continues the same way, with Preset3Button at bit 0 through
                    // GameChatButton at bit 7.
                    Preset3Button = ((receiveData[3] & 0x01) > 0) ? true : false;
                    Preset4Button = ((receiveData[3] & 0x02) > 0) ? true : false;
                    Preset5Button = ((receiveData[3] & 0x04) > 0) ? true : false;
                    Preset6Button = ((receiveData[3] & 0x08) > 0) ? true : false;
                    Preset7Button = ((receiveData[3] & 0x10) > 0) ? true : false;
                    Preset8Button = ((receiveData[3] & 0x20) > 0) ? true : false;
                    PresetMainButton = ((receiveData[3] & 0x40) > 0) ? true : false;
                    GameChatButton = ((receiveData[3] & 0x80) > 0) ? true : false;
                    // Byte 4 contributes only its two low bits. xBoxMode, Dolby,
                    // BluetoothCommunication, the power, game, chat and main buttons and
                    // OperatingModes are not touched by this layout.
                    ModeButton = ((receiveData[4] & 0x01) > 0) ? true : false;
                    xBoxConnected = ((receiveData[4] & 0x02) > 0) ? true : false;
                    // Unlike the 65-byte layout, chat volume is low byte first: byte 8 is low and
                    // byte 9 high, so 0x2C,0x01 gives 300.
                    chatVolume = Math.Round((double)((receiveData[9] << 8) + (receiveData[8])), 1);
                    // Fixed at 3.3 instead of being read from the report.
                    batteryVoltage = 3.3;
                    // Volume is a single byte from 0 to 255, while the programmable pot below is a
                    // low-byte-first pair from bytes 6 and 7.
                    volume = Math.Round((double)(receiveData[5]), 1);
                    programmablePot = Math.Round((double)((receiveData[7] << 8) + receiveData[6]), 1);

                }
                else throw new Exception("Couldn't get inputs info from XP7!");
            }
            else throw new Exception("Bad write of Diagnostics Command!");
        }
    }
}
