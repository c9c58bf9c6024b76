/*
 * Reads a 9-byte memory-region header from a packet and allocates a data buffer of the stated
 * size, with every byte preset to 0xFF.
 */
using System;

namespace GALSARIA
{
    public class MemoryRegion
    {
        #region enums
        public enum MemoryRegionType
        {
            MEMORY_REGION_PROGRAM_MEM = 1,
            MEMORY_REGION_EEDATA = 2,
            MEMORY_REGION_CONFIG = 3,
            MEMORY_REGION_END = 0xFF

        };

        public enum MemoryRegionEnum
        {
            size = 0x09
        };
        #endregion

        #region member variables
        public MemoryRegionType Type;
        public uint Address;
        public uint Size;
        public byte[] pData;
        #endregion

        /// <summary>
        /// From offset, the header holds a type byte, a 32-bit address at +1 and a 32-bit size at
        /// +5, read in the machine's byte order; offset 10 reads bytes 10, 11–14 and 15–18.
        /// </summary>
        public MemoryRegion(byte[] packet, int offset)
        {
            this.Type = (MemoryRegionType)packet[offset];
            this.Address = BitConverter.ToUInt32(packet, offset + 1);
            this.Size = BitConverter.ToUInt32(packet, offset + 5);

            SetMemoryRegion(this.Size);
        }

        #region private methods
        private void SetMemoryRegion(uint size)
        {
            // A size of 0 gives an empty array.
            pData = new byte[size];
            for (int i = 0; i < pData.Length; i++)
            {
                pData[i] = 0xFF;
            }
        }
        #endregion
    }
}
