using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace GALSARIA
{
    /// <summary>
    /// One Intel HEX record.
    /// </summary>
    public class HexRecord
    {
        public enum HexRecordType
        {
            data = 0x00,
            endOfFileRecord = 0x01,
            extendedSegmentAddressRecord = 0x02,
            extendedLinearAddressRecord = 0x04
        }

        public HexRecordType RecordType;
        public uint Address;
        public byte[] Data;

        /// <summary>
        /// Upper 16 bits of the address of the following data records (type 04).
        /// </summary>
        public uint ExtendedLinearAddress
        {
            get { return (uint)((Data[0] << 8) | Data[1]); }
        }

        /// <summary>
        /// Segment of the following data records (type 02); the address is this value times 16.
        /// </summary>
        public uint ExtendedSegmentAddress
        {
            get { return (uint)((Data[0] << 8) | Data[1]); }
        }
    }

    public class HexRecordList : List<HexRecord>
    {
    }

    /// <summary>
    /// An Intel HEX file: ":" count(1) address(2) type(1) data checksum(1), in hex digits, one record
    /// a line. A record whose checksum does not make the sum of its bytes 0 is refused. Start address
    /// records (03, 05) carry no memory contents and are not listed; reading stops at the end of file
    /// record.
    /// </summary>
    public class HexFile
    {
        private HexRecordList hexRecordList = new HexRecordList();

        public HexFile()
        {
        }

        public HexFile(byte[] asciiHex)
        {
            string[] lines = Encoding.ASCII.GetString(asciiHex).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int lineNumber = 0; lineNumber < lines.Length; lineNumber++)
            {
                string line = lines[lineNumber].Trim();
                if (line.Length == 0)
                    continue;
                HexRecord record = ParseRecord(line, lineNumber + 1);
                if (record == null)
                    continue;
                hexRecordList.Add(record);
                if (record.RecordType == HexRecord.HexRecordType.endOfFileRecord)
                    break;
            }
        }

        public HexRecordList HexRecordList
        {
            get { return hexRecordList; }
        }

        private static HexRecord ParseRecord(string line, int lineNumber)
        {
            if (line[0] != ':' || line.Length < 11 || (line.Length - 1) % 2 != 0)
                throw new FormatException(String.Format("Hex file line {0}: not an Intel HEX record", lineNumber));

            byte[] bytes = new byte[(line.Length - 1) / 2];
            byte sum = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(line.Substring(1 + i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]))
                    throw new FormatException(String.Format("Hex file line {0}: not a hex digit", lineNumber));
                sum += bytes[i];
            }
            int count = bytes[0];
            if (bytes.Length != count + 5)
                throw new FormatException(String.Format("Hex file line {0}: byte count does not match the record", lineNumber));
            if (sum != 0)
                throw new FormatException(String.Format("Hex file line {0}: bad checksum", lineNumber));

            byte type = bytes[3];
            if (type == 0x03 || type == 0x05)
                return null;
            if (type > 0x05 || ((type == 0x02 || type == 0x04) && count != 2))
                throw new FormatException(String.Format("Hex file line {0}: bad record type {1}", lineNumber, type));

            HexRecord record = new HexRecord();
            record.RecordType = (HexRecord.HexRecordType)type;
            record.Address = (uint)((bytes[1] << 8) | bytes[2]);
            record.Data = new byte[count];
            Array.Copy(bytes, 4, record.Data, 0, count);
            return record;
        }
    }
}
