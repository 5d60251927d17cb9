/*
 * Parses a two-field reply, reading the second field as an integer elevation mask.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK511
    /// </summary>
    public class mtk_data_dt_elev_mask : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "511"
        /// </summary>
        public const String MessageName = "511";

        public readonly int evation_mask;

        public mtk_data_dt_elev_mask(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length != 2)
            {
                throw new Exception("Invalid parameter number!");
            }

            // The field must be a decimal integer; empty or non-numeric text makes Int32.Parse
            // throw.
            evation_mask = Int32.Parse(parameters[1]);
        }
    }
}
