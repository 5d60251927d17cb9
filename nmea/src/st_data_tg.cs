using System;

namespace nmea
{
    /// <summary>
    /// $PSTMTG: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_tg : st_data
    {
        public const string MessageName = "TG";

        public st_data_tg(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMTG!");
        }
    }
}
