using System;

namespace nmea
{
    /// <summary>
    /// Latitude in signed decimal degrees, north positive and south negative, with degree, minute
    /// and second parts taken from the unsigned value.
    /// </summary>
    public class latitude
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
        public readonly double Degree;
        public readonly string direction;
        private degree_value degree_value;

        /// <summary>
        /// Lat string format "<Straing value for degree>,<direction>"
        /// </summary>
        /// <param name="lat_val">Straing value for degree</param>
        /// <param name="dir_val">Direction of lat value</param>
        public latitude(string lat_val, string dir_val)
        {
            // Only N or S, in either case, is accepted; an empty or other direction throws.
            double hemisphere = 0;
            if (dir_val.ToUpper() == "N")
            {
                hemisphere = 1;
            }
            else if (dir_val.ToUpper() == "S")
            {
                hemisphere = -1;
            }
            else
            {
                throw new System.Exception("Invalid latitude direction format!");
            }

            degree_value = new degree_value(lat_val);
            // Magnitudes above 90 are rejected before the sign is applied.
            if (Math.Abs(degree_value.Degree) > 90)
            {
                throw new System.Exception("Invalid latitude data format!");
            }
            // The parsed value is unsigned, so the hemisphere sets the sign; 30.5 with S gives
            // -30.5.
            Degree = degree_value.Degree * hemisphere;
            direction = dir_val;
        }

        /// <summary>
        /// Lat double format "<Degree">
        /// </summary>
        /// <param name="degree">Degree value</param>
        public latitude(double degree, int minutes_fraction_size = 3)
        {
            // The signed range -90 to 90 is checked before the magnitude is stored.
            if (Math.Abs(degree) > 90)
            {
                throw new System.Exception("Invalid latitude data format!");
            }
            // The parts are built from the absolute value, since the direction carries the sign.
            degree_value = new degree_value(Math.Abs(degree), minutes_fraction_size);
            Degree = degree;
            // Zero is given as N.
            if (Degree >= 0)
            {
                direction = "N";
            }
            else
            {
                direction = "S";
            }
        }

        /// <summary>
        /// Compares only the signed decimal value, exactly, with no tolerance.
        /// </summary>
        public bool IsEqual(latitude match_val)
        {
            return (this.Degree == match_val.Degree);
        }
    }
}
