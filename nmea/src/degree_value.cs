using System;
using System.Globalization;

namespace nmea
{
    /// <summary>
    /// Unsigned angle in degrees with its degree, minute and second parts, read from or written as
    /// NMEA text "ddmm.mmmm" / "dddmm.mmmm".
    /// </summary>
    public class degree_value
    {
        public readonly double Degree;
        public readonly int degree;
        public readonly int minutes;
        public readonly int seconds;
        public readonly string value_str;

        /// <summary>
        /// From NMEA text: the two digits before the decimal point and the fraction are minutes,
        /// the digits before them degrees, e.g. "5530.500" gives 55.5083.
        /// </summary>
        public degree_value(string value)
        {
            int point_pos = value.IndexOf(nmea_data.DecimalSeparator);
            if (point_pos < 0)
            {
                point_pos = value.Length;
            }
            if (point_pos < 3)
            {
                throw new Exception("Invalid degree data format!");
            }

            degree = int.Parse(value.Substring(0, point_pos - 2), NumberStyles.None);
            double minutes_val = double.Parse(value.Substring(point_pos - 2), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
            if (minutes_val >= 60)
            {
                throw new Exception("Invalid degree data format!");
            }

            minutes = (int)minutes_val;
            seconds = (int)((minutes_val - minutes) * 60);
            Degree = degree + minutes_val / 60.0;
            value_str = value;
        }

        /// <summary>
        /// From decimal degrees; the text gets minutes_fraction_size digits after the point, e.g.
        /// 55.5083 and 3 give "5530.498".
        /// </summary>
        public degree_value(double value, int minutes_fraction_size)
        {
            if (value < 0)
            {
                throw new Exception("Invalid degree data format!");
            }

            Degree = value;
            degree = (int)value;
            double minutes_val = Math.Round((value - degree) * 60.0, minutes_fraction_size);
            if (minutes_val >= 60)
            {
                degree++;
                minutes_val = 0;
            }
            minutes = (int)minutes_val;
            seconds = (int)((minutes_val - minutes) * 60);
            value_str = degree.ToString("00", CultureInfo.InvariantCulture) +
                minutes_val.ToString("00." + new string('0', minutes_fraction_size), CultureInfo.InvariantCulture);
        }
    }
}
