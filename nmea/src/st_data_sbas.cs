using System;

namespace nmea
{
    /// <summary>
    /// $PSTMSBAS: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_sbas : st_data
    {
        public const string MessageName = "SBAS";

        public st_data_sbas(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMSBAS!");
        }
    }
}
