using System;

namespace nmea
{
    /// <summary>
    /// $PSTMAGPS: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_agps : st_data
    {
        public const string MessageName = "AGPS";

        public st_data_agps(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMAGPS!");
        }
    }
}
