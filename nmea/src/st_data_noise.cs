using System;

namespace nmea
{
    /// <summary>
    /// $PSTMNOISE: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_noise : st_data
    {
        public const string MessageName = "NOISE";

        public st_data_noise(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMNOISE!");
        }
    }
}
