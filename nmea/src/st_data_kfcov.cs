using System;

namespace nmea
{
    /// <summary>
    /// $PSTMKFCOV: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_kfcov : st_data
    {
        public const string MessageName = "KFCOV";

        public st_data_kfcov(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMKFCOV!");
        }
    }
}
