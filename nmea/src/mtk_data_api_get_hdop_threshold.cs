/*
 * Parses a reply of exactly two fields, reading the second as the HDOP threshold.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK357
    /// </summary>
    public class mtk_data_api_get_hdop_threshold : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "357"
        /// </summary>
        public const String MessageName = "357";

        public readonly double hdop_threshold;

        public mtk_data_api_get_hdop_threshold(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length != 2)
            {
                throw new Exception("Invalid parameter number!");
            }

            // The invariant culture always makes the dot the decimal separator, so "2.5" parses to
            // 2.5 on any machine.
            hdop_threshold = Double.Parse(parameters[1], System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
