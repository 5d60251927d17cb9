using System;

namespace nmea
{
    /// <summary>
    /// $PSTMEPHEM: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_ephem : st_data
    {
        public const string MessageName = "EPHEM";

        public st_data_ephem(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMEPHEM!");
        }
    }
}
