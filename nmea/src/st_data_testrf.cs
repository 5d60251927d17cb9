using System;

namespace nmea
{
    /// <summary>
    /// $PSTMTESTRF: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_testrf : st_data
    {
        public const string MessageName = "TESTRF";

        public st_data_testrf(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMTESTRF!");
        }
    }
}
