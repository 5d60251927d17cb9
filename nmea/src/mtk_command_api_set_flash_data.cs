/*
 * Builds a flash write command with the address in uppercase hex, the byte count in decimal, then
 * each byte as a two-digit hex field; the one-argument form targets FixedAddress.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK399
    /// </summary>
    public class mtk_command_api_set_flash_data : mtk_command
    {
        /// <summary>
        /// Max data length
        /// </summary>
        public const int MaxDataLength = 7;

        /// <summary>
        /// 16 byte flash data on a fixed address
        /// </summary>
        public const uint FixedAddress = 448;

        public mtk_command_api_set_flash_data(
            UInt32 address,
            Byte[] data)
            : base("399")
        {
            // Null, empty and longer-than-seven arrays all throw, so the written count is always 1
            // to 7.
            if (data == null || data.Length == 0 || data.Length > MaxDataLength)
            {
                throw new Exception("Data length is out of range!");
            }

            // BitConverter joins bytes with dashes, and replacing them with commas turns {0x0A,
            // 0xFF} at 448 into ",1C0,2,0A,FF".
            String str = Command + "," + address.ToString("X") + "," + data.Length.ToString()
                    + "," + BitConverter.ToString(data).Replace("-", ",");

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
        public mtk_command_api_set_flash_data(Byte[] data)
            : this(FixedAddress, data)
        {
        }
    }
}
