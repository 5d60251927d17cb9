using System;

namespace nmea
{
    /// <summary>
    /// $PMTK530
    /// </summary>
    public class mtk_data_dt_datum : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "530"
        /// </summary>
        public const String MessageName = "530";

        public readonly int datum;

        /// <summary>
        /// Field 1 is the datum number (0 WGS84).
        /// </summary>
        public mtk_data_dt_datum(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 2)
            {
                throw new Exception("Invalid parameter number!");
            }

            datum = Int32.Parse(parameters[1]);
        }
    }
}
