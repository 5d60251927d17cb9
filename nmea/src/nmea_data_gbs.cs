using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// Received Error Estimator Message.
    /// This message is output satelite failure dectection algorithm is enabled.
    /// </summary>
    public class nmea_data_gbs : nmea_data
    {
        /// <summary>
        /// Message name.
        /// </summary>
        public const String MessageName = "GBS";

        /// <summary>
        /// ** UTC time. ** HHMMSS format.
        /// </summary>
        public readonly DateTime timestamp;

        /// <summary>
        /// Expected error in latitude.
        /// </summary>
        public readonly Double lat_err_dev;

        /// <summary>
        /// Expected error in longitude.
        /// </summary>
        public readonly Double lon_err_dev;

        /// <summary>
        /// Expected error in altitude.
        /// </summary>
        public readonly Double alt_err_dev;

        /// <summary>
        /// PRN number sat most likely failed
        /// </summary>
        public readonly int sat_prn;

        /// <summary>
        /// Probability of missed detection for most likely failed satellite
        /// </summary>
        public readonly String prob;

        /// <summary>
        /// Estimate of pseudorange bias (meters) on most likely failed sat
        /// </summary>
        public readonly Double res;

        /// <summary>
        /// Standard deviation (meters) of pseudorange bias estimate
        /// </summary>
        public readonly String std_dev;

        /// <summary>
        /// The first field must contain "GBS", so any talker prefix is accepted. Empty numeric
        /// fields become 0 and an empty time becomes MinValue, so 0 cannot be told apart from a
        /// missing value.
        /// </summary>
        public nmea_data_gbs(String data_str)
            : base(data_str)
        {
            if (!data_fields[0].Contains(MessageName))
            {
                throw new Exception();
            }

            // init with command data
            timestamp = !String.IsNullOrEmpty(data_fields[1]) ?
                DateTime.ParseExact(data_fields[1], "HHmmss.FFF", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue;
            // The invariant culture keeps '.' as the decimal separator, e.g. "1.5" is 1.5.
            lat_err_dev = !String.IsNullOrEmpty(data_fields[2]) ? Double.Parse(data_fields[2], System.Globalization.CultureInfo.InvariantCulture) : 0;
            lon_err_dev = !String.IsNullOrEmpty(data_fields[3]) ? Double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture) : 0;
            alt_err_dev = !String.IsNullOrEmpty(data_fields[4]) ? Double.Parse(data_fields[4], System.Globalization.CultureInfo.InvariantCulture) : 0;
            sat_prn = !String.IsNullOrEmpty(data_fields[5]) ? int.Parse(data_fields[5]) : 0;
            // The probability and standard deviation fields are kept as raw strings, and null
            // becomes "".
            prob = data_fields[6]??"";
            res = !String.IsNullOrEmpty(data_fields[7]) ? Double.Parse(data_fields[7], System.Globalization.CultureInfo.InvariantCulture) : 0;
            std_dev = data_fields[8]??"";
        }
    }
}
