/*
 * Computes two 16-bit checksums over a byte array: an XOR of little-endian byte pairs and a byte
 * sum truncated to 16 bits.
 */
using System;
using System.Linq;

namespace galbetix
{
    static class checksum
    {
        public static UInt16 ChecksumXOR(byte[] data)
        {
            UInt16 checksum = 0;

            try
            {
                for (int i = 0; i < data.Length; i += 2)
                {
                    UInt16 v = data[i];

                    if ((i + 1) < data.Length)
                    {
                        // An odd trailing byte is XORed alone, e.g. {0x01,0x02,0x03} gives 0x0201
                        // ^ 0x0003 = 0x0202.
                        v |= (UInt16)(data[i + 1] << 8);
                    }

                    checksum ^= v;
                }
            }
            catch
            {
            }

            return checksum;
        }

        public static UInt16 ChecksumSum(byte[] data)
        {
            return (UInt16)data.Sum(i => i);
        }
    }
}
