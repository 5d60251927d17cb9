/*
 * Shares the "$PSTM" prefix and turns bytes {0x0A, 0xFF} into "0AFF".
 */
using System;

namespace nmea
{
    public abstract class st_general : general
    {
        public const string MessagePrefix = "$PSTM";

        public static string ToHexString(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }
    }
}
