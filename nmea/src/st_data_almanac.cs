using System;

namespace nmea
{
    /// <summary>
    /// $PSTMALMANAC: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_almanac : st_data
    {
        public const string MessageName = "ALMANAC";

        public st_data_almanac(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMALMANAC!");
        }
    }
}
