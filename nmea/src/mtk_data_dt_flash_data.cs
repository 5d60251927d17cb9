/*
 * Parses a flash read reply made of a hex address, a hex byte count, and then that many hex byte
 * fields copied into data.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK599
    /// </summary>
    public class mtk_data_dt_flash_data : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "599"
        /// </summary>
        public const String MessageName = "599";

        public readonly UInt32 address;
        public readonly Byte[] data;

        public mtk_data_dt_flash_data(String data_str)
            : base(MessageName, data_str)
        {
            // At least four fields are needed, so a count of zero can never pass the later
            // equality check.
            if (parameters.Length < 4)
            {
                throw new Exception("Invalid parameter number!");
            }

            // The count must equal the number of fields after the first three, so "1C0,2,0A,FF"
            // gives address 448 and data {0x0A, 0xFF}.
            int count = Int32.Parse(parameters[2], System.Globalization.NumberStyles.HexNumber);
            if (count != (parameters.Length - 3))
            {
                throw new Exception("Invalid string format!");
            }

            address = UInt32.Parse(parameters[1], System.Globalization.NumberStyles.HexNumber);

            this.data = new Byte[count];
            for (int i = 0; i < count; i++)
            {
                this.data[i] = Byte.Parse(parameters[3 + i], System.Globalization.NumberStyles.HexNumber);
            }
        }
    }
}
