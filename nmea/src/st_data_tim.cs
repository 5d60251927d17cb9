using System;

namespace nmea
{
    /// <summary>
    /// $PSTMTIM: recognised and checked; no field is read yet.
    /// </summary>
    public class st_data_tim : st_data
    {
        public const string MessageName = "TIM";

        public st_data_tim(string data_str)
            : base(data_str, true)
        {
            if (data_fields[0] != st_general.MessagePrefix + MessageName)
                throw new Exception("Invalid data format: $PSTMTIM!");
        }
    }
}
