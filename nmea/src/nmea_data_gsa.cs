/*
 * Parses a GSA sentence into two mode strings, the satellite numbers in use and three
 * dilution-of-precision values, all read from data_fields. Fields are found by position: the mode
 * fields at the front, the dilution values as the last three, and everything between them as
 * satellite slots. Any failure, including a sentence name without GSA, is rethrown as one generic
 * format exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace nmea
{
    public class nmea_data_gsa : nmea_data
    {
        public const string MessageName = "GSA";
        public const int MaxDataSize = 12;

        public readonly string      mode;
        public readonly string      current_mode;

        public readonly int[]       sattelites_numbers;

        public readonly double      position_dilution_of_precision;  
        public readonly double      horisontal_dilution_of_precision;  
        public readonly double      vertical_dilution_of_precision;     

        public nmea_data_gsa(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0].Contains(MessageName) == false)
                    throw new Exception("");

                mode = data_fields[1];
                current_mode = data_fields[2];

                List<int> list = new List<int>();
                // The range 3 to Length - 4 makes the slot count follow the sentence; with 18
                // fields it covers indices 3 through 14, twelve slots, and empty slots are dropped
                // rather than stored.
                for (int i = 3; i < data_fields.Length - 3; i++)
                {
                    if (string.IsNullOrEmpty(data_fields[i]) == false )
                        list.Add(int.Parse(data_fields[i].Trim()));
                }
                sattelites_numbers = list.ToArray();

                // An empty dilution field leaves its value at 0.
                if(string.IsNullOrEmpty(data_fields[data_fields.Length - 3]) == false)
                    position_dilution_of_precision = double.Parse(data_fields[data_fields.Length - 3].Trim(), CultureInfo.InvariantCulture);
                if (string.IsNullOrEmpty(data_fields[data_fields.Length - 2]) == false)
                    horisontal_dilution_of_precision = double.Parse(data_fields[data_fields.Length - 2].Trim(), CultureInfo.InvariantCulture);
                if (string.IsNullOrEmpty(data_fields[data_fields.Length - 1]) == false)
                    vertical_dilution_of_precision = double.Parse(data_fields[data_fields.Length - 1].Trim(), CultureInfo.InvariantCulture);
            }
            catch
            {
                throw new Exception("Invalid data format: #G-GSA!");
            }
        }
    }
}
