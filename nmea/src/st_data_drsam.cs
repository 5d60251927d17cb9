using System;
using System.Collections.Generic;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Parses $PSTMDRSAM: CPU timestamp, gyro rate, odometer and reverse flag.
    /// </summary>
    public class st_data_drsam : st_data
    {
        public const string MessageName = "DRSAM";

        public readonly long cpu_timestamp;

        public readonly int gyro_rate;

        public readonly int odometer;
        public readonly bool reverse;

        public st_data_drsam(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0] != "$PSTMDRSAM")
                    throw new Exception();

                cpu_timestamp = long.Parse(data_fields[1]);

                gyro_rate = int.Parse(data_fields[2]);

                odometer = int.Parse(data_fields[3]);
                reverse = data_fields[4] == "1";
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMDRSAM!");
            }
        }
    }


    /// <summary>
    /// Parses $PSTMDRCAN: car maker id, CAN object id, CPU timestamp and the hex CAN payload.
    /// </summary>
    public class st_data_drcan : st_data
    {
        public const string MessageName = "DRCAN";

        public readonly int car_maker_id;
        public readonly int can_object_id;
        public readonly long cpu_timestamp;
        public readonly byte[] data;

        public st_data_drcan(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0] != "$PSTMDRCAN")
                    throw new Exception();

                car_maker_id = int.Parse(data_fields[1]);
                can_object_id = int.Parse(data_fields[2]);
                cpu_timestamp = long.Parse(data_fields[3]);

                List<byte> list = new List<byte>();
                // Every pair of hex characters is one byte. For example, "0A0B0C" gives {0x0A,
                // 0x0B, 0x0C}. An odd length is not rejected; the lone last character is skipped.
                for (int i = 0; i <= data_fields[4].Length-2; i += 2)
                {
                    list.Add(byte.Parse(data_fields[4].Substring(i, 2), System.Globalization.NumberStyles.HexNumber));                    
                }
                data = list.ToArray();
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMDRCAN!");
            }
        }
    }
}
