/*
 * Parses two sensor-sample sentences, $PSTM3DACC and $PSTM3DGYRO, into a CPU timestamp and three
 * raw axis readings; the gyro form also carries an odometer count and a reverse flag. Each
 * constructor requires the exact first field, so other prefixes are rejected, and rethrows any
 * failure as a format exception naming its sentence.
 */
using System;

namespace nmea
{
    public class st_data_3dacc : st_data
    {
        public const string MessageName = "3DACC";

        public readonly long cpu_timestamp;

        public readonly int raw_x;
        public readonly int raw_y;
        public readonly int raw_z;

        public st_data_3dacc(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0] != "$PSTM3DACC")
                    throw new Exception();

                // A missing field or non-integer text throws here and is rewrapped below.
                cpu_timestamp = long.Parse(data_fields[1]);

                raw_x = int.Parse(data_fields[2]);
                raw_y = int.Parse(data_fields[3]);
                raw_z = int.Parse(data_fields[4]);
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTM3DACC!");
            }
        }

    }

    public class st_data_3dgyro : st_data
    {
        public const string MessageName = "3DGYRO";

        public readonly long cpu_timestamp;

        public readonly int raw_x;
        public readonly int raw_y;
        public readonly int raw_z;

        public readonly int odometer;
        public readonly bool reverse;

        public st_data_3dgyro(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0] != "$PSTM3DGYRO")
                    throw new Exception();

                cpu_timestamp = long.Parse(data_fields[1]);

                raw_x = int.Parse(data_fields[2]);
                raw_y = int.Parse(data_fields[3]);
                raw_z = int.Parse(data_fields[4]);

                odometer = int.Parse(data_fields[5]);
                // Only the exact text "1" sets reverse; any other value, including an empty field,
                // leaves it false.
                reverse = data_fields[6] == "1";
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTM3DGYRO!");
            }
        }

    }
}
