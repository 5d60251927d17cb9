/*
 * Parses a four-field reply into current_leap_second, leap_indicator and next_leap_second, in
 * field order.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTKLSC
    /// </summary>
    public class mtk_data_lsc : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "LSC"
        /// </summary>
        public const String MessageName = "LSC";

        public readonly int current_leap_second;
        public readonly int leap_indicator;
        public readonly int next_leap_second;

        public mtk_data_lsc(String data_str)
            : base(MessageName, data_str)
        {
            // Any count other than four throws, and each value must be a decimal integer; no range
            // is enforced on any of them.
            if (parameters.Length != 4)
            {
                throw new Exception("Invalid parameter number!");
            }

            current_leap_second = Int32.Parse(parameters[1]);
            leap_indicator = Int32.Parse(parameters[2]);
            next_leap_second = Int32.Parse(parameters[3]);
        }
    }
}
