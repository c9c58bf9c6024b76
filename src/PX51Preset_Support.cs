/*
 * Moves headset DSP presets, GUI layout blocks, gain settings and voice-prompt audio between the
 * application and a HID-attached device's EEPROM, and pushes single effects into the device's CRAM
 * for live preview. Reads go through DownLoadDataIntoBuffer and writes through
 * UploadByteArrayIntoDevice. Both cut an address range into report-sized chunks, and a chunk that
 * starts off a 64-byte boundary runs only up to that boundary. Each download chunk is a command
 * report followed by a reply; each upload chunk is a command report followed by a data report.
 * Effect structures are marshalled through pinned GCHandles: they are packed from 32-bit words to
 * 3-byte words before upload and widened back by Helper after download. The static base addresses
 * are shared by every instance and are rewritten by the EffectsMode setter, so the mode must be
 * set before any address-based call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// One instance wraps one HID device and one main form. Device traffic goes through hid's raw
    /// report calls, and progress and status text go through baseForm, so both must be non-null
    /// before any download or upload.
    /// </summary>
    public class PX51Preset_Support
    {
        /// <summary>
        /// Picks which of two EEPROM layouts the EffectsMode setter loads into the static game and
        /// GUI base addresses. EffectsHeadset is the enum's zero value, so a new instance reports
        /// headset mode.
        /// </summary>
        public enum GALSARIA_Effects_Mode
        {
            EffectsHeadset,
            EffectsSpeaker,
        };

        public delegate void ProgressBarUpdate(int val);
        /// <summary>
        /// Set by GetCurrentEffects from the device diagnostics, and only when a device is
        /// attached. Being static, the value is shared across instances; CurrentChatMicPreset below
        /// follows the same rule.
        /// </summary>
        public static uint CurrentGamePreset { get; set; }
        public static uint CurrentChatMicPreset { get; set; }

        private System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
        private TimeSpan totalTime = new TimeSpan();
        
        /// <summary>
        /// Counts preview packets handed to the device by UpdateRealTimeEffect; it is incremented
        /// whether or not the write succeeded.
        /// </summary>
        long writeCnt = 0;
        /// <summary>
        /// Backing field for EffectsMode. DownloadCRAMDeviceIntoFile reads it directly to choose
        /// the file suffix, while DownloadGUIInfoIntoFile tests presetsGameBaseAddress instead.
        /// </summary>
        GALSARIA_Effects_Mode effectsType;
        /// <summary>
        /// The setter rewrites the static presetsGameBaseAddress and guiBaseAddress, so changing
        /// the mode on any instance moves the addresses that every instance uses. The chat-mic and
        /// global bases are the same in both modes.
        /// </summary>
        public GALSARIA_Effects_Mode EffectsMode
        {
            get
            {
                return effectsType;
            }
            set
            {
                effectsType = value;
                // The headset values equal the field initializers, so the static layout and the
                // default mode agree before the setter ever runs.
                if (effectsType == GALSARIA_Effects_Mode.EffectsHeadset)
                {
                    presetsGameBaseAddress = 0x40;
                    guiBaseAddress = 0x4540;
                }
                    
                if (effectsType == GALSARIA_Effects_Mode.EffectsSpeaker)
                {
                    // In the speaker layout the game slots start at 9856 and the GUI blocks at
                    // 1600, so the GUI area lies below the game presets rather than above them.
                    presetsGameBaseAddress = 9856;
                    guiBaseAddress = 1600;
                }
                    
            }
        }

        /// <summary>
        /// These are the shared base addresses from which every EEPROM address in this class is
        /// computed. They are ushort, and the sums built from them are cut back to 16 bits by the
        /// casts at each call site.
        /// </summary>
        public static ushort presetsGameBaseAddress = 0x40;
        public static ushort presetsChatMicBaseAddress = 0x4cc0;
        public static ushort presetsGlobalBaseAddress = 0x7C00;
        public static ushort guiBaseAddress = 0x4540;

        private ZalsavanHIDDevice hid = null;
        private PX51Form baseForm;
        /// <summary>
        /// Maps each DSP effect key to a word offset from InputGain and a length in 32-bit words.
        /// EffectsOffsetLengthTable fills it once in the constructor, and UpdateRealTimeEffect
        /// reads it, throwing KeyNotFoundException for a key not added there.
        /// </summary>
        Dictionary<PX51DSPEffects_Addresses, OffsetLength> OffsetLengthTable = new Dictionary<PX51DSPEffects_Addresses, OffsetLength>();
        OffsetLength[] offsetArray = new OffsetLength[221];
        public PX51GameEffects[] currentGameEffects = new PX51GameEffects[9];
        public PX51ChatMicEffects[] currentChatMicEffects = new PX51ChatMicEffects[9];
        private byte[] cramBlock = new byte[0x600];
        private byte[] hidBlock = new byte[PX51HIDBlocks.sizeHIDBlock];

        /// <summary>
        /// The offset table is built here, so a repeated key in EffectsOffsetLengthTable makes
        /// Dictionary.Add throw and the object is never constructed.
        /// </summary>
        public PX51Preset_Support(ref ZalsavanHIDDevice hid, PX51Form f)
        {
            baseForm = f;
            this.hid = hid;
            EffectsOffsetLengthTable();
        }
        /// <summary>
        /// Downloads the active game preset, the active chat-mic preset and the global block, and
        /// merges the three through PX51Effects' | operator. With no device attached, the three
        /// parts stay as new empty structs and the static preset numbers keep their old values.
        /// Each download catches its own device errors, shows a status message and returns an empty
        /// struct, so a partial failure still returns a merged result.
        /// </summary>
        public PX51Effects GetCurrentEffects()
        {
            PX51Effects retval=new PX51Effects();
            PX51GameEffects game=new PX51GameEffects();
            PX51ChatMicEffects chat=new PX51ChatMicEffects();
            PX51GlobalEffects global=new PX51GlobalEffects();
			
            if(hid.isDeviceAttached)
            {
                // The diagnostics must be read first, because the two preset numbers passed to the
                // downloads below come from them.
                Diagnostics diag = new Diagnostics(hid);
                diag.GetDiagnosticsData();
                game = DownloadCRAMIntoPX51GameEffect(diag.CurrentGameEffect);
                chat = DownloadCRAMIntoPX51ChatMicEffect(diag.CurrentChatMicEffect);

                global = DownloadCRAMIntoPX51GlobalEffect();
                CurrentGamePreset = diag.CurrentGameEffect;
                CurrentChatMicPreset = diag.CurrentChatMicEffect;
            }
			retval|=game;
			retval|=chat;
			retval|=global;
            return retval;
        }


        private bool RealTimeUpdate(IntPtr startAdress, int bufLength, int currentPreset)
        {
            return true;
        }
        #region Temporary File Upload for Testing EEPROM loads

        /// <summary>
        /// Asks for a text file of hex digits and turns each group of four digits into a 16-bit
        /// word. A cancelled dialog, or an empty file name, returns null. A parse or I/O error is
        /// shown in a message box instead of being thrown.
        /// </summary>
        private byte[] readCRAMDataFromFileDlg()
        {
            byte[] retval = null;
            StreamReader sr = null;
            bool success=false;
            OpenFileDialog openFileDlg1 = new OpenFileDialog();
            openFileDlg1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDlg1.FilterIndex = 1;
            openFileDlg1.RestoreDirectory = true;
            
           
            try
            {
                if (openFileDlg1.ShowDialog() == DialogResult.OK && openFileDlg1.FileName.ToString().Length>0)
                {
                    Stream s= openFileDlg1.OpenFile();
                    success=true;
                    sr = new StreamReader(s);
                    // Removing \r and \n lets the file hold one word per line. Any other
                    // whitespace is kept, and Convert.ToUInt16 then throws on it.
                    string data = sr.ReadToEnd().Replace("\r", "").Replace("\n", "");
                    sr.Close();
                    // There are two hex digits per byte: a 16-character file gives 8 bytes, filled
                    // in four steps of four digits.
                    retval = new byte[data.Length / 2];
                    
                    for (int cnt = 0; cnt < data.Length; cnt += 4)
                    {
                        string hexByte = data.Substring(cnt, 4);
                        UInt16 hexWord = Convert.ToUInt16(hexByte, 16);
                        // The word's low byte goes to the even index and its high byte to the odd
                        // one, so "00FF" yields FF then 00.
                        retval[cnt / 2] = (byte)(hexWord & 0xff);
                        retval[(cnt / 2) + 1] = (byte)((hexWord & 0xff00) >> 8);
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex.Message.ToString());
            }
            finally
            {
                if(success)sr.Close();
            }
            return retval;
        }

        /// <summary>
        /// Parses the file at path into bytes by the same word rule as the dialog version. Errors
        /// are shown in a message box rather than thrown. The caller then gets null if the failure
        /// came before the array was made, or a partly filled array if it came during parsing.
        /// </summary>
        byte[] readCRAMDataFromFile(string path)
        {
            byte[] retval = null;
            StreamReader sr = null;
            bool success = false;
            string hexByte = "";
            int cnt=0;
            try
            {
                
                    sr = new StreamReader(path);
                    success = true;
                    // Spaces are removed as well as line breaks here, so "1234 5678" parses the
                    // same as "12345678": bytes 0x34, 0x12, 0x78, 0x56.
                    string data = sr.ReadToEnd().Replace("\r", "").Replace("\n", "").Replace(" ", "");
                    sr.Close();
                    retval = new byte[data.Length / 2];
                  

                    // cnt steps by four digits while cnt / 2 steps by two bytes, so digits 0-3
                    // fill bytes 0-1 and digits 4-7 fill bytes 2-3.
                    for (cnt = 0; cnt < data.Length; cnt += 4)
                    {
                        hexByte = data.Substring(cnt, 4);
                        UInt16 hexWord = Convert.ToUInt16(hexByte, 16);
                        retval[cnt / 2] = (byte)(hexWord & 0xff);
                        retval[(cnt / 2) + 1] = (byte)((hexWord & 0xff00) >> 8);
                    }
                
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex.Message.ToString());
            }
            finally
            {
                if (success) sr.Close();
            }
            return retval;
        }


        /// <summary>
        /// Parses a hex word file with readCRAMDataFromFile and overlays its bytes on a
        /// PX51Effects. A file that cannot be read gives a null buffer and so returns the empty
        /// struct. Bytes past the struct's size are ignored.
        /// </summary>
        public PX51Effects readCRAMFileIntoPX32EffectsStruct(string path )
        {
            PX51Effects retval = new PX51Effects();
            IntPtr ptr;
            GCHandle handle=new GCHandle();
            byte[] buffer = readCRAMDataFromFile(path);

            if (buffer != null)
            {
                // A file shorter than PX51Effects gives the empty struct, as an unreadable one does;
                // PtrToStructure would read past the pinned array.
                if (buffer.Length >= Marshal.SizeOf(typeof(PX51Effects)))
                {
                    try
                    {
                                         
                        // Pinning stops the garbage collector from moving the array while
                        // PtrToStructure reads from its raw address. The finally block releases
                        // the pin even when the read throws.
                        handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                        ptr = handle.AddrOfPinnedObject();
                        retval = (PX51Effects)Marshal.PtrToStructure(ptr, typeof(PX51Effects));
                    }
                    catch (System.Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        if (handle.IsAllocated)
                            handle.Free();
                    }
                   
                }
            }
            return retval;
        }


        #endregion

        #region GUI info upload/download
        /// <summary>
        /// Reads the 1-based GUI view slot at guiBaseAddress + 1792 * (id - 1). In headset mode id
        /// 2 gives 0x4540 + 1792 = 0x4C40. The read length is the unmanaged size of
        /// GALSARIA_GUI_Effects.
        /// </summary>
        public sbyte[] DownloadViewIntoBuffer(uint id)
        {
            int length=Marshal.SizeOf(typeof(PX51GuiPreset.GALSARIA_GUI_Effects));
            ushort targetAddress = guiBaseAddress;

            targetAddress = (ushort)(targetAddress + 1792 * (id - 1));

            sbyte[] buffer = DownLoadDataIntoBuffer((ushort)targetAddress, (int)length);

            return buffer;
        }
        /// <summary>
        /// The game GUI block lies 832 bytes into a 1088-byte game preset slot, after the 832 bytes
        /// that DownloadCRAMDeviceIntoFile reads as effect data. Here id is multiplied directly, so
        /// in headset mode id 1 reads from 64 + 832 + 1088 = 1984.
        /// </summary>
        public sbyte[] DownloadGameViewIntoBuffer(uint id)
        {
            int length = Marshal.SizeOf(typeof(PX51GuiPreset.GALSARIA_GUI_Game_Effects));
            ushort targetAddress = (ushort)(presetsGameBaseAddress+832+(id * 1088));

            sbyte[] buffer = DownLoadDataIntoBuffer((ushort)targetAddress, (int)length);

            return buffer;
        }

        /// <summary>
        /// The chat-mic GUI block lies 1088 bytes into a 1344-byte chat slot, again with id
        /// multiplied directly. id 1 reads from 0x4cc0 + 1088 + 1344 = 22080.
        /// </summary>
        public sbyte[] DownloadChatMicViewIntoBuffer(uint id)
        {
            int length = Marshal.SizeOf(typeof(PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects));
            ushort targetAddress = (ushort)(presetsChatMicBaseAddress+1088 + (id * 1344));

            sbyte[] buffer = DownLoadDataIntoBuffer((ushort)targetAddress, (int)length);

            return buffer;
        }

        /// <summary>
        /// There is one global GUI block, 384 bytes past the global base: 0x7C00 + 384 = 0x7D80.
        /// This is the same address that UploadGlobalGUISettingsIntoDevice writes.
        /// </summary>
        public sbyte[] DownloadGlobalViewIntoBuffer()
        {
            int length = Marshal.SizeOf(typeof(PX51GuiPreset.GALSARIA_GUI_Global_Effects));
            ushort targetAddress = (ushort)(presetsGlobalBaseAddress+384);

            sbyte[] buffer = DownLoadDataIntoBuffer((ushort)targetAddress, (int)length);

            return buffer;
        }

        /// <summary>
        /// Uses the same 1792-byte slot address as DownloadViewIntoBuffer, but reads the size of
        /// GALSARIA_GUI_Composite instead.
        /// </summary>
        public sbyte[] DownloadCompositeViewIntoBuffer(uint id)
        {
            int length = Marshal.SizeOf(typeof(PX51GuiPreset.GALSARIA_GUI_Composite));
            ushort targetAddress = (ushort)(guiBaseAddress + 1792 * (id - 1));

            sbyte[] buffer = DownLoadDataIntoBuffer((ushort)targetAddress, (int)length);

            return buffer;
        }

        /// <summary>
        /// Reads length bytes starting at targetAddress with one command/reply pair per chunk, and
        /// appends each reply's payload to retval. Any failed command write, failed read or
        /// wrong-size reply throws, so the caller gets either the full buffer or an exception. A
        /// length of zero returns an empty array without sending anything, though the status text
        /// still changes.
        /// </summary>
        public sbyte[] DownLoadDataIntoBuffer(ushort targetAddress, int length)
        {
            sbyte[] retval = new sbyte[length];
            int runningbufferIndex = 0;
            int remainingLength = length;
            int currentLength = 0;
            if (hid.isDeviceAttached) hid.ResetHandles();
            // The status text and progress bar are updated on every call, including reads made for
            // other methods such as the GUI view downloads.
            baseForm.SetPanelStatusText("Downloading EEPROM data");
            while (remainingLength>0)
            {
                // An address off a 64-byte boundary reads only up to that boundary. At 0x4C50,
                // 0x4C50 % 0x40 is 0x10, so the first chunk is at most 48 bytes and the next
                // starts aligned at 0x4C80.
                if (targetAddress % 0x40 != 0)
                {
                    currentLength = 0x40 - targetAddress % 0x40;
                }
                else
                {
                    currentLength = (int)PX51HIDBlocks.sizeHIDBlock - 1;
                }

                // A chunk never exceeds one report's payload. The payload is the report size minus
                // the leading byte, which is skipped when the reply is copied.
                if (currentLength > (PX51HIDBlocks.sizeHIDBlock - 1))
                    currentLength = (int)PX51HIDBlocks.sizeHIDBlock - 1;

                // The last chunk is trimmed to what is left. With a 64-byte payload, 100 bytes
                // from an aligned address go as 64 then 36.
                if (currentLength > remainingLength)
                    currentLength = (int)remainingLength;


                // Progress shows the share already received before this chunk: length 100 with 36
                // left shows 64. The bar reaches 100 only through the explicit call after the
                // loop.
                baseForm.SetProgressBarValue((int)((((float)length - (float)remainingLength) / (float)length) * 100));

                int readbytes = 0;
                byte[] inBuf = new byte[PX51HIDBlocks.sizeHIDBlock];
                ReadEffectHIDPacket packet = new ReadEffectHIDPacket();
                // The read command carries this chunk's start address and byte count. Length is a
                // byte, so a chunk must fit in 0 to 255.
                packet.TargetEEPromAddress=targetAddress;
                packet.Length = (byte)currentLength;

                bool writeResult = hid.writeRawReportToDevice(packet.DataPacket);
                if (!writeResult)
                {
                    throw new System.Exception("Unable to send 'ReadData' command to device");
                }
                // The address advances before the reply is read; as a ushort it wraps to 0 past
                // 65535.
                targetAddress += (ushort)currentLength;
                writeResult = hid.readRawReportFromDevice(ref inBuf, ref readbytes);
                // A reply must fill a whole report; a short read counts as a failure and is not
                // partly copied.
                if (readbytes != (int)PX51HIDBlocks.sizeHIDBlock || !writeResult)
                {
                    throw new System.Exception("Insufficient receive count of READ_EFFECT");
                }
                // Byte 0 of the reply is skipped, and the payload is taken from index 1 onward.
                Buffer.BlockCopy(inBuf, 0x01, retval, runningbufferIndex, currentLength);
                runningbufferIndex += currentLength;
                remainingLength -= currentLength;
            }
            baseForm.SetPanelStatusText("Completed downloading EEPROM data");
            baseForm.SetProgressBarValue(100);
            return retval;
        }
        #endregion

        /// <summary>
        /// Dumps a 1-based game preset slot to a text file under ..\SavedPresets, relative to the
        /// working directory, named after the slot and the current mode. The slot starts at
        /// presetsGameBaseAddress + (cramID - 1) * 1088, so slot 3 in headset mode starts at 64 +
        /// 2176 = 2240 and is written to 3_headset.txt. Device and file errors are reported only
        /// through the status panel.
        /// </summary>
        public bool DownloadCRAMDeviceIntoFile(uint cramID)
        {
            bool retval = false;
            int blockSize = 1088;
            ushort targetAddress = (ushort)(presetsGameBaseAddress + ((cramID - 1)*blockSize));
            StreamWriter sw=null;
            hid.ResetHandles();

            string path = "";
            string suffix="";
            // The folder is the same for both modes and only the suffix differs, so the headset
            // and speaker dumps of one slot sit side by side.
            if (effectsType == GALSARIA_Effects_Mode.EffectsHeadset)
            {
                path = "..\\SavedPresets\\";
                suffix="_headset.txt";
            }
            else
            {
                path = "..\\SavedPresets\\";
                suffix="_speaker.txt";
            }


            try
            {
                 // StreamWriter creates or overwrites the file. If the folder does not exist it
                 // throws, and the catch posts the status message.
                 sw = new StreamWriter(path + cramID.ToString() + suffix);
                // The dump holds the whole 24-bit words of the preset's 832 bytes of effect data,
                // written as one big-endian word per line in six hex digits.
                byte[] cram = (byte[])(object)DownLoadDataIntoBuffer(targetAddress, 832);
                // cram is the download's sbyte[] seen as byte[] through object, which the runtime
                // allows without copying. Each three bytes form one word, high byte first: 0x12,
                // 0x34, 0x56 prints 123456. The 832 bytes give 277 lines, with the 832nd byte left
                // over.
                for (int cnt = 0; cnt + 2 < cram.Length; cnt += 3)
                {
                    uint combine = (uint)(cram[cnt] << 16);
                    combine += (uint)cram[cnt + 1] << 8;
                    combine += (byte)cram[cnt + 2];
                    sw.WriteLine(combine.ToString("x6"));
                }
               
            }
            catch (System.Exception)
            {
                baseForm.SetPanelStatusText("Error downloading data from headset");
            }
            finally
            {
                if (sw != null) sw.Close();
            }

            // The progress bar is set to 100 whether the dump succeeded or not.
            baseForm.SetProgressBarValue(100);
            return retval;
        }
        /// <summary>
        /// Saves a 1-based GUI view slot as raw bytes to a .px32gui file. The headset or Speaker
        /// folder is chosen by whether presetsGameBaseAddress holds the headset value 64, so any
        /// other base, however it was set, counts as speaker. If the binary write throws, the error
        /// goes to the console and the same bytes are written as hex text under the same name plus
        /// .txt.
        /// </summary>
        public bool DownloadGUIInfoIntoFile(uint id)
        {
            string path = "";
            string suffix = "";

            if (presetsGameBaseAddress == 64)
            {
                path = "..\\SavedPresets\\headset\\GUIPreset";
                suffix="_headset.px32gui";
            }
            else
            {
                path = "..\\SavedPresets\\Speaker\\GUIPreset";
                suffix="_speaker.px32gui";
            }

            // The download runs outside the try, so a device error propagates to the caller
            // instead of reaching the text fallback.
            sbyte[] buffer = DownloadViewIntoBuffer(id);
            try
            {
                // FileMode.Create replaces any existing file of the same name.
                FileStream fs = new FileStream(path + id.ToString() + suffix, FileMode.Create, FileAccess.Write);
                fs.Write((byte[])(object)buffer, 0, buffer.Length);
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("DownloadGUIInfoIntoFile():Unable to write file {0}, exception: {1}", path + id.ToString() + ".px32gui", ex.ToString());
            }

            // This is reached only after the binary write failed. Each sbyte prints as two hex
            // digits, so -56 prints as C8.
            StreamWriter sw = new StreamWriter(path + id.ToString() + suffix+".txt");
            foreach (sbyte s in buffer)
            {
                sw.Write(s.ToString("X2"));
            }
            sw.Close();
            return true;
        }

        /// <summary>
        /// Reads GUIPreset&lt;id&gt;.px32gui directly under ..\SavedPresets, not from the headset
        /// or Speaker subfolders, and writes its hex dump alongside as .px32gui.txt. Casting to
        /// sbyte does not change the digits: 0xC8 becomes -56 and still prints as C8. A missing
        /// file makes File.ReadAllBytes throw out of this method.
        /// </summary>
        public bool ConvertGUIInfoIntoTextFile(uint id)
        {
            byte[] buffer = File.ReadAllBytes("..\\SavedPresets\\GUIPreset"+id.ToString()+".px32gui");
            StreamWriter sw = new StreamWriter("..\\SavedPresets\\GUIPreset" + id.ToString() + ".px32gui.txt");
            sbyte b;
            foreach (byte c in buffer)
            {
                b=(sbyte)c;
                sw.Write(b.ToString("X2"));
            }
            sw.Close();
            return true;
        }
        /// <summary>
        /// Downloads the global block at presetsGlobalBaseAddress and widens its 24-bit words to 32
        /// bits with Helper.CRAM24BitTo32Bit, then overlays them on PX51GlobalEffects. Any failure
        /// leaves the empty struct and posts a status message. The progress bar is set to 100 in
        /// either case.
        /// </summary>
        public PX51GlobalEffects DownloadCRAMIntoPX51GlobalEffect()
        {
             
            // take into account the targetAddress is in 32 BIT space, whereas the cram eeprom is 24 bit, so the cram addresses are
            // 3/4 the value of the 32 eeprom address.  Hence the /4*3 in the length.
            
            ushort baseAddress = presetsGlobalBaseAddress;

            PX51GlobalEffects retval=new PX51GlobalEffects();

            try
            {
                // For example, a 400-byte struct is 100 words, so 300 bytes are read from the
                // device.
                sbyte[] buffer = DownLoadDataIntoBuffer(baseAddress, (Marshal.SizeOf(typeof(PX51GlobalEffects)) / 4) * 3);
                sbyte[] buffer32 = Helper.CRAM24BitTo32Bit(buffer);
                retval = PX51Preset_Support.MarshallByteArrayIntoGlobalEffects(buffer32);
            }
            catch (Exception)
            {
                baseForm.SetPanelStatusText("Error retrieving Global Preset values from headset");
            }
            baseForm.SetProgressBarValue(100);
            return retval;
        }
        /// <summary>
        /// presetID is used as given, without subtracting 1: presetID 2 reads from 0x4cc0 + 2 *
        /// 1344 = 22336. GetCurrentEffects passes the number reported by the diagnostics. The
        /// download, widening and error handling follow the global version.
        /// </summary>
        public PX51ChatMicEffects DownloadCRAMIntoPX51ChatMicEffect(uint presetID)
        {
            ushort baseAddress = (ushort)(presetsChatMicBaseAddress+presetID*1344);

            PX51ChatMicEffects retval = new PX51ChatMicEffects();

            try
            {
                sbyte[] buffer = DownLoadDataIntoBuffer(baseAddress, (Marshal.SizeOf(typeof(PX51ChatMicEffects)) / 4) * 3);
                sbyte[] buffer32 = Helper.CRAM24BitTo32Bit(buffer);
                retval = PX51Preset_Support.MarshallByteArrayIntoChatMicEffects(buffer32);
            }
            catch (Exception)
            {
                baseForm.SetPanelStatusText("Error retrieving Chat Mic Preset values from headset");
            }
            baseForm.SetProgressBarValue(100);

            return retval;
        }

        /// <summary>
        /// Reads the game preset at presetsGameBaseAddress + presetID * 1088, with presetID used as
        /// given. In headset mode presetID 3 starts at 64 + 3264 = 3328.
        /// </summary>
        public PX51GameEffects DownloadCRAMIntoPX51GameEffect(uint presetID)
        {
            ushort baseAddress = (ushort)(presetsGameBaseAddress+presetID*1088);

            PX51GameEffects retval = new PX51GameEffects();

            try
            {
                sbyte[] buffer = DownLoadDataIntoBuffer(baseAddress, (Marshal.SizeOf(typeof(PX51GameEffects)) / 4 ) * 3);
                sbyte[] buffer32 = Helper.CRAM24BitTo32Bit(buffer);
                retval = PX51Preset_Support.MarshallByteArrayIntoGameEffects(buffer32);
            }
            catch (Exception)
            {
                baseForm.SetPanelStatusText("Error retrieving Game Preset values from headset");
            }
            baseForm.SetProgressBarValue(100);
            return retval;
        }

        public void LoadPresetFiles(string path)
        {
            IEnumerable<string> presetFileNames = Directory.EnumerateFiles(path, "Preset?.txt");

            string fileName;
            int preset;
            foreach (string s in presetFileNames)
            {
                fileName = Path.GetFileName(s).Replace("Preset", "").Replace(".txt", "");
                if(Char.IsDigit(fileName[0]))
                    preset=Convert.ToInt32(fileName[0]-'1');
            }
        }

        #region upload gain

        /// <summary>
        /// Sends one read-gain command and reads one report whose bytes 1 to 5 hold the mic, line,
        /// bypass, ADC and voice gains, in that order. The ref values are written only after both
        /// transfers succeed. On failure they keep the caller's values, a message box shows the
        /// error and false is returned.
        /// </summary>
        public bool ReadGain(ref byte micGain, ref byte lineGain, ref byte bypassGain, ref byte adcGain, ref byte voiceGain)
        {
            ReadGainHIDPacket packet = new ReadGainHIDPacket();

            bool writeResult = false;
            byte[] inBuf = new byte[PX51HIDBlocks.sizeHIDBlock];
            int readbytes = 0;
            try
            {
                writeResult = hid.writeRawReportToDevice(packet.DataPacket);
                if (!writeResult) { throw new Exception("Failure to write Read Gain command"); }

                writeResult = hid.readRawReportFromDevice(ref inBuf, ref readbytes);
                if (!writeResult) { throw new Exception("Failure read data from Read Gain command"); }

                micGain = inBuf[1];
                lineGain = inBuf[2];
                bypassGain = inBuf[3];
                adcGain = inBuf[4];
                voiceGain = inBuf[5];
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(PX51Form.mainForm, ex.Message);
            }
            return writeResult;
        }
        /// <summary>
        /// Sends one gain command report carrying the gain and its command type. No reply is read,
        /// so the result only tells whether the write went out.
        /// </summary>
        public bool SendOutGain(byte gain, HIDPacket.PX32_HEADSET_COMMANDS type)
        {
            HIDPacket packet = new GainHidCommand(type, gain);
            
            bool result = hid.writeRawReportToDevice(packet.DataPacket);
            return result;
        }
        #endregion

        #region uploading/downloading effects
        /// <summary>
        /// Uploads the game and chat-mic parts of effects into the 1-based slot cramID. Each part
        /// is marshalled to bytes, packed to 3-byte words and written at its own base. For cramID 2
        /// in headset mode, the game part goes to 64 + 1088 = 1152 and the chat part to 0x4cc0 +
        /// 1344 = 20992. Upload errors throw from UploadByteArrayIntoDevice and are not caught
        /// here.
        /// </summary>
        public bool UploadPX51EffectIntoDevice(uint cramID, PX51Effects effects)
        {
            bool retval = false;
            PX51ChatMicEffects chat = new PX51ChatMicEffects(effects);
            PX51GameEffects game = new PX51GameEffects(effects);
            short targetAddress = (short)(presetsGameBaseAddress + ((cramID - 1)*1088));


            byte[] buf = PX51Preset_Support.MarshallGameEffectsIntoByteArray(game);
            // ConvertByteArrayToAKM throws unless the marshalled size is a multiple of 4, so the
            // effect structs must consist of whole 32-bit words.
            byte[] bufAKM = ConvertByteArrayToAKM(buf);
            UploadByteArrayIntoDevice(targetAddress, (sbyte[])(object)bufAKM);


            // Chat-mic slots use a 1344-byte stride, against 1088 for game slots.
            targetAddress = (short)(presetsChatMicBaseAddress + ((cramID - 1)*1344));

            buf = PX51Preset_Support.MarshallChatMicEffectsIntoByteArray(chat);
            bufAKM = ConvertByteArrayToAKM(buf);
            UploadByteArrayIntoDevice(targetAddress, (sbyte[])(object)bufAKM);

            return retval;

        }
        /// <summary>
        /// Uploads only the game part, to the same address as in UploadPX51EffectIntoDevice.
        /// </summary>
        public bool UploadPX51GameEffectIntoDevice(uint cramID, PX51Effects effects)
        {
            bool retval = false;


            PX51GameEffects game = new PX51GameEffects(effects);
            short targetAddress = (short)(presetsGameBaseAddress + (cramID - 1) * 1088);


            byte[] buf = PX51Preset_Support.MarshallGameEffectsIntoByteArray(game);
            byte[] bufAKM = ConvertByteArrayToAKM(buf);
            UploadByteArrayIntoDevice(targetAddress, (sbyte[])(object)bufAKM);

            return retval;

        }

        /// <summary>
        /// Uploads only the chat-mic part. cramID 1 writes at the chat base 0x4cc0 itself.
        /// </summary>
        public bool UploadPX51ChatEffectIntoDevice(uint cramID, PX51Effects effects)
        {
            bool retval = false;


            PX51ChatMicEffects chat = new PX51ChatMicEffects(effects);
            short targetAddress = (short)(presetsChatMicBaseAddress + (cramID - 1) * 1344);


            byte[] buf = PX51Preset_Support.MarshallChatMicEffectsIntoByteArray(chat);
            byte[] bufAKM = ConvertByteArrayToAKM(buf);
            UploadByteArrayIntoDevice(targetAddress, (sbyte[])(object)bufAKM);

            return retval;

        }
        /// <summary>
        /// The global part is a single block written at presetsGlobalBaseAddress with no slot
        /// number. It is marshalled through the boxed-structure helper and then packed like the
        /// others.
        /// </summary>
        public bool UploadPX51GlobalEffectIntoDevice(PX51Effects effects)
        {
            bool retval = false;

            PX51GlobalEffects global = new PX51GlobalEffects(effects);
            short targetAddress = (short)(presetsGlobalBaseAddress);


            byte[] buf = PX51Preset_Support.MarshallStructureIntoByteArray(global,Marshal.SizeOf(typeof(PX51GlobalEffects)));
            byte[] bufAKM = ConvertByteArrayToAKM(buf);
            UploadByteArrayIntoDevice(targetAddress, (sbyte[])(object)bufAKM);

            return retval;

        }
        #endregion
        #region gui upload/download


        /// <summary>
        /// Builds the game GUI struct from name and lets the form fill it. Its bytes are then
        /// written unpacked at 832 bytes into the 1-based slot id: id 1 in headset mode writes at
        /// 64 + 832 = 896. The result is whatever UploadByteArrayIntoDevice returns.
        /// </summary>
        public bool UploadGameGUISettingsIntoDevice(string name, int id, PX51Form form)
        {
            PX51GuiPreset.GALSARIA_GUI_Game_Effects gui = new PX51GuiPreset.GALSARIA_GUI_Game_Effects(name);
            

            
            // The form fills gui by ref before its ByteArray is taken, so the values must be read
            // here and not after the upload.
            form.GetGameTabValues(ref gui);

            short targetAddress = (short)(presetsGameBaseAddress+832 + (id-1)*1088);
            return UploadByteArrayIntoDevice(targetAddress, gui.ByteArray);
        }

        /// <summary>
        /// Writes the chat-mic GUI block 1088 bytes into the 1-based 1344-byte slot: id 1 writes at
        /// 0x4cc0 + 1088 = 20736.
        /// </summary>
        public bool UploadChatMicGUISettingsIntoDevice(string name, int id, PX51Form form)
        {
            PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects gui = new PX51GuiPreset.GALSARIA_GUI_ChatMic_Effects(name);

            form.GetChatMicTabValues(ref gui);

            short targetAddress = (short)(presetsChatMicBaseAddress + 1088+(id-1)*1344);

            return UploadByteArrayIntoDevice(targetAddress, gui.ByteArray);
        }
        /// <summary>
        /// Writes the single global GUI block to 0x7C00 + 384 = 0x7D80, where
        /// DownloadGlobalViewIntoBuffer reads it back.
        /// </summary>
        public bool UploadGlobalGUISettingsIntoDevice(string name, PX51Form form)
        {
            PX51GuiPreset.GALSARIA_GUI_Global_Effects gui = new PX51GuiPreset.GALSARIA_GUI_Global_Effects(name);

            form.GetGlobalValues(ref gui);

            short targetAddress = (short)(presetsGlobalBaseAddress+384);



            return UploadByteArrayIntoDevice(targetAddress, gui.ByteArray);
        }

        /// <summary>
        /// Writes buffer to the EEPROM in chunks. Each chunk is a write command carrying the
        /// address and length, then a data report. Chunk sizes follow the same 64-byte boundary
        /// rule as DownLoadDataIntoBuffer, so a start at 0x7C10 sends at most 48 bytes first. Any
        /// failed write throws after the earlier chunks have already been sent, and an empty buffer
        /// sends nothing.
        /// </summary>
        public bool UploadByteArrayIntoDevice(short targetAddress, sbyte[] buffer)
        {
            bool retval = false;
            int remainingLength = buffer.Length;
            int thisTransmitLength = 0;

            if (hid.isDeviceAttached) hid.ResetHandles();

            for (int bufferIndex = 0; bufferIndex < buffer.Length; )
            {
                if (targetAddress % 0x40 != 0)
                {
                    thisTransmitLength = 0x40 - targetAddress % 0x40;
                }
                else
                {
                    thisTransmitLength = (int)PX51HIDBlocks.sizeHIDBlock - 1;
                }

                if (thisTransmitLength > (PX51HIDBlocks.sizeHIDBlock - 1))
                    thisTransmitLength = 24;

                // The last chunk shrinks to the bytes left, so the copy below never reads past the
                // end of buffer.
                if (thisTransmitLength > remainingLength)
                    thisTransmitLength = remainingLength;

                // Progress shows the share of the buffer sent before this chunk: 48 of 96 bytes
                // shows 50.
                double percent = (((double)(bufferIndex)) / ((double)buffer.Length))*100;
                baseForm.SetProgressBarValue((int)(percent));

                WriteEEPROMHIDPacket packet=new WriteEEPROMHIDPacket();
                
                packet.TargetEEPromAddress = (ushort)targetAddress;
                // Len is a byte, so a chunk must stay within 0 to 255 bytes.
                packet.Len = (byte)thisTransmitLength;

                // The command report goes first, with the address and length; the data report
                // follows as a separate write.
                bool result = hid.writeRawReportToDevice(packet.DataPacket);
                if (result == false) throw new System.Exception("Failure to write cmd packet to headset during upload to EEPROM");

                byte[] outbuffer = new byte[PX51HIDBlocks.sizeHIDBlock];
                // Byte 0 of the data report is zero and the payload starts at byte 1, the same
                // layout the read path copies from.
                outbuffer[0] = 0x00;
                Buffer.BlockCopy(buffer, bufferIndex, outbuffer, 1, thisTransmitLength);

                result = hid.writeRawReportToDevice(outbuffer);

                if (result == false) throw new System.Exception("Failure to write data to headset during upload to EEPROM");
                // The address, the remaining count and the index all advance by the same amount,
                // so bufferIndex + remainingLength stays equal to buffer.Length.
                targetAddress += (short)thisTransmitLength;
                remainingLength -= thisTransmitLength;
                bufferIndex += thisTransmitLength;
            }
            baseForm.SetProgressBarValue((int)100);
            return retval;
        }


        /// <summary>
        /// Writes 0x600 = 1536 bytes of cramBuffer in 24 fixed 64-byte chunks, starting at
        /// presetsGameBaseAddress + (cramID - 1) * 832. cramID 2 in headset mode starts at 64 + 832
        /// = 896. cramBuffer must hold at least 1536 bytes, or Array.Copy throws partway through
        /// with the earlier chunks already sent.
        /// </summary>
        public bool UploadCRAMBlockIntoDevice(uint cramID, Byte[] cramBuffer)
        {
            bool retval = false;
            ushort targetAddress = (ushort)(presetsGameBaseAddress + (cramID-1)*832);
            for (int cnt = 0; cnt < 0x600; cnt += 64)
            {
                // Dividing by 15.36 maps 0 to 1536 onto 0 to 100, so cnt 768 shows 50.
                double percent=((double)cnt)/15.36;
                baseForm.SetProgressBarValue((int)(percent));


                WriteEEPROMHIDPacket packet = new WriteEEPROMHIDPacket();
                packet.TargetEEPromAddress = (ushort)targetAddress;
                packet.Len = 64;

                hid.writeRawReportToDevice(packet.DataPacket);
                targetAddress += 64;

                byte[] outbuffer = new byte[PX51HIDBlocks.sizeHIDBlock];
                outbuffer[0] = 0;
                // Copies bytes cnt to cnt + 63 into report bytes 1 to 64, so a report must be at
                // least 65 bytes long for this copy to fit.
                Array.Copy(cramBuffer,cnt,outbuffer,1,64);
                hid.writeRawReportToDevice(outbuffer);
            }
            baseForm.SetProgressBarValue((int)100);
            return retval;
        }

        #endregion

        #region Commanding preset activiation

        /// <summary>
        /// The 1-based presetID becomes a 0-based byte, so preset 1 is sent as 0. Preset 0 wraps to
        /// 255 through the unchecked casts.
        /// </summary>
        public bool ChangeGamePreset(uint presetID)
        {
            ChangeGamePresetHIDPacket packet = new ChangeGamePresetHIDPacket((byte)(presetID-1));

            bool retval = hid.writeRawReportToDevice(packet.DataPacket);
            return retval;
        }

        /// <summary>
        /// Applies the same 1-based to 0-based conversion as ChangeGamePreset, for the chat-mic
        /// preset.
        /// </summary>
        public bool ChangeChatMicPreset(uint presetID)
        {
            ChangeChatMicPresetHIDPacket packet = new ChangeChatMicPresetHIDPacket((byte)(presetID-1));

            bool retval = hid.writeRawReportToDevice(packet.DataPacket);
            return retval;
        }

        /// <summary>
        /// Only the low 8 bits of voicePrompt are sent, so 256 goes out as 0.
        /// </summary>
        public bool PlayVoicePrompt(uint voicePrompt) {

            PlayVoicePromptHIDPacket packet = new PlayVoicePromptHIDPacket((byte)voicePrompt);
            bool retval = hid.writeRawReportToDevice(packet.DataPacket);
            return retval;
        }

        /// <summary>
        /// Streams a voice prompt image to the device in a fixed packet sequence. The data must
        /// hold at least 131072 bytes, or indexing past its end throws partway through the
        /// transfer. Bytes beyond 131072 are not sent.
        /// </summary>
        public bool uploadVoicePromptFile(Byte[] voicePromptData)
        {
            uint idx = 0;
            // Null and empty input are rejected before anything is sent.
            if (voicePromptData == null  ||  voicePromptData.Length <1)
            {
                throw new System.Exception("There is no voice data to upload. Please select a file to upload");
                
            }
            baseForm.SetProgressBarValue(0);

            // One packet object is reused for every stage; only AmountOfBytes and the payload
            // bytes are set between writes.
            ProgramISDHIDPacket packet = new ProgramISDHIDPacket();

            // The upload is framed by a header packet with byte count 0xFF and a zero address,
            // then 32 bytes, then 0x11A6 packets of 29 bytes, then 18 bytes, then a zero-length
            // close: 32 + 4518*29 + 18 = 131072 bytes, the whole 0x20000 file.
            packet.AmountOfBytes = 0xff;
            packet[0] = 0x00;
            packet[1] = 0x00;
            packet[2] = 0x00;


            bool retval = hid.writeRawReportToDevice(packet.DataPacket);
            if (retval == false)
            {
                throw new System.Exception("Unable to transmit Program ISD packet header");
            }

            packet.AmountOfBytes = 0x20;

            // Copies data bytes 0 to 31, leaving idx at 32.
            for (int i = 0; i < 0x20; i++)
            {
                packet[i] = voicePromptData[idx];
                idx++;
            }
            retval = hid.writeRawReportToDevice(packet.DataPacket);
            if (retval == false)
            {
                throw new System.Exception("Unable to transmit Program ISD packet header");
            }

            // 0x11A6 is 4518 data packets; the progress bar scales over that count.
            for (int cnt = 0; cnt < 0x11A6; cnt++)
            {
                baseForm.SetProgressBarValue((int)(100.0f*cnt/0x11A6));
                packet.AmountOfBytes = 0x1D;
                // idx grows by 29 per packet and ends the loop at 32 + 4518 * 29 = 131054.
                for (int i = 0; i < 0x1D; i++)
                {
                    byte temp = voicePromptData[idx];
                    packet[i] = temp;
                    idx++;
                }
                retval = hid.writeRawReportToDevice(packet.DataPacket);
                if (retval == false)
                {
                    throw new System.Exception("Unable to transmit Program ISD data packet");
                }
            }

            // The last 18 bytes, indices 131054 to 131071, close out the 0x20000 image.
            packet.AmountOfBytes = 0x12;
            for (int i = 0; i < 0x12; i++)
            {
                packet[i] = voicePromptData[idx];
                idx++;
            }
            retval = hid.writeRawReportToDevice(packet.DataPacket);
            if (retval == false)
            {
                throw new System.Exception("Unable to transmit Program ISD end of data packet");
            }

            packet.AmountOfBytes = 0x00;
            retval = hid.writeRawReportToDevice(packet.DataPacket);
            if (retval == false)
            {
                throw new System.Exception("Unable to transmit Program ISD close connection");
            }
            baseForm.SetProgressBarValue(100);
            // Every failing write throws above, so true is the only value this method returns.
            return true;
        }
        #endregion 

        #region Marshalling effects


        /// <summary>
        /// Copies effects into a new byte array the size of its unmanaged layout, by pinning the
        /// array and letting StructureToPtr write into it.
        /// </summary>
        public static byte[] MarshallEffectsIntoByteArray(PX51Effects effects)
        {
            byte[] buf = new byte[Marshal.SizeOf(effects)];

            GCHandle handle = GCHandle.Alloc(buf,GCHandleType.Pinned);
            IntPtr ptr=handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(effects, ptr, true);//object point
            handle.Free();
            return buf;
        }

        /// <summary>
        /// Makes the same copy into a UInt32 array of size / 4 elements, so element i is the i-th
        /// 4-byte word of the layout. UpdateRealTimeEffect indexes this array by word offsets from
        /// OffsetLengthTable.
        /// </summary>
        public static UInt32[] MarshallEffectsIntoUInt32Array(PX51Effects effects)
        {
            UInt32[] buf = new UInt32[Marshal.SizeOf(effects) / 4];

            GCHandle handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            IntPtr ptr = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(effects, ptr, true);//object point
            handle.Free();
            return buf;
        }

        /// <summary>
        /// Overlays the bytes on a PX51Effects through a pinned pointer. Any exception is swallowed
        /// and the empty struct returned, so the caller cannot tell a failure from a default-valued
        /// result.
        /// </summary>
        public static PX51Effects MarshallByteArrayIntoEffects(byte[] effects)
        {
            GCHandle marshHandle=new GCHandle();
            IntPtr ptr=IntPtr.Zero;
            PX51Effects retval=new PX51Effects();

			try
			{
                marshHandle = GCHandle.Alloc(effects, GCHandleType.Pinned);
                ptr = marshHandle.AddrOfPinnedObject();
                retval = (PX51Effects)Marshal.PtrToStructure(ptr, typeof(PX51Effects));
            }
            catch (Exception)
            {
                
            }
			finally
			{
				if(marshHandle.IsAllocated)
					marshHandle.Free();
			}
			return retval;
        }

        /// <summary>
        /// Takes the structure boxed as object, so Marshal.SizeOf measures the unmanaged size of
        /// its runtime type. The global upload uses this path.
        /// </summary>
        public static byte[] MarshallStructureIntoByteArray(Object effects,int effectsSize)
        {
            byte[] buf = new byte[Marshal.SizeOf(effects)];

            GCHandle handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            IntPtr ptr = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(effects, ptr, true);//object point
            handle.Free();
            return buf;
        }

        /// <summary>
        /// Marshals the chat-mic struct to its unmanaged bytes before they are packed to 3-byte
        /// words for upload.
        /// </summary>
        public static byte[] MarshallChatMicEffectsIntoByteArray(PX51ChatMicEffects effects)
        {
            byte[] buf = new byte[Marshal.SizeOf(effects)];

            GCHandle handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            IntPtr ptr = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(effects, ptr, true);//object point
            handle.Free();
            return buf;
        }
        /// <summary>
        /// Marshals the game struct the same way, for the game upload path.
        /// </summary>
        public static byte[] MarshallGameEffectsIntoByteArray(PX51GameEffects effects)
        {
            byte[] buf = new byte[Marshal.SizeOf(effects)];

            GCHandle handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            IntPtr ptr = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(effects, ptr, true);//object point
            handle.Free();
            return buf;
        }

        /// <summary>
        /// Accepts the sbyte[] built by the download path and overlays it on PX51GameEffects.
        /// Errors are swallowed and the empty struct is returned.
        /// </summary>
        public static PX51GameEffects MarshallByteArrayIntoGameEffects(sbyte[] effects)
        {
            GCHandle marshHandle = new GCHandle();
            IntPtr ptr = IntPtr.Zero;
            PX51GameEffects retval = new PX51GameEffects();

            try
            {
                marshHandle = GCHandle.Alloc(effects, GCHandleType.Pinned);
                ptr = marshHandle.AddrOfPinnedObject();
                retval = (PX51GameEffects)Marshal.PtrToStructure(ptr, typeof(PX51GameEffects));
            }
            catch (Exception)
            {

            }
            finally
            {
                if (marshHandle.IsAllocated)
                    marshHandle.Free();
            }
            return retval;
        }


        /// <summary>
        /// Global counterpart of MarshallByteArrayIntoGameEffects, fed by
        /// DownloadCRAMIntoPX51GlobalEffect after the 24-to-32-bit widening.
        /// </summary>
        public static PX51GlobalEffects MarshallByteArrayIntoGlobalEffects(sbyte[] effects)
        {
            GCHandle marshHandle = new GCHandle();
            IntPtr ptr = IntPtr.Zero;
            PX51GlobalEffects retval = new PX51GlobalEffects();

            try
            {
                marshHandle = GCHandle.Alloc(effects, GCHandleType.Pinned);
                ptr = marshHandle.AddrOfPinnedObject();
                retval = (PX51GlobalEffects)Marshal.PtrToStructure(ptr, typeof(PX51GlobalEffects));
            }
            catch (Exception)
            {

            }
            finally
            {
                if (marshHandle.IsAllocated)
                    marshHandle.Free();
            }
            return retval;
        }

        /// <summary>
        /// Chat-mic counterpart; on any error the empty PX51ChatMicEffects comes back.
        /// </summary>
        public static PX51ChatMicEffects MarshallByteArrayIntoChatMicEffects(sbyte[] effects)
        {
            GCHandle marshHandle = new GCHandle();
            IntPtr ptr = IntPtr.Zero;
            PX51ChatMicEffects retval = new PX51ChatMicEffects();

            try
            {
                marshHandle = GCHandle.Alloc(effects, GCHandleType.Pinned);
                ptr = marshHandle.AddrOfPinnedObject();
                retval = (PX51ChatMicEffects)Marshal.PtrToStructure(ptr, typeof(PX51ChatMicEffects));
            }
            catch (Exception)
            {

            }
            finally
            {
                if (marshHandle.IsAllocated)
                    marshHandle.Free();
            }
            return retval;
        }

        /// <summary>
        /// takes a byte data array containing an EFFECTS structure, and marshalls
        /// it into a new object of the type structType
        /// </summary>
        /// <param name="effects"></param>
        /// <param name="structType"></param>
        /// <param name="structure"></param>
        /// <returns></returns>
        public static Object MarshallByteArrayIntoEffectsType(sbyte[] effects, Type structType, Object structure)
        {
            GCHandle marshHandle = new GCHandle();
            IntPtr ptr = IntPtr.Zero;
            
            try
            {
                marshHandle = GCHandle.Alloc(effects, GCHandleType.Pinned);
                ptr = marshHandle.AddrOfPinnedObject();
                // On success this replaces the structure argument with a new boxed value of
                // structType. If the read throws, the argument comes back unchanged, so a caller
                // can pass the default it wants on failure.
                structure =  (Object)Marshal.PtrToStructure(ptr, structType);
            }
            catch (Exception)
            {

            }
            finally
            {
                if (marshHandle.IsAllocated)
                    marshHandle.Free();
            }
            return structure;
        }
        #endregion

        #region Effect offset table

        /// <summary>
        /// Fills OffsetLengthTable by taking field addresses inside a local PX51Effects. Each
        /// offset is the field's byte distance from InputGain divided by 4, and each length counts
        /// 32-bit words, so a field 40 bytes past InputGain gets offset 10. Dictionary.Add throws
        /// on a repeated key, so each key can be listed only once.
        /// </summary>
        private unsafe void EffectsOffsetLengthTable()
        {
            PX51Effects effects = new PX51Effects();
            // Casting the pointers to int is enough, because only differences between two
            // addresses in the same local struct are used.
            int baseAddress = (int)(&effects.InputGain);

            // add stores a word offset relative to InputGain. UpdateRealTimeEffect later reads the
            // marshalled words at that offset plus one.
            Action<PX51DSPEffects_Addresses, int, int> add = (key, address, length) =>
                OffsetLengthTable.Add(key, new OffsetLength { offset = (address - baseAddress) / 4, length = length });

            // The preset key is not a field of the struct, so it gets the marker offset -1 and one
            // word instead of a computed address.
            OffsetLengthTable.Add(PX51DSPEffects_Addresses.preset, new OffsetLength { offset = -1, length = 1 });

            // InputGain is the base itself, so its offset is 0 and its length is the Volume size
            // in words.
            add(PX51DSPEffects_Addresses.inputGain, (int)(&effects.InputGain), sizeof(Volume) / 4);

            add(PX51DSPEffects_Addresses.gameNoiseGate, (int)(&effects.gameNoiseGate), sizeof(NoiseGate) / 4);
            add(PX51DSPEffects_Addresses.gameNoiseGate_Shift, (int)(&effects.gameNoiseGate.Shift), 1);
            add(PX51DSPEffects_Addresses.gameNoiseGate_Threshold, (int)(&effects.gameNoiseGate.Threshold), 1);
            // A length of 2 covers the named high field and the 32-bit word after it; the other
            // two-word entries below follow the same rule.
            add(PX51DSPEffects_Addresses.gameNoiseGate_Attenuation, (int)(&effects.gameNoiseGate.AttenHigh), 2);
            add(PX51DSPEffects_Addresses.gameNoiseGate_Recovery, (int)(&effects.gameNoiseGate.RecHigh), 2);

            add(PX51DSPEffects_Addresses.volumeExpanderEQ, (int)(&effects.volumeExpanderEQ), sizeof(VolumeExpanderEQ) / 4);
            // Sub-entries point inside their parent's range: each filter gets its own offset
            // within volumeExpanderEQ and an SPEqualizer-sized length, so one filter can be
            // previewed without resending the whole block.
            add(PX51DSPEffects_Addresses.volumeExpanderEQ_LP0, (int)(&effects.volumeExpanderEQ.LP0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.volumeExpanderEQ_LP1, (int)(&effects.volumeExpanderEQ.LP1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.volumeExpanderEQ_HP0, (int)(&effects.volumeExpanderEQ.HP0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.volumeExpanderEQ_HP1, (int)(&effects.volumeExpanderEQ.HP1), sizeof(SPEqualizer) / 4);

            add(PX51DSPEffects_Addresses.volumeExpander, (int)(&effects.volumeExpander), sizeof(VolumeExpander) / 4);
            add(PX51DSPEffects_Addresses.volumeExpander_Release, (int)(&effects.volumeExpander.Release), 1);
            add(PX51DSPEffects_Addresses.volumeExpander_Attack, (int)(&effects.volumeExpander.Attack), 1);
            add(PX51DSPEffects_Addresses.volumeExpander_XYGain, (int)(&effects.volumeExpander.YeqMXplusB1l), 2);
            add(PX51DSPEffects_Addresses.volumeExpander_Threshold, (int)(&effects.volumeExpander.Threshold), 1);
            add(PX51DSPEffects_Addresses.volumeExpander_MaxGain, (int)(&effects.volumeExpander.MaxGain), 1);
            add(PX51DSPEffects_Addresses.volumeExpander_MaxGainThreshold, (int)(&effects.volumeExpander.MaxGainThreshold), 1);

            add(PX51DSPEffects_Addresses.volumeExpanderMix, (int)(&effects.volumeExpanderMixer), sizeof(VolExpMixer) / 4);
            add(PX51DSPEffects_Addresses.volumeExpanderMix_BypassMixer, (int)(&effects.volumeExpanderMixer.ByPassMixer), 1);
            add(PX51DSPEffects_Addresses.volumeExpanderMix_Mixer, (int)(&effects.volumeExpanderMixer.Mixer), 1);

            add(PX51DSPEffects_Addresses.harmonicNotch, (int)(&effects.harmonicNotch), sizeof(HarmonicNotch) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotch_Notch1, (int)(&effects.harmonicNotch.notchFilter1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotch_Notch2, (int)(&effects.harmonicNotch.notchFilter2), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotch_Notch3, (int)(&effects.harmonicNotch.notchFilter3), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotch_Notch4, (int)(&effects.harmonicNotch.notchFilter4), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotch_Notch5, (int)(&effects.harmonicNotch.notchFilter5), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotch_Notch6, (int)(&effects.harmonicNotch.notchFilter6), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotch_Notch7, (int)(&effects.harmonicNotch.notchFilter7), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotch_Notch8, (int)(&effects.harmonicNotch.notchFilter8), sizeof(SPEqualizer) / 4);

            add(PX51DSPEffects_Addresses.harmonicNotchMixer, (int)(&effects.harmonicNotchMixer), sizeof(Mixer) / 4);
            add(PX51DSPEffects_Addresses.harmonicNotchMixer_PreGain, (int)(&effects.harmonicNotchMixer.PreGain), 1);
            add(PX51DSPEffects_Addresses.harmonicNotchMixer_PostGain, (int)(&effects.harmonicNotchMixer.PostGain), 1);

            add(PX51DSPEffects_Addresses.gameVolume, (int)(&effects.gameVolume), 1);

            add(PX51DSPEffects_Addresses.gameEqualizer, (int)(&effects.gameEqualizer), sizeof(GameEqualizer) / 4);
            add(PX51DSPEffects_Addresses.gameEqualizer_lowShelf, (int)(&effects.gameEqualizer.low_shelf), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.gameEqualizer_mid1, (int)(&effects.gameEqualizer.mid1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.gameEqualizer_mid2, (int)(&effects.gameEqualizer.mid2), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.gameEqualizer_mid3, (int)(&effects.gameEqualizer.mid3), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.gameEqualizer_highShelf, (int)(&effects.gameEqualizer.high_shelf), sizeof(SPEqualizer) / 4);

            add(PX51DSPEffects_Addresses.stereoExpander, (int)(&effects.stereoExpander), sizeof(StereoExpander) / 4);
            add(PX51DSPEffects_Addresses.stereoExpander_IGain, (int)(&effects.stereoExpander.IGain), 1);
            add(PX51DSPEffects_Addresses.stereoExpander_TGain, (int)(&effects.stereoExpander.TGain), 1);
            add(PX51DSPEffects_Addresses.stereoExpander_LGain, (int)(&effects.stereoExpander.LGain), 1);
            add(PX51DSPEffects_Addresses.stereoExpander_HGain, (int)(&effects.stereoExpander.HGain), 1);
            add(PX51DSPEffects_Addresses.stereoExpander_MNGain, (int)(&effects.stereoExpander.MNGain), 2);

            add(PX51DSPEffects_Addresses.CenterBoost, (int)(&effects.centerBoost), sizeof(CenterBoost) / 4);
            add(PX51DSPEffects_Addresses.CenterBoost_L_R, (int)(&effects.centerBoost.L_R), sizeof(Volume) / 4);
            add(PX51DSPEffects_Addresses.CenterBoost_LRMix, (int)(&effects.centerBoost.L_RMix), sizeof(Volume) / 4);

            add(PX51DSPEffects_Addresses.stereoExpanderMixer, (int)(&effects.stereoCenterMixer), sizeof(Mixer) / 4);
            add(PX51DSPEffects_Addresses.stereoExpanderMixer_Post, (int)(&effects.stereoCenterMixer.PostGain), 1);
            add(PX51DSPEffects_Addresses.stereoExpanderMixer_Pre, (int)(&effects.stereoCenterMixer.PreGain), 1);

            add(PX51DSPEffects_Addresses.multiCompressor, (int)(&effects.multiCompressor), sizeof(MultiCompressor) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_lp0, (int)(&effects.multiCompressor.comp1Lp0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_lp1, (int)(&effects.multiCompressor.comp1Lp1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_lp2, (int)(&effects.multiCompressor.comp2Lp0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_lp3, (int)(&effects.multiCompressor.comp2Lp1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_hp0, (int)(&effects.multiCompressor.comp3Hp0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_hp1, (int)(&effects.multiCompressor.comp3Hp1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_hp2, (int)(&effects.multiCompressor.comp2Hp0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_hp3, (int)(&effects.multiCompressor.comp2Hp1), sizeof(SPEqualizer) / 4);

            add(PX51DSPEffects_Addresses.multiCompressor1, (int)(&effects.multiCompressor.compressor1), sizeof(Compressor) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor1_Attack, (int)(&effects.multiCompressor.compressor1.TatkH_Limiter), 2);
            add(PX51DSPEffects_Addresses.multiCompressor1_Release, (int)(&effects.multiCompressor.compressor1.TrelH_Limiter), 2);
            add(PX51DSPEffects_Addresses.multiCompressor1_t0, (int)(&effects.multiCompressor.compressor1.t0), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_b2, (int)(&effects.multiCompressor.compressor1.b2), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_b3, (int)(&effects.multiCompressor.compressor1.b3), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_b4, (int)(&effects.multiCompressor.compressor1.b4), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_b5, (int)(&effects.multiCompressor.compressor1.b5), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_a1, (int)(&effects.multiCompressor.compressor1.a1), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_a2, (int)(&effects.multiCompressor.compressor1.a2), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_a3, (int)(&effects.multiCompressor.compressor1.a3), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_a4, (int)(&effects.multiCompressor.compressor1.a4), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_a5, (int)(&effects.multiCompressor.compressor1.a5), 1);
            add(PX51DSPEffects_Addresses.multiCompressor1_gain, (int)(&effects.multiCompressor.compressor1.G_bias), 1);

            add(PX51DSPEffects_Addresses.multiCompressor2, (int)(&effects.multiCompressor.compressor2), sizeof(Compressor) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor2_Attack, (int)(&effects.multiCompressor.compressor2.TatkH_Limiter), 2);
            add(PX51DSPEffects_Addresses.multiCompressor2_Release, (int)(&effects.multiCompressor.compressor2.TrelH_Limiter), 2);
            add(PX51DSPEffects_Addresses.multiCompressor2_t0, (int)(&effects.multiCompressor.compressor2.t0), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_b2, (int)(&effects.multiCompressor.compressor2.b2), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_b3, (int)(&effects.multiCompressor.compressor2.b3), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_b4, (int)(&effects.multiCompressor.compressor2.b4), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_b5, (int)(&effects.multiCompressor.compressor2.b5), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_a1, (int)(&effects.multiCompressor.compressor2.a1), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_a2, (int)(&effects.multiCompressor.compressor2.a2), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_a3, (int)(&effects.multiCompressor.compressor2.a3), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_a4, (int)(&effects.multiCompressor.compressor2.a4), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_a5, (int)(&effects.multiCompressor.compressor2.a5), 1);
            add(PX51DSPEffects_Addresses.multiCompressor2_gain, (int)(&effects.multiCompressor.compressor2.G_bias), 1);

            add(PX51DSPEffects_Addresses.multiCompressor3, (int)(&effects.multiCompressor.compressor3), sizeof(Compressor) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor3_Attack, (int)(&effects.multiCompressor.compressor3.TatkH_Limiter), 2);
            add(PX51DSPEffects_Addresses.multiCompressor3_Release, (int)(&effects.multiCompressor.compressor3.TrelH_Limiter), 2);
            add(PX51DSPEffects_Addresses.multiCompressor3_t0, (int)(&effects.multiCompressor.compressor3.t0), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_b2, (int)(&effects.multiCompressor.compressor3.b2), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_b3, (int)(&effects.multiCompressor.compressor3.b3), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_b4, (int)(&effects.multiCompressor.compressor3.b4), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_b5, (int)(&effects.multiCompressor.compressor3.b5), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_a1, (int)(&effects.multiCompressor.compressor3.a1), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_a2, (int)(&effects.multiCompressor.compressor3.a2), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_a3, (int)(&effects.multiCompressor.compressor3.a3), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_a4, (int)(&effects.multiCompressor.compressor3.a4), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_a5, (int)(&effects.multiCompressor.compressor3.a5), 1);
            add(PX51DSPEffects_Addresses.multiCompressor3_gain, (int)(&effects.multiCompressor.compressor3.G_bias), 1);

            add(PX51DSPEffects_Addresses.multiCompressor_Bypass, (int)(&effects.CompressorBypass), sizeof(Mixer) / 4);
            add(PX51DSPEffects_Addresses.multiCompressor_BypassPre, (int)(&effects.CompressorBypass.PreGain), 1);
            add(PX51DSPEffects_Addresses.multiCompressor_BypassPost, (int)(&effects.CompressorBypass.PostGain), 1);

            add(PX51DSPEffects_Addresses.chatInputMixer, (int)(&effects.chatInputMix), sizeof(Mixer) / 4);
            add(PX51DSPEffects_Addresses.chatInputMixer_Post, (int)(&effects.chatInputMix.PostGain), 1);
            add(PX51DSPEffects_Addresses.chatInputMixer_Pre, (int)(&effects.chatInputMix.PreGain), 1);

            add(PX51DSPEffects_Addresses.chatVoiceFilter, (int)(&effects.chatVoiceFilter), sizeof(VoiceFilter) / 4);
            add(PX51DSPEffects_Addresses.chatVoiceFilter_lp0, (int)(&effects.chatVoiceFilter.LP0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.chatVoiceFilter_lp1, (int)(&effects.chatVoiceFilter.LP1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.chatVoiceFilter_hp0, (int)(&effects.chatVoiceFilter.HP0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.chatVoiceFilter_hp1, (int)(&effects.chatVoiceFilter.HP1), sizeof(SPEqualizer) / 4);

            add(PX51DSPEffects_Addresses.chatNoiseGate, (int)(&effects.chatNoiseGate), sizeof(NoiseGate) / 4);
            add(PX51DSPEffects_Addresses.chatNoiseGate_Shift, (int)(&effects.chatNoiseGate.Shift), 1);
            add(PX51DSPEffects_Addresses.chatNoiseGate_Threshold, (int)(&effects.chatNoiseGate.Threshold), 1);
            add(PX51DSPEffects_Addresses.chatNoiseGate_Attenuation, (int)(&effects.chatNoiseGate.AttenHigh), 2);
            add(PX51DSPEffects_Addresses.chatNoiseGate_Recovery, (int)(&effects.chatNoiseGate.RecHigh), 2);

            add(PX51DSPEffects_Addresses.envDetector, (int)(&effects.envDetector), sizeof(EnvDetector) / 4);
            add(PX51DSPEffects_Addresses.envDetector_MaxGain, (int)(&effects.envDetector.MaxGain), 1);
            add(PX51DSPEffects_Addresses.envDetector_MinGain, (int)(&effects.envDetector.MinGain), 4);

            add(PX51DSPEffects_Addresses.envDetectorAttRel, (int)(&effects.edAttRel), sizeof(EnvDetectorAttRel) / 4);
            add(PX51DSPEffects_Addresses.envDetectorAttRel_Attack, (int)(&effects.edAttRel.Attack), 1);
            add(PX51DSPEffects_Addresses.envDetectorAttRel_Release, (int)(&effects.edAttRel.Release), 1);

            add(PX51DSPEffects_Addresses.chatEqualizer, (int)(&effects.chatEqualizer), sizeof(ChatEqualizer) / 4);
            add(PX51DSPEffects_Addresses.chatEqualizer_lowShelf, (int)(&effects.chatEqualizer.low_shelf), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.chatEqualizer_mid1, (int)(&effects.chatEqualizer.mid1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.chatEqualizer_mid2, (int)(&effects.chatEqualizer.mid2), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.chatEqualizer_mid3, (int)(&effects.chatEqualizer.mid3), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.chatEqualizer_highShelf, (int)(&effects.chatEqualizer.high_shelf), sizeof(SPEqualizer) / 4);

            // bothHRTF starts at leftHRTF and spans Marshal.SizeOf(HRTF) / 2 words, twice the word
            // count of a single HRTF entry. A 96-byte HRTF, for example, gives 48 words against
            // 24.
            add(PX51DSPEffects_Addresses.bothHRTF, (int)(&effects.leftHRTF), Marshal.SizeOf(typeof(HRTF)) / 2);
            add(PX51DSPEffects_Addresses.leftHRTF, (int)(&effects.leftHRTF), Marshal.SizeOf(typeof(HRTF)) / 4);
            add(PX51DSPEffects_Addresses.rightHRTF, (int)(&effects.rightHRTF), Marshal.SizeOf(typeof(HRTF)) / 4);

            add(PX51DSPEffects_Addresses.micVoiceFilter, (int)(&effects.micVoiceFilter), sizeof(VoiceFilter) / 4);
            add(PX51DSPEffects_Addresses.micVoiceFilter_lp0, (int)(&effects.micVoiceFilter.LP0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.micVoiceFilter_lp1, (int)(&effects.micVoiceFilter.LP1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.micVoiceFilter_hp0, (int)(&effects.micVoiceFilter.HP0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.micVoiceFilter_hp1, (int)(&effects.micVoiceFilter.HP1), sizeof(SPEqualizer) / 4);

            add(PX51DSPEffects_Addresses.micNoiseGate, (int)(&effects.micNoiseGate), sizeof(NoiseGate) / 4);
            add(PX51DSPEffects_Addresses.micNoiseGate_Shift, (int)(&effects.micNoiseGate.Shift), 1);
            add(PX51DSPEffects_Addresses.micNoiseGate_Threshold, (int)(&effects.micNoiseGate.Threshold), 1);
            add(PX51DSPEffects_Addresses.micNoiseGate_Attenuation, (int)(&effects.micNoiseGate.AttenHigh), 2);
            add(PX51DSPEffects_Addresses.micNoiseGate_Recovery, (int)(&effects.micNoiseGate.RecHigh), 2);

            add(PX51DSPEffects_Addresses.alc1, (int)(&effects.micLimiter), sizeof(ALC) / 4);
            add(PX51DSPEffects_Addresses.alc1_Attack, (int)(&effects.micLimiter.TatkH_Limiter), 2);
            add(PX51DSPEffects_Addresses.alc1_Release, (int)(&effects.micLimiter.TrelH_Limiter), 2);
            add(PX51DSPEffects_Addresses.alc1_Threshold, (int)(&effects.micLimiter.ThreashH), 2);

            add(PX51DSPEffects_Addresses.pitchShift, (int)(&effects.pitchShift), sizeof(PitchShift) / 4);
            add(PX51DSPEffects_Addresses.pitchShift_PitchControl, (int)(&effects.pitchShift.PitchControl), 1);

            add(PX51DSPEffects_Addresses.mixerPitchShift, (int)(&effects.mixerPitchShift), sizeof(Mixer) / 4);
            add(PX51DSPEffects_Addresses.mixerPitchShift_Pre, (int)(&effects.mixerPitchShift.PreGain), 1);
            add(PX51DSPEffects_Addresses.mixerPitchShift_Post, (int)(&effects.mixerPitchShift.PostGain), 1);

            add(PX51DSPEffects_Addresses.ringModulator, (int)(&effects.ringModulator), sizeof(RingModulator) / 4);
            add(PX51DSPEffects_Addresses.ringModulator_osc1, (int)(&effects.ringModulator.OscFreq1), 1);
            add(PX51DSPEffects_Addresses.ringModulator_osc2, (int)(&effects.ringModulator.OscFreq2), 1);

            add(PX51DSPEffects_Addresses.mixerRingModulator, (int)(&effects.mixerRingModulator), sizeof(Mixer) / 4);
            add(PX51DSPEffects_Addresses.mixerRingModulator_Post, (int)(&effects.mixerRingModulator.PostGain), 1);
            add(PX51DSPEffects_Addresses.mixerRingModulator_Pre, (int)(&effects.mixerRingModulator.PreGain), 1);

            add(PX51DSPEffects_Addresses.pitchRingBalance, (int)(&effects.micPitchRingBalance), sizeof(Mixer) / 4);
            add(PX51DSPEffects_Addresses.pitchRingBalance_Post, (int)(&effects.micPitchRingBalance.PostGain), 1);
            add(PX51DSPEffects_Addresses.pitchRingBalance_Pre, (int)(&effects.micPitchRingBalance.PreGain), 1);

            add(PX51DSPEffects_Addresses.micEqualizer, (int)(&effects.micEQ), sizeof(MicEqualizer) / 4);
            add(PX51DSPEffects_Addresses.micEqualizer_lowShelf, (int)(&effects.micEQ.low_shelf), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.micEqualizer_mid1, (int)(&effects.micEQ.mid1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.micEqualizer_mid2, (int)(&effects.micEQ.mid2), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.micEqualizer_mid3, (int)(&effects.micEQ.mid3), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.micEqualizer_highShelf, (int)(&effects.micEQ.high_shelf), sizeof(SPEqualizer) / 4);

            add(PX51DSPEffects_Addresses.micVolume1, (int)(&effects.micVolume1), sizeof(Volume) / 4);
            add(PX51DSPEffects_Addresses.micVolume2, (int)(&effects.micVolume2), sizeof(Volume) / 4);

            add(PX51DSPEffects_Addresses.micMainMix, (int)(&effects.micMainMix), sizeof(MicMainMix) / 4);
            add(PX51DSPEffects_Addresses.micMainMix_MicPost, (int)(&effects.micMainMix.MicMonitorPost), 1);
            add(PX51DSPEffects_Addresses.micMainMix_MicPre, (int)(&effects.micMainMix.MicMonitorPre), 1);

            add(PX51DSPEffects_Addresses.mainMixer, (int)(&effects.mainMixer), sizeof(MainMix) / 4);
            add(PX51DSPEffects_Addresses.mainMixer_GameVolume, (int)(&effects.mainMixer.GameVolume), 1);
            add(PX51DSPEffects_Addresses.mainMixer_XBoxChatVolume, (int)(&effects.mainMixer.XBoxChatVolume), 1);
            add(PX51DSPEffects_Addresses.mainMixer_A2DPVolume, (int)(&effects.mainMixer.A2DP), 1);

            add(PX51DSPEffects_Addresses.mainVolume, (int)(&effects.mainVolume), 1);

            add(PX51DSPEffects_Addresses.globalEQ, (int)(&effects.globalEq), sizeof(GlobalEQ) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ0, (int)(&effects.globalEq.gEQ0), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ1, (int)(&effects.globalEq.gEQ1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ2, (int)(&effects.globalEq.gEQ2), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ3, (int)(&effects.globalEq.gEQ3), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ4, (int)(&effects.globalEq.gEQ4), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ5, (int)(&effects.globalEq.gEQ5), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ6, (int)(&effects.globalEq.gEQ6), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ7, (int)(&effects.globalEq.gEQ7), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ8, (int)(&effects.globalEq.gEQ8), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ9, (int)(&effects.globalEq.gEQ9), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ10, (int)(&effects.globalEq.gEQ10), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.globalEQ_gEQ11, (int)(&effects.globalEq.gEQ11), sizeof(SPEqualizer) / 4);

            add(PX51DSPEffects_Addresses.finalLimiter, (int)(&effects.finalLimiter), sizeof(ALC) / 4);
            add(PX51DSPEffects_Addresses.finalLimiter_Attack, (int)(&effects.finalLimiter.TatkH_Limiter), 2);
            add(PX51DSPEffects_Addresses.finalLimiter_Release, (int)(&effects.finalLimiter.TrelH_Limiter), 2);
            add(PX51DSPEffects_Addresses.finalLimiter_Threshold, (int)(&effects.finalLimiter.ThreashH), 2);

            add(PX51DSPEffects_Addresses.ToneGenerator, (int)(&effects.toneGenerator), sizeof(ToneGenerator) / 4);
            add(PX51DSPEffects_Addresses.ToneGenerator_BeepFreq, (int)(&effects.toneGenerator.BeepFreq), 1);
            add(PX51DSPEffects_Addresses.ToneGenerator_fixed1, (int)(&effects.toneGenerator.fixed1), 1);
            add(PX51DSPEffects_Addresses.ToneGenerator_MixAmplitude, (int)(&effects.toneGenerator.MixAmplitude), 1);

            add(PX51DSPEffects_Addresses.OutputFilter1, (int)(&effects.outputFilter), sizeof(OutputFilters) / 4);
            add(PX51DSPEffects_Addresses.OutputFilter1_filter1, (int)(&effects.outputFilter.filter1), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.OutputFilter1_filter2, (int)(&effects.outputFilter.filter2), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.OutputFilter1_filter3, (int)(&effects.outputFilter.filter3), sizeof(SPEqualizer) / 4);
            add(PX51DSPEffects_Addresses.OutputFilter1_filter4, (int)(&effects.outputFilter.filter4), sizeof(SPEqualizer) / 4);
        }
        #endregion

        #region byte order and realtime updates

        /// <summary>
        /// Swaps the two low bytes, so 0x1234 becomes 0x3412. Convert.ToInt16 throws
        /// OverflowException when the swapped value is above 32767, as for input 0x0080, which
        /// becomes 0x8000.
        /// </summary>
        private short SHORT_little_endian_TO_big_endian(int i)
        {
            return Convert.ToInt16(((i >> 8) & 0xff) + ((i << 8) & 0xff00));
        }

        /// <summary>
        /// Reverses all four bytes, so 0x11223344 becomes 0x44332211.
        /// </summary>
        private uint UINT_little_endian_TO_big_endian(uint i)
        {
            return ((i & 0xff) << 24) + ((i & 0xff00) << 8) + ((i & 0xff0000) >> 8) + ((i >> 24) & 0xff);
        }

        /// <summary>
        /// Packs each 4-byte little-endian word into 3 bytes, high byte first, dropping the top
        /// byte: 56 34 12 00 becomes 12 34 56. An empty array gives an empty result, and a length
        /// that is not a multiple of 4 throws.
        /// </summary>
        private byte[] ConvertByteArrayToAKM(byte[] src)
        {
            if (src.Length % 4 != 0)
            {
                throw new System.Exception("the source buffer is not a modulo 4 length");
            }

            // Three output bytes per input word: 32 bytes in give 24 out.
            byte[] retval = new byte[(src.Length / 4) * 3];
            int srcIndex = 0;
            int destIndex = 0;
            while (srcIndex < src.Length)
            {
                retval[destIndex] = src[srcIndex + 2];
                retval[destIndex + 1] = src[srcIndex + 1];
                retval[destIndex + 2] = src[srcIndex];
                srcIndex += 4;
                destIndex += 3;
            }
            return retval;
        }

        /// <summary>
        /// Sends one effect's words from effects to the device's CRAM for live preview. The table
        /// entry gives the word offset and count, and the whole struct is marshalled to 32-bit
        /// words. Each packet then carries up to wordsPerPacket words of 3 bytes each. The result
        /// is that of the last write sent, and a key missing from OffsetLengthTable throws
        /// KeyNotFoundException.
        /// </summary>
        public bool UpdateRealTimeEffect(PX51Effects effects, PX51DSPEffects_Addresses effectsAddress)
        {
            bool retval = false;
            // With no device object, nothing is sent and false is returned.
            if (hid == null)
                return false;

            OffsetLength entry = OffsetLengthTable[effectsAddress];
            ushort targetAddress = (ushort)entry.offset;
            UInt32[] effects32 = PX51Preset_Support.MarshallEffectsIntoUInt32Array(effects);
            // The count is in bytes, at 3 bytes per word: 20 words give 60.
            int remainingTransmissionLength = entry.length * 3;

            int wordsPerPacket = 6;
            // The four listed platforms take 16 words per packet; any other platform takes 6.
            if (PX51Form.CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_Tango ||
                PX51Form.CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_GALSARIA ||
                PX51Form.CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510 ||
                PX51Form.CurrentHeadsetPlatform == HeadsetConnectionManager.PX51HeadsetPlatforms.TB_XP510CODP)
            {
                wordsPerPacket = 16;
            }

            // With 6 words per packet and length 20, packets go to offset + 0, 6, 12 and 18. They
            // carry 6, 6, 6 and 2 words, with EffectLength 0x85, 0x85, 0x85 and 0x81.
            for (int wordIndex = 0; wordIndex < entry.length; wordIndex += wordsPerPacket)
            {
                // Each packet addresses the CRAM word where its slice begins: the table offset
                // plus the words already sent.
                targetAddress = (ushort)(entry.offset + wordIndex);

                PreviewCRAMHIDPacket packet = new PreviewCRAMHIDPacket();
                packet.TargetCRAMAddress = targetAddress;
                // The high bit 0x80 is set in every preview packet and the low bits carry the word
                // count minus one.
                packet.EffectLength = (byte)(0x80 + (remainingTransmissionLength / 3 > wordsPerPacket ? wordsPerPacket - 1 : remainingTransmissionLength / 3 - 1));

                // This is the packet's byte count: 18 for a full 6-word packet, and 6 for the
                // final 2 words in the example above.
                int length = Math.Min(wordsPerPacket * 3, remainingTransmissionLength);

                // effects32 is read one word past the target address, so offset 10 starts at
                // element 11.
                int indexFrom32 = targetAddress + 1;
                for (int counter = 0; counter < length; counter += 3)
                {
                    // Each word goes out as its low 24 bits, high byte first; the top byte is not
                    // sent.
                    packet[counter + 0] = (byte)((effects32[indexFrom32] & 0xff0000) >> 16);
                    packet[counter + 1] = (byte)((effects32[indexFrom32] & 0xff00) >> 8);
                    packet[counter + 2] = (byte)(effects32[indexFrom32] & 0xff);
                    indexFrom32++;
                }

                // Subtracts one full packet, or clears the count on the last packet, so the count
                // never goes negative.
                if (remainingTransmissionLength > wordsPerPacket * 3)
                    remainingTransmissionLength -= wordsPerPacket * 3;
                else
                    remainingTransmissionLength = 0;

                // Logs the first 10 bytes of each packet as hex before the packet is sent.
                StringBuilder logLine = new StringBuilder();
                for (int cnt = 0; cnt < 10; cnt++)
                {
                    logLine.AppendFormat("{0:x2},", packet.DataPacket[cnt]);
                }
                baseForm.LogText(logLine.ToString());

                retval = hid.writeRawReportToDevice(packet.DataPacket);
                totalTime += sw.Elapsed;
                writeCnt++;
                sw.Reset();

                // A failed write ends the loop, so the effect's later packets are not sent and
                // false is returned.
                if (!retval)
                    break;
            }
            return retval;
        }
        #endregion
    }//eoc PX51Preset_Support
}//eons GALSARIA
