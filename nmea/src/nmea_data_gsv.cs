/*
 * Parses a GSV sentence into three header counts, then groups of four per-satellite values, each
 * group stored as a nested sattelite_data record. Empty header fields become 0 and empty satellite
 * values become -1. Any parse or index failure, or a name without GSV, is rethrown as one format
 * exception.
 */
using System;
using System.Linq;

namespace nmea
{
    public class nmea_data_gsv : nmea_data
    {
        public const string MessageName = "GSV";

        private const int DataOffset = 4;
        private const int FieldsNumber = 4;

        public readonly int total_messages_amount;

        public readonly int continued_message_number;

        public readonly int total_sattelites_number;

        public readonly sattelite_data[] data;

        public nmea_data_gsv(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0].Contains(MessageName) == false)
                    throw new Exception("");

                total_messages_amount = string.IsNullOrEmpty(data_fields[1]) == false ? int.Parse(data_fields[1]) : 0;
                continued_message_number = string.IsNullOrEmpty(data_fields[2]) == false ? int.Parse(data_fields[2]) : 0;
                total_sattelites_number = string.IsNullOrEmpty(data_fields[3]) == false ? int.Parse(data_fields[3]) : 0;

                // One record per complete group of four after the header; 20 fields give (20 - 4)
                // / 4 = 4 records.
                int sattelites_counter = (data_fields.Length - DataOffset) / FieldsNumber;

                // init sattelite data
                this.data = new sattelite_data[sattelites_counter];

                // serialize data
                int data_counter = 0;
                // The bound Length - DataOffset keeps i + 3 inside the array, so the loop visits
                // as many groups as the array was sized for; with 20 fields i runs 4, 8, 12, 16,
                // and a trailing partial group is ignored.
                for (int i = DataOffset; i <= data_fields.Length - DataOffset; i += FieldsNumber)
                {
                        int number = string.IsNullOrEmpty(data_fields[i]) == false ? int.Parse(data_fields[i]) : -1;
                        int elevation = string.IsNullOrEmpty(data_fields[i + 1]) == false ? int.Parse(data_fields[i + 1]) : -1;
                        int azimuth = string.IsNullOrEmpty(data_fields[i + 2]) == false ? int.Parse(data_fields[i + 2]) : -1;
                        int snr = string.IsNullOrEmpty(data_fields[i + 3]) == false ? int.Parse(data_fields[i + 3]) : -1;
                      
                        this.data[data_counter++] = new sattelite_data(number, elevation, azimuth, snr);                 
                }
            }
            catch
            {
                throw new Exception("Invalid data format: $G-GSV!");
            }
        }

        /// <summary>
        /// Immutable per-satellite record; each value is -1 where its field was empty.
        /// </summary>
        public class sattelite_data
        {
            public readonly int number;
            public readonly int elevation;
            public readonly int azimuth;
            public readonly int snr;

            public sattelite_data(int _number, int _elevation, int _azimuth, int _snr)
            {
                number = _number;
                elevation = _elevation;
                azimuth = _azimuth;
                snr = _snr;
            }
        }
    }
}
