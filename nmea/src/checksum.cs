using System;

namespace nmea
{
    /// <summary>
    /// NMEA sentence checksum.
    /// </summary>
    public static class checksum
    {
        /// <summary>
        /// XOR of every character of the text between '$' and '*', e.g. "PMTK101" gives 0x32.
        /// </summary>
        public static byte Calculate(String data)
        {
            byte cs = 0;
            foreach (char c in data)
            {
                cs ^= (byte)c;
            }
            return cs;
        }
    }
}
