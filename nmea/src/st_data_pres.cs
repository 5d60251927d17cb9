using System;

namespace nmea
{
    /// <summary>
    /// $PSTMPRES: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_pres : st_data
    {
        public const string MessageName = "PRES";

        public st_data_pres(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMPRES!");
        }
    }
}
