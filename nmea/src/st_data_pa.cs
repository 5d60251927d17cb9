using System;

namespace nmea
{
    /// <summary>
    /// $PSTMPA: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_pa : st_data
    {
        public const string MessageName = "PA";

        public st_data_pa(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMPA!");
        }
    }
}
