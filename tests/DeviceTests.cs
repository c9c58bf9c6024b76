/*
 * Checks the byte layouts of the HID packet classes, the parsing of Intel HEX text into HexRecord
 * lists with a bad checksum refused, and that Encrypt.DecryptDESByteArray reverses DES in CBC mode
 * with PKCS7 padding under the key and IV from the settings. Slice cuts out packet bytes to
 * compare, and Hex turns the settings strings into key bytes.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace GALSARIA.Tests
{
    public class DeviceTests
    {
        // Layouts the headset stand-in decodes: [0] report id, [1] command, fields, then data.
        [Fact]
        public void PacketsPutTheirFieldsAtTheSharedOffsets()
        {
            ReadEffectHIDPacket read = new ReadEffectHIDPacket();
            read.TargetEEPromAddress = 0x4560;
            read.Length = 24;
            Assert.Equal(PX51HIDBlocks.sizeHIDBlock, read.DataPacket.Length);
            // Command 0x30 sits at byte 1, the address 0x4560 big-endian in bytes 2 and 3, and the
            // length 24 at byte 4.
            Assert.Equal(new byte[] { 0, 0x30, 0x45, 0x60, 24 }, Slice(read.DataPacket, 0, 5));

            PreviewCRAMHIDPacket preview = new PreviewCRAMHIDPacket();
            preview.TargetCRAMAddress = 0x02BF;
            preview.EffectLength = 0x80 + 5;
            preview[0] = 0x12;
            // EffectLength 0x85 goes to byte 4, and the indexer writes data from byte 5, so
            // preview[0] lands there.
            Assert.Equal(new byte[] { 0, 0x32, 0x02, 0xBF, 0x85, 0x12 }, Slice(preview.DataPacket, 0, 6));

            Assert.Equal(new byte[] { 0, 0x42, 0x60 }, Slice(new GainHidCommand(HIDPacket.PX32_HEADSET_COMMANDS.CHANGE_BYPASS_GAIN, 0x60).DataPacket, 0, 3));

            ProgramHIDPacket program = new ProgramHIDPacket();
            program.Address = 0x00011000;
            program.BytesPerPacket = 2;
            program[program.DataPacketLength - 1] = 0xAB;
            Assert.Equal(58, program.DataPacketLength);
            // The address goes little-endian into bytes 2 to 5 and BytesPerPacket into byte 6;
            // with data starting at byte 7, the last of 58 data bytes, index 57, lands at byte 64.
            Assert.Equal(new byte[] { 0, 0x05, 0x00, 0x10, 0x01, 0x00, 2 }, Slice(program.DataPacket, 0, 7));
            Assert.Equal(0xAB, program.DataPacket[64]);
        }

        [Fact]
        public void HexFileListsDataAndExtendedAddressRecords()
        {
            // The second record carries 4 bytes at address 0x0010; its checksum E2 is 0x100 minus
            // the byte sum 0x1E.
            string text = ":020000040001F9\r\n:0400100001020304E2\r\n:020000021000EC\r\n:03000500030405EC\r\n:0400000500001000E7\r\n:00000001FF\r\n";
            HexFile hex = new HexFile(Encoding.ASCII.GetBytes(text));

            // Six records go in but five are listed, with the end-of-file record at index 4.
            Assert.Equal(5, hex.HexRecordList.Count);
            HexRecord linear = hex.HexRecordList[0];
            Assert.Equal(HexRecord.HexRecordType.extendedLinearAddressRecord, linear.RecordType);
            Assert.Equal(1u, linear.ExtendedLinearAddress);
            HexRecord data = hex.HexRecordList[1];
            Assert.Equal(HexRecord.HexRecordType.data, data.RecordType);
            Assert.Equal(0x0010u, data.Address);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, data.Data);
            Assert.Equal(0x1000u, hex.HexRecordList[2].ExtendedSegmentAddress);
            Assert.Equal(HexRecord.HexRecordType.endOfFileRecord, hex.HexRecordList[4].RecordType);
        }

        [Fact]
        public void HexFileRefusesABadChecksum()
        {
            // The same data record as in the test above, with checksum E3 instead of E2.
            Assert.Throws<FormatException>(() => new HexFile(Encoding.ASCII.GetBytes(":0400100001020304E3\r\n:00000001FF\r\n")));
        }

        [Fact]
        public void DecryptTurnsAVtbhexFileBackIntoIntelHex()
        {
            string text = ":0400100001020304E2\r\n:00000001FF\r\n";
            byte[] plain = Encoding.ASCII.GetBytes(text);
            byte[] vtbhex;
            // Encrypts under the same settings key and IV, so the decryption is checked as the
            // exact inverse.
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Mode = CipherMode.CBC;
                des.Padding = PaddingMode.PKCS7;
                des.Key = Hex(Properties.Settings.Default.FirmwareKey);
                des.IV = Hex(Properties.Settings.Default.FirmwareIV);
                vtbhex = des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            }

            Assert.Equal(text, Encoding.ASCII.GetString(Encrypt.DecryptDESByteArray(vtbhex)));
        }

        private static byte[] Slice(byte[] bytes, int start, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(bytes, start, part, 0, length);
            return part;
        }

        /// <summary>
        /// Reads two hex digits per byte; an odd last digit is dropped because the length is halved
        /// with truncation.
        /// </summary>
        private static byte[] Hex(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(hex.Substring(2 * i, 2), NumberStyles.HexNumber);
            return bytes;
        }
    }
}
