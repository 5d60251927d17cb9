/*
 * Parses an RMC sentence into a time stamp, status, position, speed, course, magnetic variation
 * and an optional mode. Numeric fields that are empty become 0, the position becomes (0, 0) unless
 * all four of its fields are present, and the mode is an empty string when the sentence has no
 * field 12. Any failure, including a name without RMC or too few fields, is rethrown as one
 * generic format exception.
 */
using System;
using System.Linq;
using System.Globalization;

namespace nmea
{
    public class nmea_data_rmc : nmea_data
    {
        public const string MessageName = "RMC";
        
        public readonly DateTime date_time;
        public readonly string   status;

        public readonly point   point;

        public readonly double speed;
        public readonly double course;

        public readonly double magnetic_variation;
        public readonly string magnetic_variation_direction;

        public readonly string mode;

        public nmea_data_rmc(string data_str) 
            : base(data_str)
        {
            try
            {
                if (data_fields[0].Contains(MessageName) == false)
                    throw new Exception("");

                // Date field 9 is placed before time field 1 so one ParseExact reads "ddMMyy" then
                // "HHmmss" with up to three fractional digits; if either is empty, date_time keeps
                // its default value.
                if (string.IsNullOrEmpty(data_fields[9]) == false && string.IsNullOrEmpty(data_fields[1]) == false)
                    date_time = DateTime.ParseExact(data_fields[9] + data_fields[1], "ddMMyyHHmmss.FFF",
                                CultureInfo.InvariantCulture);

                status = data_fields[2];

                if (string.IsNullOrEmpty(data_fields[3]) == false && string.IsNullOrEmpty(data_fields[4]) == false &&
                    string.IsNullOrEmpty(data_fields[5]) == false && string.IsNullOrEmpty(data_fields[6]) == false)
                    point = new point(data_fields[3], data_fields[4], data_fields[5], data_fields[6]);
                else
                    point = new point(0.0, 0.0);

                speed = string.IsNullOrEmpty(data_fields[7]) == false
                            ? double.Parse(data_fields[7], CultureInfo.InvariantCulture)
                            : 0.0;
                course = string.IsNullOrEmpty(data_fields[8]) == false
                             ? double.Parse(data_fields[8], CultureInfo.InvariantCulture)
                             : 0.0;

                magnetic_variation = string.IsNullOrEmpty(data_fields[10]) == false
                                         ? double.Parse(data_fields[10], CultureInfo.InvariantCulture)
                                         : 0.0;

                // The direction text is kept as received, even when the variation itself is empty.
                magnetic_variation_direction = data_fields[11];

                if (data_fields.Length > 12)
                    mode = data_fields[12];
                else
                    mode = "";
            }
            catch
            {
                throw new Exception("Invalid data format: #G-RMC!");
            }

        }

    }
}
