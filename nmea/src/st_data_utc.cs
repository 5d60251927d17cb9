/*
 * Parses a UTC report into a date-time, a numeric timestamp, a UTC offset and a status. Each field
 * is optional, an empty one leaving its default, but a status that is present must be 0, 1 or 2.
 * The name is checked with Contains, and any failure is rethrown as one format exception.
 */
using System;
using System.Linq;
using System.Globalization;


namespace nmea
{
    public class st_data_utc : st_data
    {
        public const string MessageName = "UTC";

        public enum Status : int
        {
            not_valid = 0,
            read_from_nvm = 1,
            valid = 2,

        }

        public readonly DateTime    date_time;
        public readonly ulong       timestamp;
        public readonly int         utc_offset;
        public readonly Status      status;

        public st_data_utc(string data_str) 
            : base(data_str, true)
        {
            try
            {
                if (data_fields[0].Contains(MessageName) == false)
                    throw new Exception("");

                // Date field 2 goes before time field 1; unlike nmea_data_rmc, the year here has
                // four digits.
                if(string.IsNullOrEmpty(data_fields[2]) == false && string.IsNullOrEmpty(data_fields[1]) == false)
                    date_time = DateTime.ParseExact(data_fields[2] + data_fields[1], 
                        "ddMMyyyyHHmmss.FFF", 
                        CultureInfo.InvariantCulture);

                if(string.IsNullOrEmpty(data_fields[3]) == false)
                    timestamp = ulong.Parse(data_fields[3]);

                if (string.IsNullOrEmpty(data_fields[4]) == false)
                    utc_offset = int.Parse(data_fields[4]);

                if (string.IsNullOrEmpty(data_fields[5]) == false)
                {
                    int _status = int.Parse(data_fields[5]);
                    // An undefined status number throws and is reported as a format error.
                    if (Enum.IsDefined(typeof(Status), _status) == false)
                        throw new Exception();

                    status = (Status)_status;
                }
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMUTC!");
            }            
        }
    }
}
