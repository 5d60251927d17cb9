using System;

namespace nmea
{
    /// <summary>
    /// ${talker}TXT sentence: recognised and checked; no field is read yet.
    /// </summary>
    public class nmea_data_txt : nmea_data
    {
        public const string MessageName = "TXT";

        public nmea_data_txt(string data_str)
            : base(data_str)
        {
            if (data_fields[0].Contains(MessageName) == false)
                throw new Exception("Invalid data format: $G-" + MessageName + "!");
        }
    }
}
