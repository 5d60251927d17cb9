/*
 * Parses a $PSTMDRPRES sentence into a CPU timestamp and a raw pressure reading, both 64-bit
 * integers; a wrong first field, missing field or bad number is rethrown as a format exception.
 */
using System;

namespace nmea
{
    public class st_data_drpres : st_data
    {
        public const string MessageName = "DRPRES";

        public readonly long cpu_timestamp;

        public readonly long raw_pressure;

        public st_data_drpres(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0] != "$PSTMDRPRES")
                    throw new Exception();

                cpu_timestamp = long.Parse(data_fields[1]);

                raw_pressure = long.Parse(data_fields[2]);
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMDRPRES!");
            }
        }

    }
}
