/*
 * Parses a $PSTMSWCONFIG sentence into a configuration block selector, a current and total count,
 * and a hex string decoded into config_data. It has no try/catch, so parse and index exceptions
 * reach the caller as they are.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class st_data_swconfig : st_data
    {
        public const string MessageName = "SWCONFIG";

        public enum ConfigBlock : int
        {
            current_config = 1,
            default_config = 2,
            nvm_stored_config = 3,
        }


        public readonly ConfigBlock config_block;
        public readonly int current_number;
        public readonly int total_number;
        public readonly byte[] config_data;

        public st_data_swconfig(string data_str)
            : base(data_str)
        {
            if (data_fields[0] != "$PSTMSWCONFIG")
                throw new Exception();

            // The selector must be 1, 2 or 3.
            if(Enum.IsDefined(typeof(ConfigBlock), int.Parse(data_fields[1])) == false)
                throw new Exception("Invalid config field!");

            config_block = (ConfigBlock)int.Parse(data_fields[1]);
            current_number = int.Parse(data_fields[2]);
            total_number = int.Parse(data_fields[3]);

            // Two hex digits per byte; "0AFF" gives {0x0A, 0xFF}, with i / 2 mapping offsets 0 and
            // 2 to indices 0 and 1.
            if (data_fields[4].Length % 2 != 0)
                throw new Exception("Invalid data format!");

            config_data = new byte[data_fields[4].Length / 2];

            for (int i = 0; i < data_fields[4].Length; i += 2)
            {
                config_data[i / 2] = byte.Parse(data_fields[4].Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
            }

        }
    }
}
