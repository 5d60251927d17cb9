using System;

namespace nmea
{
    /// <summary>
    /// $PSTMSAT: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_sat : st_data
    {
        public const string MessageName = "SAT";

        public st_data_sat(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMSAT!");
        }
    }
}
