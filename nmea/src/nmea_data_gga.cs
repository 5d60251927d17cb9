/*
 * Parses a GGA sentence on top of nmea_data by mapping fields 1 to 14 onto time, position, fix
 * quality, satellite count, dilution, altitude and differential data. Empty numeric fields become
 * 0, an empty time becomes DateTime.MinValue, and an incomplete position becomes point(0, 0). Any
 * parse or index error is replaced by one generic exception and the original is discarded.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class nmea_data_gga : nmea_data
    {
        public const string MessageName = "GGA";
        public readonly DateTime time;
        public readonly point point;
        public readonly int data_quality;
        public readonly int sattelites_number;
        public readonly double horisontal_dilution_of_presision;
        public readonly double antenna_altitude;
        public readonly string units_of_antenna_altitude;
        public readonly string geoid_separation;
        public readonly string units_of_geoid_separation;
        public readonly string age_of_differential_data;
        public readonly string differential_reference_stantion_id;

        public nmea_data_gga(string data_str) : base(data_str)
        {
            try
            {
                // Contains rather than equality, so any talker prefix such as "GPGGA" or "GNGGA"
                // passes.
                if (!data_fields[0].Contains(MessageName))
                {
                    throw new Exception();
                }
                // "FFF" makes fractional seconds optional: "123519" and "123519.25" both parse,
                // and only the time of day comes from the field.
                time = (!string.IsNullOrEmpty(data_fields[1]) ? DateTime.ParseExact(data_fields[1], "HHmmss.FFF", CultureInfo.InvariantCulture) : DateTime.MinValue);
                if (!string.IsNullOrEmpty(data_fields[2]) && !string.IsNullOrEmpty(data_fields[3]) && !string.IsNullOrEmpty(data_fields[4]) && !string.IsNullOrEmpty(data_fields[5]))
                {
                    point = new point(data_fields[2], data_fields[3], data_fields[4], data_fields[5]);
                }
                else
                {
                    point = new point(0, 0);
                }
                data_quality = (!string.IsNullOrEmpty(data_fields[6]) ? int.Parse(data_fields[6]) : 0);
                sattelites_number = (!string.IsNullOrEmpty(data_fields[7]) ? int.Parse(data_fields[7]) : 0);
                horisontal_dilution_of_presision = (!string.IsNullOrEmpty(data_fields[8]) ? double.Parse(data_fields[8], CultureInfo.InvariantCulture) : 0);
                antenna_altitude = (!string.IsNullOrEmpty(data_fields[9]) ? double.Parse(data_fields[9], CultureInfo.InvariantCulture) : 0);
                // Fields 10 to 12 are read unconditionally, so a valid sentence needs at least 13
                // fields.
                units_of_antenna_altitude = data_fields[10];
                geoid_separation = data_fields[11];
                units_of_geoid_separation = data_fields[12];
                // Fields 13 and 14 are read only when quality is 2. With quality "1", a 13-field
                // sentence still succeeds.
                age_of_differential_data = (data_quality == 2 ? data_fields[13] : "");
                differential_reference_stantion_id = (data_quality == 2 ? data_fields[14] : "");
            }
            catch
            {
                throw new Exception("Invalid data format: " + "$G-" + MessageName + "!");
            }
        }
    }
}
