using System;

namespace nmea
{
    /// <summary>
    /// $PSTMVRES: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_vres : st_data
    {
        public const string MessageName = "VRES";

        public st_data_vres(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMVRES!");
        }
    }
}
