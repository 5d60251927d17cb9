/*
 * Holds a longitude in two forms. Degree is a signed decimal value that is negative for west. An
 * unsigned degree_value supplies value_str, degree, minutes and seconds. One constructor reads a
 * magnitude string plus an E/W letter, and the other takes a signed double. Both reject magnitudes
 * above 180 and keep the sign only in Degree and direction.
 */
using System;

namespace nmea
{
    public class longitude
    {
        public string value_str
        {
            get
            {
                return degree_value.value_str;
            }
        }
        public int degree
        {
            get
            {
                return degree_value.degree;
            }
        }
        public int minutes
        {
            get
            {
                return degree_value.minutes;
            }
        }
        public int seconds
        {
            get
            {
                return degree_value.seconds;
            }
        }
        /// <summary>
        /// Signed result: the magnitude from degree_value times +1 for "E" or -1 for "W", so 37.5
        /// with "W" becomes -37.5.
        /// </summary>
        public readonly double Degree;
        public readonly string direction;
        private degree_value degree_value;

        /// <summary>
        /// Long string format "<Straing value for degree>,<direction>"
        /// </summary>
        /// <param name="lat_val">Straing value for degree</param>
        /// <param name="dir_val">Direction of lat value</param>
        public longitude(string lat_val, string dir_val)
        {
            double hemisphere = 0;
            // The letter is compared after ToUpper, so "e" and "w" are accepted, but direction
            // keeps the caller's original casing.
            if (dir_val.ToUpper() == "E")
            {
                hemisphere = 1;
            }
            else if (dir_val.ToUpper() == "W")
            {
                hemisphere = -1;
            }
            else
            {
                throw new System.Exception("Invalid longitude direction format!");
            }

            degree_value = new degree_value(lat_val);
            // The limit is tested on degree_value.Degree before the hemisphere sign is applied.
            if (Math.Abs(degree_value.Degree) > 180)
            {
                throw new System.Exception("Invalid longitude data format!");
            }
            Degree = degree_value.Degree * hemisphere;
            direction = dir_val;
        }

        /// <summary>
        /// Long double format "<Degree">
        /// </summary>
        /// <param name="degree">Degree value</param>
        public longitude(double degree, int minutes_fraction_size = 3)
        {
            if (Math.Abs(degree) > 180)
            {
                throw new System.Exception("Invalid longitude data format!");
            }
            // Only the magnitude goes to degree_value; the sign survives in Degree, and zero is
            // reported as "E".
            degree_value = new degree_value(Math.Abs(degree), minutes_fraction_size);
            Degree = degree;
            if (Degree >= 0)
            {
                direction = "E";
            }
            else
            {
                direction = "W";
            }
        }

        /// <summary>
        /// Uses exact double comparison of the signed Degree; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public bool IsEqual(longitude match_val)
        {
            return (this.Degree == match_val.Degree);
        }
    }
}
