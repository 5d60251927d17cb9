/*
 * Builds a flash read request carrying an address in uppercase hex without padding and a length in
 * decimal; the one-argument constructor reads from FixedAddress.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK499
    /// </summary>
    public class mtk_command_api_get_flash_data : mtk_command
    {
        /// <summary>
        /// Max data length
        /// </summary>
        public const int MaxDataLength = 7;

        /// <summary>
        /// 16 byte flash data on a fixed address
        /// </summary>
        public const uint FixedAddress = 448;

        public mtk_command_api_get_flash_data(
            UInt32 address,
            int length)
            : base("499")
        {
            // Length must be 1 to 7; for example, address 448 with length 4 yields Command
            // followed by ",1C0,4".
            if (length <= 0 || length > MaxDataLength)
            {
                throw new Exception("Data size is out of rande!");
            }

            String str = Command + "," + address.ToString("X") + "," + length.ToString();

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }

        public mtk_command_api_get_flash_data(int length)
            : this(FixedAddress, length)
        {
        }
    }
}
