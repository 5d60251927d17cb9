using System;

namespace nmea
{
    /// <summary>
    /// ${talker}RLM sentence: recognised and checked; no field is read yet.
    /// </summary>
    public class nmea_data_rlm : nmea_data
    {
        public const string MessageName = "RLM";

        public nmea_data_rlm(string data_str)
            : base(data_str)
        {
            if (data_fields[0].Contains(MessageName) == false)
                throw new Exception("Invalid data format: $G-" + MessageName + "!");
        }
    }
}
