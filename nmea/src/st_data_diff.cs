using System;

namespace nmea
{
    /// <summary>
    /// $PSTMDIFF: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_diff : st_data
    {
        public const string MessageName = "DIFF";

        public st_data_diff(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMDIFF!");
        }
    }
}
