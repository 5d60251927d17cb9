using System;

namespace nmea
{
    /// <summary>
    /// ${talker}GST sentence: recognised and checked; no field is read yet.
    /// </summary>
    public class nmea_data_gst : nmea_data
    {
        public const string MessageName = "GST";

        public nmea_data_gst(string data_str)
            : base(data_str)
        {
            if (data_fields[0].Contains(MessageName) == false)
                throw new Exception("Invalid data format: $G-" + MessageName + "!");
        }
    }
}
