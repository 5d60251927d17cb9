/*
 * Parses a GLL sentence: a name field containing "GLL", position in fields 1 to 4, time in field 5
 * and status in field 6, so at least seven fields are needed. Blanks fall back to point(0, 0) or
 * DateTime.MinValue, and any failure becomes one generic exception.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class nmea_data_gll : nmea_data
    {
        public const string MessageName = "GLL";
        public readonly point point;
        public readonly DateTime time;
        public readonly string status;
        
        public nmea_data_gll(string data_str) : base(data_str)
        {
            try
            {
                if (!data_fields[0].Contains(MessageName))
                {
                    throw new Exception();
                }
                // The point is built only when latitude, its letter, longitude and its letter are
                // all present.
                if (!string.IsNullOrEmpty(data_fields[1]) && !string.IsNullOrEmpty(data_fields[2]) && !string.IsNullOrEmpty(data_fields[3]) && !string.IsNullOrEmpty(data_fields[4]))
                {
                    point = new point(data_fields[1], data_fields[2], data_fields[3], data_fields[4]);
                }
                else
                {
                    point = new point(0, 0);
                }
                time = (!string.IsNullOrEmpty(data_fields[5]) ? DateTime.ParseExact(data_fields[5], "HHmmss.FFF", CultureInfo.InvariantCulture) : DateTime.MinValue);
                status = data_fields[6];
            }
            catch 
            {
                throw new System.Exception("Invalid data format: #G-" + MessageName + "!");
            }
        }
    }
}
