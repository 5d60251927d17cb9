/*
 * Parses a VTG sentence into true and magnetic track and speed in knots and in kilometres, each
 * kept with the indicator string from the field after it. Values sit at fixed positions 1 to 8,
 * empty numbers become 0.0, and any failure, including a name without VTG or fewer than nine
 * fields, is rethrown as one generic format exception.
 */
using System;
using System.Linq;
using System.Globalization;

namespace nmea
{
    public class nmea_data_vtg : nmea_data
    {
        public const string MessageName = "VTG";
        
        public readonly double track_terristian;        
        public readonly string track_terristian_indicator;

        public readonly double track_magnetic;        
        public readonly string track_magnetic_indicator;


        public readonly double speet_knots;
        public readonly string speet_knots_indicator;

        public readonly double speet_kilometers;
        public readonly string speet_kilometers_indicator;


        public nmea_data_vtg(string data_str) 
            : base(data_str)
        {
            try
            {
                if (data_fields[0].Contains(MessageName) == false)
                    throw new Exception("");

                // Invariant culture makes a dot the decimal separator whatever the machine's
                // locale.
                track_terristian = string.IsNullOrEmpty(data_fields[1]) == false  
                    ? double.Parse(data_fields[1], CultureInfo.InvariantCulture)
                    : 0.0;
                // Indicators are stored as received and are not checked.
                track_terristian_indicator = data_fields[2];

                track_magnetic = string.IsNullOrEmpty(data_fields[3]) == false
                    ? double.Parse(data_fields[3], CultureInfo.InvariantCulture)
                    : 0.0;
                track_magnetic_indicator = data_fields[4];

                speet_knots = string.IsNullOrEmpty(data_fields[5]) == false
                    ? double.Parse(data_fields[5], CultureInfo.InvariantCulture)
                    : 0.0;
                speet_knots_indicator = data_fields[6];

                speet_kilometers = string.IsNullOrEmpty(data_fields[7]) == false
                    ? double.Parse(data_fields[7], CultureInfo.InvariantCulture)
                    : 0.0;
                speet_kilometers_indicator = data_fields[8];
            }
            catch
            {
                throw new Exception("Invalid data format: #G-VTG!");
            }
        

        }
    }
}
