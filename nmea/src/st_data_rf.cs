using System;

namespace nmea
{
    /// <summary>
    /// $PSTMRF: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_rf : st_data
    {
        public const string MessageName = "RF";

        public st_data_rf(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMRF!");
        }
    }
}
