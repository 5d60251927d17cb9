using System;

namespace nmea
{
    /// <summary>
    /// $PSTMTS: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_ts : st_data
    {
        public const string MessageName = "TS";

        public st_data_ts(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMTS!");
        }
    }
}
