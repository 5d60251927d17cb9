/*
 * Parses a reply of exactly seven fields into one DateTime, reading the last six as year, month,
 * day, hour, minute and second.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK535
    /// </summary>
    public class mtk_data_api_dt_rtc_time : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "535"
        /// </summary>
        public const String MessageName = "535";

        public readonly DateTime date_time;

        public mtk_data_api_dt_rtc_time(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length != 7)
            {
                throw new Exception("Invalid parameter number!");
            }

            // A non-numeric part makes Int32.Parse throw, and an impossible value such as month 13
            // makes the DateTime constructor throw.
            date_time = new DateTime(
                Int32.Parse(parameters[1]),
                Int32.Parse(parameters[2]),
                Int32.Parse(parameters[3]),
                Int32.Parse(parameters[4]),
                Int32.Parse(parameters[5]),
                Int32.Parse(parameters[6]));
        }
    }
}
