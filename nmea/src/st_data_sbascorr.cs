using System;

namespace nmea
{
    /// <summary>
    /// $PSTMSBASCORR: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_sbascorr : st_data
    {
        public const string MessageName = "SBASCORR";

        public st_data_sbascorr(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMSBASCORR!");
        }
    }
}
